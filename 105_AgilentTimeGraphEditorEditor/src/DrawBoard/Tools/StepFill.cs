using System;
using System.Windows.Forms;
using System.Drawing;

using Agilent.TimeGraphEditor.Editor.DataStruct;


namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Tools
{
    /// <summary>
    /// Fills the area between the y axis and the mouse position in one step.
    /// </summary>
    class StepFill : BaseTool
    {
        /// <summary>
        /// Initializes a new instance of the StepFill class.
        /// </summary>
        /// <param name="Info">The object holding the information of all important settings.</param>
        /// <param name="Graphs">The drawn graphs on the drawboard.</param>
        /// <param name="name">The name of this tool (and the buttonname for it).</param>
        public StepFill(InfoClass Info, DrawBoardGraph[] Graphs, String name)
            : base(Info, Graphs, name)
        {
            m_info.cursor = new Cursor(GetType(), "CursorShapes.StepFunction.cur");
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseDown(MouseEventArgs e)
        {
            m_info.oldMousePos = e.Location;
            // The fill rectangle starts at zero size at the press point and grows with the drag.
            m_info.fillRect = new Rectangle(e.Location, new Size(0, 0));
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)  //Ticky-tracky-drawer
            {
                // Width and height go negative when dragging left or up; MouseUp normalises them.
                m_info.fillRect.Width = e.X - m_info.fillRect.X;
                m_info.fillRect.Height = e.Y - m_info.fillRect.Y;
            }
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseUp(MouseEventArgs e)
        {
            // Negative sizes are flipped so Left/Bottom and Right/Top give the right corners.
            if (m_info.fillRect.Width < 0)
            {
                m_info.fillRect.X = m_info.fillRect.X + m_info.fillRect.Width;
                m_info.fillRect.Width = Math.Abs(m_info.fillRect.Width);
            }
            if (m_info.fillRect.Height < 0)
            {
                m_info.fillRect.Y = m_info.fillRect.Y + m_info.fillRect.Height;
                m_info.fillRect.Height = Math.Abs(m_info.fillRect.Height);
            }
            // A click without a drag fills nothing, but the tool still switches back and an undo
            // step is still pushed.
            if (m_info.fillRect.Width > 0 && m_info.fillRect.Height > 0)
            {
                foreach (DrawBoardGraph DBG in m_graphs)
                {
                    // Bottom-left and top-right are passed, as the screen Y axis runs down.
                    if (DBG.isActiv && DBG.isFocused)                 //Only do if the graph is activ
                        DBG.StepFill(new Point(m_info.fillRect.Left, m_info.fillRect.Bottom), new Point(m_info.fillRect.Right, m_info.fillRect.Top), DBG.StepValues.Step);
                }
            }
            m_info.fillRect = Rectangle.Empty;
            // The fill tool is one-shot: after each release the board returns to the editing tool.
            m_info.ActivTool = new Edit(m_info, m_graphs, "menuButtonNeutral");
            m_info.undoRedo.UndoPush();
        }
    }
}
