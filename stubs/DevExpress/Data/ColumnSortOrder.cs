// Stand-in for DevExpress.Data.ColumnSortOrder (commercial, not available here).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
