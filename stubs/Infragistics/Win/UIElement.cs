// Stand-in for Infragistics.Win UI elements and small drawing types (commercial, not available here): UIElement tree with hit-testing and context lookup, its event args, glyph and orientation infos, BeforeExitEditMode args.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();

        public UIElement(UIElement parent, Control control, Rectangle rect, object context)
        {
            Parent = parent;
            Control = control ?? parent?.Control;
            Rect = rect;
            Context = context;
            parent?.childElements.Add(this);
        }

        public Rectangle Rect { get; set; }

        internal UIElement Parent { get; }
        internal Control Control { get; }
        internal object Context { get; set; }
        internal List<UIElement> ChildElements { get { return childElements; } }

        // Subclasses (e.g. a grid's element) override this to build their children on demand before hit-testing.
        protected virtual void PositionChildElements() { }

        // The deepest element containing point (client coordinates of the control), this one if no child contains it; null when outside.
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            PositionChildElements();
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement hit = childElements[i].ElementFromPoint(point);
                if (hit != null)
                    return hit;
            }
            return this;
        }

        // The context object of the given type on this element, or (checkParentElementContexts) on an ancestor.
        public virtual object GetContext(Type type, bool checkParentElementContexts)
        {
            for (UIElement e = this; e != null; e = checkParentElementContexts ? e.Parent : null)
            {
                if (e.Context != null && (type == null || type.IsInstanceOfType(e.Context)))
                    return e.Context;
            }
            return null;
        }

        // The first descendant (depth first) that is an instance of type.
        public UIElement GetDescendant(Type type)
        {
            PositionChildElements();
            foreach (UIElement c in childElements)
            {
                if (type.IsInstanceOfType(c))
                    return c;
                UIElement d = c.GetDescendant(type);
                if (d != null)
                    return d;
            }
            return null;
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    public class GlyphInfoBase
    {
        internal GlyphInfoBase(bool radio)
        {
            Radio = radio;
        }

        internal bool Radio { get; }
    }

    public struct UIElementDrawParams
    {
        private static readonly GlyphInfoBase checkBox = new GlyphInfoBase(false);
        private static readonly GlyphInfoBase radio = new GlyphInfoBase(true);

        public static GlyphInfoBase Office2007CheckBoxGlyphInfo { get { return checkBox; } }
        public static GlyphInfoBase Office2007RadioButtonGlyphInfo { get { return radio; } }
    }

    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            Degrees = degrees;
            FlowDirection = flowDirection;
        }

        internal int Degrees { get; }
        internal TextFlowDirection FlowDirection { get; }
    }
}
