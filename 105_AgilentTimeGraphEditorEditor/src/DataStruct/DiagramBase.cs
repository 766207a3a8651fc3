using System;
using System.Collections.Generic;
using Agilent.TimeGraphEditor.Interface;
using System.Drawing;
using Agilent.TimeGraphEditor.Editor.DrawBoard;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
    #region DiagramBase Class

    /// <summary>
    /// This class is the base for all diagrams, containting a collection of graphs.
    /// </summary>
    [Serializable]
    public class DiagramBase
    {
        #region Member Variables

        protected string      m_name;
        protected string      m_text;
        protected List<Graph> m_graphs;
        protected double      m_StopTimeSeconds = 10;
        private   double      m_lowerScale;
        private   double      m_upperScale;
        protected bool        m_line;
        protected bool        m_step;
        protected bool        m_bezier;

        #endregion

        #region Constructor

        /// <summary>
        /// DiagramBase class constructor.
        /// </summary>
        /// <param name="name">Internial transfer name</param>
        /// <param name="text">Displayed name of the diagram</param>
        /// <param name="function">It is a till separated string containing the allowed functions of the diagram <see cref="GraphFunction">GraphFunction</see></param>
        public DiagramBase(string name, string text, string function)
        {
            m_name = name;
            m_text = text;
            m_graphs = new List<Graph>();
            // Despite the doc comment, the string is split on commas, and every entry must parse
            // as a GraphFunction name or Enum.Parse throws.
            string[] functions = function.Split(',');
            for (int i = 0; i < functions.Length; i++)
            {
                // Each entry is tested against every flag, so a combined value sets several of the
                // capability flags at once.
                GraphFunction GF = (GraphFunction)Enum.Parse(typeof(GraphFunction), functions[i]);
                if ((GF & GraphFunction.Step) == GraphFunction.Step)
                {
                    m_step = true;
                }
                if ((GF & GraphFunction.Line) == GraphFunction.Line)
                {
                    m_line = true;
                }
                if ((GF & GraphFunction.Bezier) == GraphFunction.Bezier)
                {
                    m_bezier = true;
                }
            }
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }

        public bool LineAble
        {
            get
            {
                return m_line;
            }
        }

        public bool StepAble
        {
            get
            {
                return m_step;
            }
        }

        public bool CurveAble
        {
            get
            {
                return m_bezier;
            }
        }

        public double lowerScale
        {
            get
            {
                return m_lowerScale;
            }
            set
            {
                m_lowerScale = value;
            }
        }

        public double upperScale
        {
            get
            {
                return m_upperScale;
            }
            set
            {
                m_upperScale = value;
            }
        }

        public double StopTimeSeconds
        {
            get
            {
                return m_StopTimeSeconds;
            }
            set
            {
                m_StopTimeSeconds = value;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Adds a new graph to the diagram.
        /// </summary>
        /// <param name="id">The unique internial identifier</param>
        /// <param name="GraphName">Internial transfer name</param>
        /// <param name="GraphText">Displayed name of the diagram</param>
        /// <param name="maxValue">The maximum value of the Y-axis</param>
        /// <param name="minValue">The minimum value of the Y-axis</param>
        /// <param name="defValue">The default value of the Y-axis for not user defined curve sections</param>
        /// <param name="yPrecision">The maximum number of characters before the decimal point of the Y-axis</param>
        /// <param name="xPrecision">The maximum number of characters before the decimal point of the X-axis</param>
        /// <param name="unitText">The identifier of the unit which will be displayed</param>
        /// <param name="unit">The allowed values and functions of the X-axis values</param>
        /// <param name="Col">The display color of the diagram (only needed by the composition type diagrams; for all 
        /// other diagrams a default value may be used)</param>
        /// <param name="atrb">The instance type of the diagram <see cref="GraphAttribute">GraphAttribute</see></param>
        /// <param name="isVisible">The default display status of the diagram</param>
        public virtual void addGraph(int id, string GraphName, string GraphText, double maxValue, double minValue,
                                     double defValue, string yPrecision, string xPrecision, string unitText,
                                     TimeUnit unit, Color Col, GraphAttribute atrb, bool isVisible)
        {
            m_graphs.Add(new Graph(id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible));
        }

        /// <summary>
        /// Resets the scale values if the diagram contains graphs.
        /// </summary>
        public virtual void Unscale()
        {
            if (m_graphs.Count > 0)
            {
                m_lowerScale = 0;
                m_upperScale = 0;
            }
        }

        public void ClearPoints()
        {
            foreach(Graph g in m_graphs)
            {
                g.ClearPoints();
            }            
        }

        #endregion
    }

    #endregion

    #region Composition Diagram Class

    /// <summary>
    /// This class uses the base class DiagramBase and is for all composition type diagrams extended by composition specific functionality.
    /// </summary>
    [Serializable]
    public class CompositionDiagram : DiagramBase, IDiagram
    {
        #region Constructor

        /// <summary>
        /// Constructor of the CompositionDiagram class.
        /// </summary>
        /// <param name="name">Internial transfer name</param>
        /// <param name="text">Displayed name of the diagram</param>
        /// <param name="function">It is a till separated string containing the allowed functions of the diagram <see cref="GraphFunction">GraphFunction</see></param>
        public CompositionDiagram(string name, string text, string function)
            : base(name, text, function)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns all graphs contained in the diagram.
        /// </summary>
        public Graph[] Graphs
        {
            get
            {
                Graph[] graphs = new Graph[m_graphs.Count];
                for (int i = 0; i < graphs.Length; i++)
                {
                    graphs[i] = m_graphs[i];
                }
                return graphs;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Method for getting a view of the diagram.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                return new Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Adds a point to the given graph ID and performs all needed auto-corrections.
        /// </summary>
        /// <param name="GraphID">The graph id to add the point</param>
        /// <param name="p">The new point</param>
        /// <param name="FromDataSet">Indicates if the point is from a dataset</param>
        public void AddPoint(int GraphID, TTPoint p, bool FromDataSet)
        {
            // Points loaded from a data set go straight into their graph with no clamping and no
            // rebalancing of the other graphs.
            if (FromDataSet)
            {
                foreach (Graph G in m_graphs)
                {
                    if (G.ID.Equals(GraphID))
                    {
                        G.AddPoint(p);
                        return;
                    }
                }
            }
            else
            {
                int index = -1;
                double toAdd = 0;
                // A connection style the diagram does not allow falls back to a straight line.
                if (p.PointType == PointType.Bezier && !m_bezier)
                {
                    p.PointType = PointType.Line;
                }
                if (p.PointType == PointType.Step && !m_step)
                {
                    p.PointType = PointType.Line;
                }
                // Composition values are percentages, so the new value is clamped to 0..100 before
                // the others are rebalanced.
                p.Y_Value = p.Y_Value > 100 ? 100 : p.Y_Value;
                p.Y_Value = p.Y_Value < 0 ? 0 : p.Y_Value;
                for (int i = 0; i < m_graphs.Count; i++)
                {
                    Graph G = m_graphs[i];

                    if (G.ID.Equals(GraphID))
                    {
                        G.AddPoint(p);
                        index = G.PointList.GetIndex(p);
                        // The share left over for all other graphs at this time; for example, a
                        // new 30 leaves 70.
                        toAdd = 100 - p.Y_Value;
                    }
                }

                // Starts at 1 because graph 0 is the balancing graph and takes whatever remains
                // after this loop.
                for (int g = 1; g < m_graphs.Count; g++)
                {
                    Graph G = m_graphs[g];

                    if (G.ID != GraphID)
                    {
                        double start = G.DefaultValue;
                        double ST = 0.0;

                        // The new point sits at the same index in every graph, so the neighbours
                        // at index - 1 and index give the segment to interpolate on.
                        if (index > 0)
                        {
                            start = G.PointList.List[index - 1].Y_Value;
                            ST = G.PointList.List[index - 1].Time_Value;
                        }

                        // An index of -1 means the graph ID was not found; the other graphs then
                        // continue from their last point.
                        if (index == -1 && G.PointList.List.Count > 0)
                        {
                            start = G.PointList.List[G.PointList.List.Count - 1].Y_Value;
                            ST = G.PointList.List[G.PointList.List.Count - 1].Time_Value;
                        }

                        double end = start;
                        // With no right neighbour, end equals start, so the interpolation gives a
                        // flat continuation of the previous value.
                        double ET = 1;
                        if (index < G.PointList.List.Count && index >= 0)
                        {
                            end = G.PointList.List[index].Y_Value;
                            ET = G.PointList.List[index].Time_Value;
                        }
                        // Linear interpolation y = k * t + d. For example, start 20 at t = 0 and
                        // end 40 at t = 10 give 30 at t = 5.
                        double lineK = (end - start) / (ET - ST);
                        double lineD = start - lineK * ST;
                        double y = lineK * p.Time_Value + lineD;
                        // When both times are equal the slope is 0/0 and the end value is used
                        // instead.
                        if (Double.IsNaN(lineK))
                        {
                            y = end;
                        }
                        // Each graph gets at most what is still unassigned, so the running total
                        // never goes past 100.
                        y = toAdd - y < 0 ? toAdd : y;
                        G.AddPoint(new TTPoint(p.Time_Value, y, p.PointType));
                        toAdd = toAdd - y;
                    }
                }

                // The first graph gets the remainder so that all graphs add up to 100 at this
                // time.
                Graph lastG = m_graphs[0];
                lastG.AddPoint(new TTPoint(p.Time_Value, toAdd, p.PointType));
            }
        }

        /// <summary>
        /// Removes a given point from the graph list.
        /// </summary>
        /// <param name="index">The index of the point in the point list</param>
        public void Remove(int index)
        {
            // Points are removed by index from every graph so that the graphs stay aligned point
            // for point.
            foreach (Graph G in m_graphs)
            {
                G.RemovePoint(index);
            }
        }

        /// <summary>
        /// Inserts an anchor to one graph with auto-correction on all other graphs.
        /// </summary>
        /// <param name="GraphID">The affected graph internal ID</param>
        /// <param name="refTime">The X-value of the main point the anchor belongs to</param>
        /// <param name="refValue">The Y-value of the main point the anchor belongs to</param>
        /// <param name="Time">The X-value of the new point</param>
        /// <param name="Value">The Y-value of the new point</param>
        /// <param name="type">The point's type</param>
        /// <param name="action">The updating situation see <see cref="PointList.UpdateAction">UpdateAction</see></param>
        public void InsertAnker(int GraphID, double refTime, double refValue, double Time, double Value, PointType type, UpdateAction action)
        {
            // Only the named graph gets the anchor; the other graphs are left as they are.
            foreach (Graph G in m_graphs)
            {
                if (G.ID.Equals(GraphID))
                {
                    G.AddAnchor((new TTPoint(Time, Value, type)), refTime, refValue);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the graph of the given ID.
        /// </summary>
        /// <param name="ID">The graph's ID</param>
        /// <returns>The graph with the given ID or null if not found</returns>
        public Graph getGraph(int ID)
        {
            foreach (Graph G in m_graphs)
            {
                if(G.ID.Equals(ID))
                {
                    return G;
                }
            }
            return null;
        }

        /// <summary>
        /// Updates a point with all needed auto-corrections.
        /// </summary>
        /// <param name="newX">New X-value of the point</param>
        /// <param name="newY">New Y-value of the point</param>
        /// <param name="PointIndex">The index of the point in the point list</param>
        /// <param name="AnchorNum">0 if it is a standard point 1 for first and 2 for second anchors</param>
        /// <param name="GraphID">The graph ID of the given graph</param>
        /// <returns>Index of the updated point (needed for testing)</returns>
        public int UpdatePoint(double newX, double newY, int PointIndex, int AnchorNum, int GraphID)
        {
            // A negative index is returned unchanged so callers can pass through a lookup that
            // failed.
            if (PointIndex < 0)
            {
                return PointIndex;
            }
            if (newX < 0)
            {
                newX = 0;
            }
            // Only the lower limit of graph 0 is applied here; each graph then applies its own
            // limits in Graph.UpdatePoint.
            if (newY < m_graphs[0].MinimumValue)
            {
                newY = m_graphs[0].MinimumValue;
            }

            double sum = 0.0;
            // Sums graphs 1..n at this index, with the new value standing in for the edited graph;
            // graph 0 is left out because it takes the remainder.
            for (int i = 1; i < m_graphs.Count; i++)
            {
                if (m_graphs[i].ID == GraphID)
                {
                    sum += newY;
                }
                else if (AnchorNum == 0)
                {
                    sum += m_graphs[i].PointList.List[PointIndex].Y_Value;
                }
                else if (AnchorNum == 1)
                {
                    sum += m_graphs[i].PointList.List[PointIndex].FirstAnchor.Y_Value;
                }
                else if (AnchorNum == 2)
                {
                    sum += m_graphs[i].PointList.List[PointIndex].SecondAnchor.Y_Value;
                }
            }

            // If the total goes past 100, the edited value is cut by the excess. For example,
            // others at 80 and a new 30 give a sum of 110, so the new value becomes 20.
            if (sum > 100)
            {
                newY -= sum - 100;
            }

            // The edited graph can report a new index when its time moves past a neighbour; that
            // index is then used to read back the sums.
            int index = 0;
            foreach(Graph G in m_graphs)
            {
                if (G.ID.Equals(GraphID))
                {
                    index = G.UpdatePoint(newX, newY, PointIndex, AnchorNum);
                }
                else if (AnchorNum == 0)
                {
                    // The other graphs move to the same time but keep their values, so every graph
                    // keeps a point at each shared time.
                    G.UpdatePoint(newX, G.PointList.List[PointIndex].Y_Value, PointIndex, AnchorNum);
                }
                else if (AnchorNum == 1)
                {
                    G.UpdatePoint(newX, G.PointList.List[PointIndex].FirstAnchor.Y_Value, PointIndex, AnchorNum);
                }
                else if (AnchorNum == 2)
                {
                    G.UpdatePoint(newX, G.PointList.List[PointIndex].SecondAnchor.Y_Value, PointIndex, AnchorNum);
                }
            }

             double toAdd = 0.0;
             // Sums again after the update, because the graphs' own limits may have clamped the
             // values.
             for (int i = 1; i < m_graphs.Count; i++)
             {
                 if (AnchorNum == 0)
                 {
                     toAdd += m_graphs[i].PointList.List[index].Y_Value;
                 }
                 else if (AnchorNum == 1)
                 {
                     toAdd += m_graphs[i].PointList.List[index].FirstAnchor.Y_Value;
                 }
                 else if (AnchorNum == 2)
                 {
                     toAdd += m_graphs[i].PointList.List[index].SecondAnchor.Y_Value;
                 }
             }

            // Add all the other points to the global graph to reach 100 percent at every time
             m_graphs[0].UpdatePoint(newX, 100 - toAdd, index, AnchorNum);
             return index;
        }

        /// <summary>
        /// Moves a point by an offset with taking into account all needed auto-corrections.
        /// </summary>
        /// <param name="xOffset">The x offset of the move</param>
        /// <param name="yOffset">The y offset of the move</param>
        /// <param name="PointIndex">The index of the point in the point list</param>
        /// <param name="GraphID">The ID of the affected graph</param>
        /// <returns>Index of the updated point (needed for testing)</returns>
        public int UpdatePoint(double xOffset, double yOffset, int PointIndex, int GraphID)
        {
            double xACT = 0.0;
            double yACT = 0.0;
            int result = PointIndex;
            for (int i = 0; i < m_graphs.Count; i++)
            {
                if (m_graphs[i].ID == GraphID)
                {
                    // An index out of range is swallowed, and the original index is returned
                    // without any change.
                    try
                    {
                        xACT = (m_graphs[i].PointList.List[PointIndex].Time_Value + xOffset);
                        yACT = (m_graphs[i].PointList.List[PointIndex].Y_Value + yOffset);
                        result = UpdatePoint(xACT, yACT, PointIndex, 0, GraphID);
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the default value of a graph by taking into account all other graphs and all needed auto-corrections.
        /// </summary>
        /// <param name="ID">The ID of the affected graph</param>
        /// <param name="newValue">The new default value</param>
        public void UpdateDefaultValue(int ID, double newValue)
        {
            // Applies the same 100 percent balancing as the point update, but to the default
            // values used outside the user-defined sections.
            if (newValue < m_graphs[0].MinimumValue)
            {
                newValue = m_graphs[0].MinimumValue;
            }

            double sum = 0.0;
            for (int i = 1; i < m_graphs.Count; i++)
            {
                if (m_graphs[i].ID == ID)
                {
                    sum += newValue;
                }
                else
                {
                    sum += m_graphs[i].DefaultValue;
                }
            }
            // The excess over 100 is taken off the edited default value.
            if (sum > 100)
            {
                newValue -= sum - 100;
            }

            foreach(Graph G in m_graphs)
            {
                if (G.ID.Equals(ID))
                {
                    G.DefaultValue = newValue;
                }
            }

             double toAdd = 0.0;
             for (int i = 1; i < m_graphs.Count; i++)
             {
                 toAdd += m_graphs[i].DefaultValue;
             }

             // Add all the other points to the global graph to reach 100 percent at every time
             m_graphs[0].DefaultValue = 100 - toAdd;
        }

        /// <summary>
        /// This method shifts an amount of points of all graphs by a specific time offset. Used for
        /// copy, cut, drag and paste functions.
        /// </summary>
        /// <param name="fromIndex">Any index in the point list</param>
        /// <param name="offset">Shift offset in seconds</param>
        public void Shift(int fromIndex, double offset)
        {
            // Every graph is shifted by the same offset so that the times stay aligned across
            // graphs.
            foreach(Graph G in m_graphs)
            {
                G.Shift(fromIndex, offset);
            }
        }

        public void ChangeConStyle(int index, PointType Type)
        {
            foreach (Graph G in m_graphs)
            {
                G.ChangeConStyle(index, Type);
            }
        }

        public void AlignToGrid(double TimeGrid, double ValueGrid, List<int> indezies)
        {
            // Graphs are aligned from the last one down to graph 1; graph 0 is rebuilt afterwards
            // as the remainder.
            for (int i = m_graphs.Count-1; i > 0 ; i--)
            {
                Graph G = m_graphs[i];
                G.AlignToGrid(TimeGrid, ValueGrid, indezies);
            }
            if (m_graphs.Count > 1)
            {
                // Re-applies each point of graph 1 through the balancing update, so graph 0 is
                // recomputed and the total stays 100 at every time.
                for (int i = 0; i < m_graphs[1].PointList.List.Count; i++)
                {
                    double X_Value = m_graphs[1].PointList.List[i].Time_Value;
                    double Y_Value = m_graphs[1].PointList.List[i].Y_Value;
                    UpdatePoint(X_Value, Y_Value, i, 0, m_graphs[1].ID);
                }
            }
        }

        /// <summary>
        /// Method for updating all graphs for exporting into a TimeGraphEditorData structure or for storing the diagram.
        /// </summary>
        /// <param name="Set">The TimeGraphEditorData structure</param>
        /// <param name="path">The module playbook path</param>
        /// <param name="text">The module displayed label text</param>
        /// <returns>The updated TimeGraphEditorData structure</returns>
        public TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text)
        {
            // Path parts are joined with a backslash and text parts with a pipe, building the
            // hierarchy seen in the data set.
            string newPath = path + "\\" + m_name;
            string newText = text + "|" + m_text;
            GraphFunction function = GraphFunction.None;
            if (m_line)
            {
                function |= GraphFunction.Line;
            }
            if (m_step)
            {
                function |= GraphFunction.Step;
            }
            if (m_bezier)
            {
                function |= GraphFunction.Bezier;
            }
            foreach (Graph G in m_graphs)
            {
                Set = G.UpdateData(Set, newPath, newText, DiagrammType.COMPOSITION, function);
            }
            return Set;
        }

        #endregion
    }

    #endregion

    #region Event Diagram Class

    /// <summary>
    /// This class uses the base class DiagramBase and is for all event type diagrams extended by event type specific functionality.
    /// </summary>
    [Serializable]
    public class EventDiagram : DiagramBase, IDiagram
    {
        #region Constructor

        /// <summary>
        /// Constructor of the EventDiagram class.
        /// </summary>
        /// <param name="name">Internial transfer name</param>
        /// <param name="text">Displayed name of the diagram</param>
        public EventDiagram(string name, string text)
            : base(name, text, GraphFunction.None.ToString())
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns all graphs contained in the diagram.
        /// </summary>
        public Graph[] Graphs
        {
            get
            {
                // An event diagram exposes only its first graph; an empty diagram fails here.
                Graph[] graphs = new Graph[1];
                graphs[0] = m_graphs[0];
                return graphs;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Method for getting a view of the diagram.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                return new Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Adds a point to the given graph ID.
        /// </summary>
        /// <param name="GraphID">The graph id to add the point</param>
        /// <param name="p">The new point</param>
        /// <param name="FromDataSet">Indicates if the point is from a dataset</param>
        public void AddPoint(int GraphID, TTPoint p, bool FromDataSet)
        {
            if (m_graphs[0].ID.Equals(GraphID))
            {
                // Event values are clamped to the graph's own range instead of 0..100, and every
                // point is forced to the Event type.
                p.Y_Value = p.Y_Value > m_graphs[0].MaximumValue ? m_graphs[0].MaximumValue : p.Y_Value;
                p.Y_Value = p.Y_Value < m_graphs[0].MinimumValue ? m_graphs[0].MinimumValue : p.Y_Value;
                p.PointType = PointType.Event; 
                m_graphs[0].AddPoint(p);
            }
        }

        /// <summary>
        /// Removes a given point from the graph list.
        /// </summary>
        /// <param name="index">The index of the point in the point list</param>
        public void Remove(int index)
        {
            m_graphs[0].RemovePoint(index);
        }

        /// <summary>
        /// Not supported for event diagrams.
        /// </summary>
        /// <param name="GraphID"></param>
        /// <param name="refTime"></param>
        /// <param name="refValue"></param>
        /// <param name="Time"></param>
        /// <param name="Value"></param>
        /// <param name="type"></param>
        /// <param name="action"></param>
        public void InsertAnker(int GraphID, double refTime, double refValue, double Time, double Value, PointType type, UpdateAction action)
        {
            // Event points take no anchors.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the graph of the given ID.
        /// </summary>
        /// <param name="ID">The graph's ID</param>
        /// <returns>The graph with the given ID or null if not found</returns>
        public Graph getGraph(int ID)
        {
            if (m_graphs[0].ID.Equals(ID))
            {
                return m_graphs[0];
            }
            return null;
        }

        /// <summary>
        /// Updates a point of the graph.
        /// </summary>
        /// <param name="newX">New X-value of the point</param>
        /// <param name="newY">New Y-value of the point</param>
        /// <param name="PointIndex">The index of the point in the point list</param>
        /// <param name="AnchorNum">0 if it is a standard point 1 for first and 2 for second anchors</param>
        /// <param name="GraphID">The graph ID of the given graph</param>
        /// <returns>Index of the updated point (needed for testing)</returns>
        public int UpdatePoint(double newX, double newY, int PointIndex, int AnchorNum, int GraphID)
        {
            return m_graphs[0].UpdatePoint(newX, newY, PointIndex, AnchorNum);
        }

        /// <summary>
        /// Moves a point by an offset with taking into account all needed auto-corrections.
        /// </summary>
        /// <param name="xOffset">The x offset of the move</param>
        /// <param name="yOffset">The y offset of the move</param>
        /// <param name="PointIndex">The index of the point in the point list</param>
        /// <param name="GraphID">The ID of the affected graph</param>
        /// <returns>Index of the updated point (needed for testing)</returns>
        public int UpdatePoint(double xOffset, double yOffset, int PointIndex, int GraphID)
        {
            double xACT = (m_graphs[0].PointList.List[PointIndex].Time_Value + xOffset);
            // A move of an event point changes only its time; the y offset is ignored.
            double yACT = m_graphs[0].PointList.List[PointIndex].Y_Value;
            return m_graphs[0].UpdatePoint(xACT, yACT, PointIndex, 0);
        }

        /// <summary>
        /// Not supported for event diagrams.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="newValue"></param>
        public void UpdateDefaultValue(int ID, double newValue)
        {
        }

        /// <summary>
        /// This method shifts an amount of points of all graphs by a specific time offset. Used for
        /// copy, cut, drag and paste functions.
        /// </summary>
        /// <param name="fromIndex">Any index in the point list</param>
        /// <param name="offset">Shift offset in seconds</param>
        public void Shift(int fromIndex, double offset)
        {
            m_graphs[0].Shift(fromIndex, offset);
        }

        /// <summary>
        /// Not supported for event diagrams.
        /// </summary>
        /// <param name="index">index which is not used</param>
        /// <param name="Type">the point type which is not used</param>
        public void ChangeConStyle(int index, PointType Type)
        {
        }

        /// <summary>
        /// Not supported for event diagrams.
        /// </summary>
        /// <param name="TimeGrid">TimeGrid which is not used</param>
        /// <param name="ValueGrid">ValueGrid which is not used</param>
        /// <param name="indezies">indezies which are not used</param>
        public void AlignToGrid(double TimeGrid, double ValueGrid, List<int> indezies)
        {
        }

        /// <summary>
        /// Method for updating all graphs for exporting into a TimeGraphEditorData structure or for storing the diagram.
        /// </summary>
        /// <param name="Set">The TimeGraphEditorData structure</param>
        /// <param name="path">The module playbook path</param>
        /// <param name="text">The module displayed label text</param>
        /// <returns>The updated TimeGraphEditorData structure</returns>
        public TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text)
        {
            string newPath = path + "\\" + m_name;
            string newText = text + "|" + m_text;
            return m_graphs[0].UpdateData(Set, newPath, newText, DiagrammType.EVENT, GraphFunction.None);
        }

        #endregion
    }

    #endregion
}
