// Stand-in for Devart namespaces that src only names in using lines (commercial, not available here); Devart and Devart.Data exist through Devart.Data.PostgreSql, Devart.Common needs one type.
namespace Devart.Common { internal static class NamespaceMarker { } }
