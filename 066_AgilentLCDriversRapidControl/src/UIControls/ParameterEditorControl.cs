/*
 * Pop-up editor control that is placed just below the active cell of an UltraGrid and closes on
 * Enter or Escape. When it becomes visible, it moves its parent window under the cell's on-screen
 * rectangle. The parent is kept inside the working area of its screen and is sized to match this
 * control. On load it attaches one KeyUp handler to itself and to every nested control, so either
 * key works wherever focus is.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Common;

#endregion

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class ParameterEditorControl : CommonBaseControl, IComponentWithHelp
    {
        private readonly UltraGrid m_ultraGrid;

        /// <summary>
        /// Without a grid, OnVisibleChanged does no positioning, so the parent keeps its own place
        /// and size.
        /// </summary>
        public ParameterEditorControl() : this(null)
        {
        }

        /// <summary> 
        /// Constructor
        /// </summary>
        public ParameterEditorControl(UltraGrid ultraGrid)
        {
            m_ultraGrid = ultraGrid;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Positioning needs a parent to move, a grid and an active cell; if any is missing, or
            // the cell's UI element is null, nothing is changed.
            if (Parent != null)
                if (m_ultraGrid != null)
                    if (m_ultraGrid.ActiveCell != null)
                    {
                        Infragistics.Win.UIElement cellUIElement = (m_ultraGrid.ActiveCell as GridItemBase).GetUIElement();
                        if (cellUIElement != null)
                        {
                            // The origin is the cell's bottom-left corner in grid coordinates,
                            // mapped to the screen next; a cell at X 40 with bottom 120 puts the
                            // parent's top-left at grid point (40, 120) on screen.
                            Point origin = new Point(cellUIElement.Rect.X, cellUIElement.Rect.Bottom);
                            Point adjustedOrigin = m_ultraGrid.PointToScreen(origin);
                            Parent.Top = adjustedOrigin.Y;
                            Parent.Left = adjustedOrigin.X;
                            // Coordinates are clamped to the working area, so the pop-up never
                            // starts above or left of its screen.
                            if (Parent.Top < Screen.FromControl(Parent).WorkingArea.Top)
                                Parent.Top = Screen.FromControl(Parent).WorkingArea.Top;

                            // Example for the shifts below: with a working-area bottom of 1040, a
                            // parent at top 1000 and height 100 ends at 1100, so its top moves up
                            // by 60 to 940.
                            if (Parent.Left < Screen.FromControl(Parent).WorkingArea.Left)
                                Parent.Left = Screen.FromControl(Parent).WorkingArea.Left;

                            // if lower edge is offscreen, moves it up
                            if (Parent.Bottom > Screen.FromControl(Parent).WorkingArea.Bottom)
                                Parent.Top -= Parent.Bottom - Screen.FromControl(Parent).WorkingArea.Bottom;
                            // if right edge is offscreen, moves it left
                            if (Parent.Right > Screen.FromControl(Parent).WorkingArea.Right)
                                Parent.Left -= Parent.Right - Screen.FromControl(Parent).WorkingArea.Right;

                            Parent.Width = Width;
                            Parent.Height = Height;
                        }
                    }
        }

        /// <summary>
        /// Recursive walk that adds control_KeyUp to c and every descendant present at that moment;
        /// controls added later get no handler.
        /// </summary>
        private void HookEscapeHandler(Control c)
        {
            c.KeyUp += new KeyEventHandler(control_KeyUp);
            foreach (Control ctr in c.Controls)
            {
                HookEscapeHandler(ctr);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            HookEscapeHandler(this);
        }

        private void control_KeyUp(object sender, KeyEventArgs e)
        {
            // Only bare keys count; Shift+Enter or Ctrl+Escape, for instance, leave the pop-up
            // open.
            if (e.Modifiers == 0)
            {
                // if they hit enter or escape close it out
                if (e.KeyValue == (int)Keys.Escape || e.KeyValue == (int)Keys.Enter)
                {
                    // Hiding the parent closes the whole pop-up; Enter is marked handled so it is
                    // not processed further, while Escape is not.
                    Parent.Hide();
                    if (e.KeyValue == (int)Keys.Enter)
                        e.Handled = true;
                }
            }
        }
    }
}
