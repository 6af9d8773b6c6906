// Galnelin.Core.GalnelinException: the program's own exception for business rules (e.g. a missing permission).
using System;

namespace Galnelin.Core
{
    public class GalnelinException : Exception
    {
        public GalnelinException(string message)
            : base(message)
        {
        }

        public GalnelinException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
