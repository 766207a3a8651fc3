/*
 * Layout engine that places the container's visible children side by side from left to right along
 * the top of the display rectangle. In eScale mode each child that is not AutoSize gets an equal
 * share of the client width and the full client height less its bottom margin; AutoSize children
 * take their preferred size and other children keep theirs.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Collections.Generic;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    public class VerticalFlowLayout : LayoutEngine
    {
        private readonly CustomFlowLayoutPanel.ESizeMode m_SizeMode;

        public VerticalFlowLayout(CustomFlowLayoutPanel.ESizeMode sizeMode)
        {
            m_SizeMode = sizeMode;
        }

        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            Control ctrl = container as Control;
            System.Drawing.Rectangle rectangle = ctrl.DisplayRectangle;
            System.Drawing.Point startPoint = rectangle.Location;

            Dictionary<Control,System.Drawing.Size> lCtrlSizes = new Dictionary<Control, System.Drawing.Size>();
            foreach (Control control in ctrl.Controls)
            {
                lCtrlSizes.Add(control, control.Size);
            }
            
            Int32 nVisibleCount = 0;
            foreach (Control control in ctrl.Controls)
            {
                if (control.Visible)
                {
                    nVisibleCount++;
                }
            }

            // With no visible children the method returns before placing anything, which also
            // keeps the width share below from dividing by zero.
            if (nVisibleCount < 1)
            {
                return false;
            }

            // Example: client width 400, two visible children, container left and right margins 3
            // each gives 400 / 2 - 3 - 3 = 194 pixels per child.
            Int32 newWidth = (ctrl.ClientSize.Width / nVisibleCount - ctrl.Margin.Left - ctrl.Margin.Right);
            System.Drawing.Size size;

            foreach (Control control in ctrl.Controls)
            {
                if (control.Visible)
                {
                    System.Windows.Forms.Padding margin = control.Margin;
                    // Each child is offset from the running point by its right and bottom margins
                    // before it is placed.
                    startPoint.Offset(margin.Right, control.Margin.Bottom);
                    control.Location = startPoint;

                    if (control.AutoSize)
                    {
                        control.Size = control.GetPreferredSize(rectangle.Size);
                    }
                    else if (m_SizeMode == CustomFlowLayoutPanel.ESizeMode.eScale )
                    {
                        size = new System.Drawing.Size(newWidth, ctrl.ClientSize.Height - control.Margin.Bottom);
                        control.Size = size;
                    }

                    // Y returns to the top for the next child, while X moves past this child's
                    // width and right margin.
                    startPoint.Y = rectangle.Y;
                    startPoint.X += control.Width + control.Margin.Right;
                }
            }

            // False tells the container that its parent does not need another layout pass.
            return false;
        }
    }
}
