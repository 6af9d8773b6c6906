// Stand-in for Infragistics.Shared.SubObjectBase / KeyedSubObjectBase (commercial, not available here): base of keyed settings objects.
using System;
using System.Collections;

namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }

        // Raised when a property that affects drawing changes; owners repaint on it.
        internal event EventHandler SubObjectPropChanged;

        protected internal void NotifyPropChange()
        {
            SubObjectPropChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        protected KeyedSubObjectBase() { }
        protected KeyedSubObjectBase(string key) { Key = key; }

        public virtual string Key { get; set; }

        // The list that holds this object; collections set it so Index can be computed.
        protected internal IList ParentCollection { get; set; }

        public virtual int Index
        {
            get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); }
        }

        public override string ToString()
        {
            return Key ?? base.ToString();
        }
    }
}
