// Stand-in for the Infragistics library (Infragistics.Win): the element tree used for hit testing. A control of the
// stand-in builds elements on demand for the part under a point (a grid cell, a row, a column header...).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A rectangle of a control with the objects it shows (its contexts) and its child elements.</summary>
    public class UIElement
    {
        private readonly object[] _contexts;

        public UIElement(UIElement parent, Control control, Rectangle rect, params object[] contexts)
        {
            Parent = parent;
            Control = control;
            Rect = rect;
            _contexts = contexts ?? new object[0];
            ChildElements = new List<UIElement>();
        }

        public UIElement Parent { get; }
        public Control Control { get; }
        public Rectangle Rect { get; }
        public List<UIElement> ChildElements { get; }

        /// <summary>The deepest element that contains point (in the control's coordinates), or null.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            foreach (var child in ChildElements)
            {
                var hit = child.ElementFromPoint(point);
                if (hit != null)
                    return hit;
            }
            return this;
        }

        /// <summary>The nearest context (of this element or its parents) of the given type, or null.</summary>
        public object GetContext(Type type)
        {
            for (var element = this; element != null; element = element.Parent)
                foreach (var context in element._contexts)
                    if (context != null && type.IsInstanceOfType(context))
                        return context;
            return null;
        }
    }

    /// <summary>A check box a creation filter adds to an element (a header's); the control draws it in its state.</summary>
    public class CheckBoxUIElement : UIElement
    {
        public CheckBoxUIElement(UIElement parent, Rectangle rect) : base(parent, parent.Control, rect)
        {
        }

        public CheckState CheckState { get; set; }
    }

    /// <summary>Lets code add or replace child elements when a control builds its element tree.</summary>
    public interface IUIElementCreationFilter
    {
        /// <summary>Called after parent's child elements were built.</summary>
        void AfterCreateChildElements(UIElement parent);

        /// <summary>Called before parent's child elements are built; true means the filter built them itself.</summary>
        bool BeforeCreateChildElements(UIElement parent);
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
}
