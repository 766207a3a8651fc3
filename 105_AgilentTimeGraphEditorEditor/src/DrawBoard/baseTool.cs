/*
 * Base class for board tools. It keeps the shared InfoClass, the array of board graphs and a name,
 * and exposes the AddPoint and GraphFocusChanged events through privately held delegates.
 * MouseDown decides from what lies under the cursor which graph gains focus or selection: a plain
 * click focuses the hit graph and clears the others, while Shift toggles selection.
 * GraphFocusChanged is raised at most once, after all graphs are examined. MouseMove and MouseUp
 * are empty hooks for derived tools, and ThrowAddPoint lets a tool raise AddPoint.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public class BaseTool : ITool
    {
        protected String m_name;
        protected InfoClass m_info;
        /// <summary>
        /// The array reference itself is stored, so later changes to the caller's array elements
        /// are visible here.
        /// </summary>
        protected DrawBoardGraph[] m_graphs;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="Info"></param>
        /// <param name="Graphs"></param>
        /// <param name="name"></param>
        public BaseTool(InfoClass Info, DrawBoardGraph[] Graphs, String name)
        {
            m_info = Info;
            m_graphs = Graphs;
            m_name = name;
        }

        public String Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// Held as a private delegate so that ThrowAddPoint can invoke it directly.
        /// </summary>
        private EventHandler AddPointEvent;
        public event EventHandler AddPoint
        {
            add { AddPointEvent += value; }
            remove { AddPointEvent -= value; }
        }

        private FocusedGraphEventHandler GraphFocusChangedEvent;
        public event FocusedGraphEventHandler GraphFocusChanged
        {
            add { GraphFocusChangedEvent += value; }
            remove { GraphFocusChangedEvent -= value; }
        }

        /// <summary>
        /// Sets a DrawBaordGraph as the focused graph
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseDown(MouseEventArgs e)
        {
            // The graph to report as newly focused; if it is still null after the loop, no event
            // is raised.
            DrawBoardGraph beforeFocusedGraph = null;
            // The check tests for exactly Shift; Ctrl+Shift or Alt+Shift therefore takes the
            // plain-click path.
            bool multiSelStuffToDo = (Control.ModifierKeys == Keys.Shift) ? true : false;


            for (int i = 0; i < m_graphs.Length; i++)
            {
                // A graph counts as hit only if it is active and the cursor's table entry for it
                // is neither Board nor ReadOnly.
                if (m_graphs[i].isActiv && m_graphs[i].getType(e.X, e.Y) != MouseRecordType.Board &&
                                           m_graphs[i].getType(e.X, e.Y) != MouseRecordType.ReadOnly)
                {
                    if (!multiSelStuffToDo)
                    {
                        // On the first hit graph that is not focused, every unfocused graph is
                        // deselected. A focused graph is cleared only when the cursor is not over
                        // it.
                        if (beforeFocusedGraph == null && !m_graphs[i].isFocused)
                        {
                            foreach (DrawBoardGraph g in m_graphs)
                            {
                                if (g.isFocused)
                                {
                                    if (g.getType(e.X, e.Y) == MouseRecordType.Board || g.getType(e.X, e.Y) == MouseRecordType.ReadOnly)
                                    {
                                        g.isFocused = false;
                                        g.isSelected = false;
                                    }
                                }
                                else
                                {
                                    g.isSelected = false;
                                    g.isFocused = false;
                                }
                            }
                            // The loop continues, so a later overlapping graph that is already
                            // focused resets this to null and suppresses the event.
                            beforeFocusedGraph = m_graphs[i]; // This is thre new focused graph
                        }
                        else
                        {
                            // A click on an already focused graph keeps its focus, marks it
                            // selected and ends the search without an event.
                            if (m_graphs[i].isFocused)
                            {
                                beforeFocusedGraph = null;
                                m_graphs[i].isSelected = true; // sets the focused graph as selected
                                break;
                            }
                        }
                    }
                    else // Shift is pressed
                    {
                        // With Shift, the first hit graph that is not yet selected becomes the
                        // candidate.
                        if (beforeFocusedGraph == null && !m_graphs[i].isSelected)
                        {
                            beforeFocusedGraph = m_graphs[i];
                        }
                        else
                        {
                            if (m_graphs[i].isFocused)
                            {
                                // Shift-clicking the focused graph deselects it and hands the
                                // candidate role to the first active, still-selected graph in
                                // array order.
                                beforeFocusedGraph = null;
                                m_graphs[i].isSelected = false;

                                for (int j = 0; j < m_graphs.Length; j++)
                                {
                                    if (m_graphs[j].isActiv && m_graphs[j].isSelected)
                                    {
                                        beforeFocusedGraph = m_graphs[j];
                                        break;
                                    }
                                }
                            }
                            else if (beforeFocusedGraph == null && m_graphs[i].isSelected)
                            {
                                // Shift-clicking a selected but unfocused graph with no candidate
                                // deselects it and picks the first active, still-selected graph.
                                m_graphs[i].isSelected = false;

                                for (int j = 0; j < m_graphs.Length; j++)
                                {
                                    if (m_graphs[j].isActiv && m_graphs[j].isSelected)
                                    {
                                        beforeFocusedGraph = m_graphs[j];
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // Raised once with the final candidate, and only when a handler is attached.
            if (GraphFocusChangedEvent != null && beforeFocusedGraph != null)
            {
                GraphFocusChangedEvent(new FocusedGraphEventArgs(beforeFocusedGraph));
            }
        }
        /// <summary>
        /// Abstract from ITool
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseMove(MouseEventArgs e)
        {
        }
        /// <summary>
        /// Abstract from ITool
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseUp(MouseEventArgs e)
        { 
        }

        /// <summary>
        /// throws an event.... in Case of Select Rectangle it is time
        /// </summary>
        public void ThrowAddPoint()
        {
            // Raised with this tool as the sender and empty event args.
            if (AddPointEvent != null)
            {
                AddPointEvent(this, new EventArgs());
            }
        }
    }

    /// <summary>
    /// Event arguments holding the focused graph
    /// </summary>
    public class FocusedGraphEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor and read-only afterwards.
        /// </summary>
        private DrawBoardGraph m_focusedGraph;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="FocusedGraph"></param>
        public FocusedGraphEventArgs(DrawBoardGraph FocusedGraph)
        {
            m_focusedGraph = FocusedGraph;
        }
        public DrawBoardGraph FocusedGraph
        {
            get { return m_focusedGraph; }
        }
    }
}
