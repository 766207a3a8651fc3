/*
 * Layout engine that stacks the container's visible children one below another, starting at the
 * display rectangle's left edge. In eScale mode each child that is not AutoSize is stretched to
 * the client width and given an equal share of the client height; AutoSize children take their
 * preferred size and other children keep theirs.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    public class HorizontalFlowLayout : LayoutEngine
    {
        private readonly CustomFlowLayoutPanel.ESizeMode m_SizeMode;

        public HorizontalFlowLayout(CustomFlowLayoutPanel.ESizeMode sizeMode)
        {
            m_SizeMode = sizeMode;
        }

        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            Control ctrl = container as Control;
            System.Drawing.Rectangle rectangle = ctrl.DisplayRectangle;
            System.Drawing.Point startPoint = rectangle.Location;

            // The count is needed for the height share; with no visible children nothing is
            // placed.
            Int32 nVisibleCount = 0;
            foreach (Control control in ctrl.Controls)
            {
                if (control.Visible)
                {
                    nVisibleCount++;
                }
            }

            if (nVisibleCount < 1)
            {
                return false;
            }

            // Integer share of the client height minus the container's own top and bottom margins,
            // e.g. height 300, three visible children, margins 3 and 3: 300 / 3 - 3 - 3 = 94.
            Int32 newHeight = (ctrl.ClientSize.Height / nVisibleCount - ctrl.Margin.Bottom - ctrl.Margin.Top);

            foreach (Control control in ctrl.Controls)
            {
                if (control.Visible)
                {
                    System.Windows.Forms.Padding margin = control.Margin;
                    startPoint.Offset(margin.Left, control.Margin.Top);
                    control.Location = startPoint;

                    if (control.AutoSize)
                    {
                        control.Size = control.GetPreferredSize(rectangle.Size);
                    }
                    else if (m_SizeMode == CustomFlowLayoutPanel.ESizeMode.eScale)
                    {
                        control.Size = new System.Drawing.Size(ctrl.ClientSize.Width - control.Margin.Left, newHeight);
                    }

                    // X returns to the left edge for the next child, while Y moves past this
                    // child's height and bottom margin.
                    startPoint.X = rectangle.X;
                    startPoint.Y += control.Height + control.Margin.Bottom;
                }
            }

            // False tells the container that its parent does not need another layout pass.
            return false;
        }
    }
}
