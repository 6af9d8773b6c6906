// Galnelin.Core.Iterator: walks the items of a business-object collection; First/Next return null past the end.
using System.Collections;

namespace Galnelin.Core
{
    public class Iterator
    {
        private readonly IList items;
        /// <summary>
        /// posicion starts at -1. A Next before First moves to 0 and returns the first item, and on
        /// an empty list First returns null.
        /// </summary>
        private int posicion;

        public Iterator(IList items)
        {
            this.items = items;
            this.posicion = -1;
        }

        public object First()
        {
            posicion = 0;
            return Actual();
        }

        public object Next()
        {
            // posicion stops at Count, so repeated Next calls past the end keep returning null.
            if (posicion < items.Count)
                posicion++;
            return Actual();
        }

        private object Actual()
        {
            return posicion >= 0 && posicion < items.Count ? items[posicion] : null;
        }
    }
}
