// Stand-in for the Infragistics UI element: a drawn area of a control and the object it shows.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly object context;
        private readonly Func<UIElement> lastEntered;

        public UIElement(Rectangle rect, object context)
        {
            Rect = rect;
            this.context = context;
        }

        internal UIElement(Rectangle rect, Func<UIElement> lastEntered)
        {
            Rect = rect;
            this.lastEntered = lastEntered;
        }

        public Rectangle Rect { get; private set; }

        /// <summary>The element under the mouse when it last moved over the control.</summary>
        public UIElement LastElementEntered
        {
            get { return lastEntered != null ? lastEntered() : null; }
        }

        /// <summary>The object of the given type that this element shows, or null.</summary>
        public object GetContext(Type type)
        {
            return context != null && type.IsInstanceOfType(context) ? context : null;
        }
    }
}
