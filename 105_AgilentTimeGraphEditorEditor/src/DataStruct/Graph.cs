using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
    #region Graph Class

    /// <summary>
    /// This class is for storing one graph.
    /// </summary>
    [Serializable]
    public class Graph : IDisposable
    {
        #region Member Variables

        private int m_Id;

        private string m_Name;
        private string m_Text;
        
        private double m_ValueMaximum;
        private double m_ValueMinimum;
        private double m_ValueDefault;

        private PointList m_PointList;

        private string m_ValuePrecision;
        private string m_ValueUnit;

        private string m_TimePrecision;
        private TimeUnit m_TimeUnit;

        private Color m_Color;
        private GraphAttribute m_Attribute;
        private bool m_Visible;

        #endregion

        #region Constructor and Dispose

        /// <summary>
        /// Constructor for the graph class.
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
        /// <param name="isVisible">The default display status of the graph</param>
        public Graph(int id, string GraphName, string GraphText, double maxValue, double minValue,
                     double defValue, string yPrecision, string xPrecision, string unitText,
                     TimeUnit unit, Color Col, GraphAttribute atrb, bool isVisible)
        {
            m_Id = id;
            m_Name = GraphName;
            m_Text = GraphText;
            m_ValueMaximum = maxValue;
            m_ValueMinimum = minValue;
            m_ValueDefault = defValue;
            m_ValuePrecision = yPrecision;
            m_TimePrecision = xPrecision;
            m_ValueUnit = unitText;
            m_TimeUnit = unit;
            m_Color = Col;
            m_Attribute = atrb;
            m_Visible = isVisible;
            m_PointList = new PointList();
        }

        #endregion
        #region Properties

        public int ID
        {
            get
            {
                return m_Id;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        public TimeUnit TimeUnit
        {
            get
            {
                return m_TimeUnit;
            }
            set
            {
                m_TimeUnit = value;
            }
        }

        /// <summary>
        /// Any unit other than Seconds is shown as minutes.
        /// </summary>
        public string TimeUnitText
        {
            get
            {
                switch (m_TimeUnit)
                {
                    case TimeUnit.Seconds:
                        return Properties.Resources.Seconds;
                    default:
                        return Properties.Resources.Minutes;
                }
            }
        }

        public string ValueUnitText
        {
            get
            {
                return m_ValueUnit;
            }
            set
            {
                m_ValueUnit = value;
            }
        }

        public PointList PointList
        {
            get
            {
                return m_PointList;
            }
            set
            {
                m_PointList = value;
            }
        }

        public double MinimumValue
        {
            get
            {
                return m_ValueMinimum;
            }
            set
            {
                m_ValueMinimum = value;
            }
        }

        public double MaximumValue
        {
            get
            {
                return m_ValueMaximum;
            }
            set
            {
                m_ValueMaximum = value;
            }
        }

        public double DefaultValue
        {
            get
            {
                return m_ValueDefault;
            }
            set
            {
                m_ValueDefault = value;
            }
        }

        public Color GraphColor
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        public string xPrecision
        {
            get
            {
                return m_TimePrecision;
            }
            set
            {
                m_TimePrecision = value;
            }
        }

        public string yPrecision
        {
            get
            {
                return m_ValuePrecision;
            }
            set
            {
                m_ValuePrecision = value;
            }
        }

        public GraphAttribute Attribute
        {
            get
            {
                return m_Attribute;
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Changes a given time value into the diagram time format.
        /// </summary>
        /// <param name="timeInSeconds">A time value in seconds</param>
        /// <returns>The same time converted into the diagram time format</returns>
        public double GetSecondsInGraphTime(double timeInSeconds)
        {
            switch (m_TimeUnit)
            {
                case TimeUnit.Seconds:
                    return timeInSeconds;
                default:
                    // Every unit other than Seconds is treated as minutes. For example, 90 s
                    // becomes 1.5.
                    return timeInSeconds / 60.0;
            }
        }

        /// <summary>
        /// Changes a time value in the diagram time format into seconds.
        /// </summary>
        /// <param name="graphTime">A time value in the diagram time format</param>
        /// <returns>The same time value in seconds</returns>
        public double GetGraphTimeInSeconds(double graphTime)
        {
            switch (m_TimeUnit)
            {
                case TimeUnit.Seconds:
                    return graphTime;
                default:
                    return graphTime * 60;
            }
        }

        /// <summary>
        /// Adds a point to the point list.
        /// </summary>
        /// <param name="p">A valid point with no auto-corrections</param>
        public void AddPoint(TTPoint p)
        {
            m_PointList.Insert(p);
        }

        /// <summary>
        /// Adds an anchor to one of the existing points (which one is decided by the anchor point value) and performs auto-corrections.
        /// </summary>
        /// <param name="p">The anchor point</param>
        /// <param name="refTime">The single point's time</param>
        /// <param name="refValue">The single point's value</param>
        public void AddAnchor(TTPoint p, double refTime, double refValue)
        {
            m_PointList.InsertAnker(p, refTime, refValue);
        }

        /// <summary>
        /// Removes a point from the point list.
        /// </summary>
        /// <param name="index">The point's index</param>
        public void RemovePoint(int index)
        {
            m_PointList.Remove(index);
        }

        /// <summary>
        /// Clears the point list.
        /// </summary>
        public void ClearPoints()
        {
            m_PointList.Clear();
        }

        /// <summary>
        /// Updates a point or one of its anchors within the value limits of the graph.
        /// </summary>
        /// <param name="newX">New X-value of the point</param>
        /// <param name="newY">New Y-value of the point</param>
        /// <param name="index">The point's index</param>
        /// <param name="AnchorNum">0 if it is a standard point 1 for first and 2 for second anchors</param>
        /// <returns>The index of the point returned by the point list</returns>
        public int UpdatePoint(double newX, double newY, int index, int AnchorNum)
        {
            // The graph's min and max are passed in so the point list can clamp the value.
            return m_PointList.UpdatePoint(newX, newY, index, AnchorNum, m_ValueMinimum, m_ValueMaximum);
        }

        /// <summary>
        /// Changes the styling of a point (if it is available).
        /// </summary>
        /// <param name="index">The point's index</param>
        /// <param name="type">The point's anchor points' relative positions.</param>
        public int ChangeConStyle(int index, PointType type)
        {
            return m_PointList.ChangeConStyle(index, type);
        }

        /// <summary>
        /// This method shifts an amount of points of all graphs by a specific time offset. Used for
        /// copy, cut, drag and paste functions.
        /// </summary>
        /// <param name="fromIndex">Any index in the point list</param>
        /// <param name="offset">Shift offset in seconds</param>
        public void Shift(int fromIndex, double offset)
        {
            int rangeFrom = fromIndex;
            int rangeTo = m_PointList.List.Count;

            // For a positive offset the points are walked from the last one back to fromIndex, so
            // a moved point does not pass a neighbour that has not moved yet. For example, with 5
            // points and fromIndex 2, i runs from -4 to -2, giving indices 4, 3, 2.
            if (offset > 0)
            {
                rangeFrom = -m_PointList.List.Count+1;
                rangeTo = -fromIndex + 1;
            }
            for (int i = rangeFrom; i < rangeTo; i++)
            {
                // Will be neg. because of offset logic
                int index = Math.Abs(i);
                // The offset is added straight to the stored time, with no unit conversion.
                double tAct = m_PointList.List[index].Time_Value + offset;
                double yAct = m_PointList.List[index].Y_Value;
                m_PointList.UpdatePoint(tAct, yAct, index, 0, m_ValueMinimum, m_ValueMaximum);
            }
        }

        public List<string> GetPointsInArea(PointF From, PointF To)
        {
            List<string> toReturn = new List<string>();
            double Widht = To.X - From.X;
            double Height = To.Y - From.Y;
            // Offsets are given as a percentage of the selection box size; a box of zero width or
            // height divides by zero.
            double xIncrease = Widht / 100;
            double yIncrease = Height / 100;
            double xIDiff = 0;
            double yIDiff = 0;
            double xFDiff = 0;
            double yFDiff = 0;
            double xFirst = From.X;
            double yFirst = From.Y;
            int lastUsedIndexVar = -1;
            // Variables to get points from front to end a index
            int itemCounter;

            // The first pass stores, for each point inside the box, its offset from the previous
            // selected point, or from the box's From corner for the first one, as "index|dx|dy".
            for (itemCounter = 0; itemCounter < this.m_PointList.List.Count; itemCounter++)
            {
                TTPoint item = this.m_PointList.List[itemCounter];
                if (item.Time_Value >= From.X && item.Time_Value <= To.X && item.Y_Value >= From.Y && item.Y_Value <= To.Y)
                {
                    if (lastUsedIndexVar != -1)
                    {
                        xFirst = this.m_PointList.List[lastUsedIndexVar].Time_Value ;
                        yFirst = this.m_PointList.List[lastUsedIndexVar].Y_Value;
                    }
                    xIDiff = (item.Time_Value - xFirst) / xIncrease;
                    yIDiff = (item.Y_Value - yFirst) / yIncrease;
                    toReturn.Add(itemCounter + "|" + xIDiff + "|" + yIDiff);
                    lastUsedIndexVar = itemCounter;
                }                
            }

            // Variables to get points from the end to a index
            int startIndex = toReturn.Count - 1;
            xFirst = To.X;
            yFirst = To.Y;
            lastUsedIndexVar = -1;
            int itemCounterLoop;

            for (itemCounterLoop = m_PointList.List.Count - 1; itemCounterLoop > -1; itemCounterLoop--)
            {
                TTPoint item = this.m_PointList.List[itemCounterLoop];
                if (item.Time_Value >= From.X && item.Time_Value <= To.X && item.Y_Value >= From.Y && item.Y_Value <= To.Y)
                {
                    if (lastUsedIndexVar != -1)
                    {
                        xFirst = this.m_PointList.List[lastUsedIndexVar].Time_Value;
                        yFirst = this.m_PointList.List[lastUsedIndexVar].Y_Value;
                    }
                    xFDiff = (item.Time_Value - xFirst) / xIncrease;
                    yFDiff = (item.Y_Value - yFirst) / yIncrease;
                    toReturn[startIndex] = toReturn[startIndex] + "|" + xFDiff + "|" + yFDiff;
                    startIndex--;
                    lastUsedIndexVar = itemCounterLoop;
                }
            }

            return toReturn;
        }

        public void TimeCheck(bool gridUse, double grid)
        {
            // Rounding a value made only of ones to the time precision and swapping in zeros with
            // a trailing 1 gives the smallest step at that precision; for example, 11111.11 leads
            // to 0.01.
            double rounded = FormulaLibrary.Round(11111.11111, m_TimePrecision, FormulaLibrary.RoundTo.Even);
            StringBuilder newString = new StringBuilder(rounded.ToString().Replace('1', '0'));
            if (newString[newString.Length - 1].Equals('0'))
            {
                newString.Remove(newString.Length - 1, 1);
                newString.Append('1');
            }
            double dif = Convert.ToDouble(newString.ToString());

            // Only the case without a grid does anything; the grid case leaves the points alone.
            if (!gridUse)
            {
                if (this.m_PointList.List.Count > 0)
                {
                    this.PointList.List[0].Time_Value = FormulaLibrary.Round(this.PointList.List[0].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                    this.PointList.List[0].Y_Value = FormulaLibrary.Round(this.PointList.List[0].Y_Value, m_ValuePrecision, FormulaLibrary.RoundTo.Even);
                }
                // After rounding, two points can share a time or fall out of order, so each later
                // point is pushed one smallest step past the point before it.
                for (int i = 1; i < this.PointList.List.Count; i++)
                {
                    this.PointList.List[i].Time_Value = FormulaLibrary.Round(this.PointList.List[i].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                    this.PointList.List[i].Y_Value = FormulaLibrary.Round(this.PointList.List[i].Y_Value, m_ValuePrecision, FormulaLibrary.RoundTo.Even);
                    if (this.PointList.List[i - 1].Time_Value >= this.PointList.List[i].Time_Value)
                    {
                        this.PointList.List[i].Time_Value = this.PointList.List[i - 1].Time_Value + dif;
                        this.PointList.List[i].Time_Value = FormulaLibrary.Round(this.PointList.List[i].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                    }
                }
            }
        }

        public void AlignToGrid(double TimeGrid, double ValueGrid, List<int> indezies)
        {
            for (int i = 0; i < this.PointList.List.Count; i++)
            {
                if(indezies.Contains(i))
                {
                    // Each point snaps to the nearer grid line; the remainder tells which way. For
                    // example, 7.3 on a grid of 2 leaves 1.3 and goes up to 8.
                    double xTime = this.PointList.List[i].Time_Value % TimeGrid;
                    double yTime = this.PointList.List[i].Y_Value % ValueGrid;
                    if (xTime < (TimeGrid / 2))
                    {
                        this.PointList.List[i].Time_Value -= xTime;
                        this.PointList.List[i].Time_Value = FormulaLibrary.Round(this.PointList.List[i].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                        // The point's own second anchor and its right neighbour's first anchor
                        // move by the same amount, so the curve keeps its shape.
                        if (this.PointList.List[i].SecondAnchor != null)
                        {
                            this.PointList.List[i].SecondAnchor.Time_Value -= xTime;
                        }
                        if (this.PointList.List[i].Right_Neighbour != null && this.PointList.List[i].Right_Neighbour.FirstAnchor != null)
                        {
                            this.PointList.List[i].Right_Neighbour.FirstAnchor.Time_Value -= xTime;
                        }
                    }
                    else
                    {
                        this.PointList.List[i].Time_Value = (this.PointList.List[i].Time_Value + TimeGrid) - xTime;
                        this.PointList.List[i].Time_Value = FormulaLibrary.Round(this.PointList.List[i].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                        if (this.PointList.List[i].SecondAnchor != null)
                        {
                            this.PointList.List[i].SecondAnchor.Time_Value = (this.PointList.List[i].SecondAnchor.Time_Value + TimeGrid) - xTime;
                        }
                        if (this.PointList.List[i].Right_Neighbour != null && this.PointList.List[i].Right_Neighbour.FirstAnchor != null)
                        {
                            this.PointList.List[i].Right_Neighbour.FirstAnchor.Time_Value = (this.PointList.List[i].Right_Neighbour.FirstAnchor.Time_Value + TimeGrid) - xTime;
                        }
                    }
                    // If snapping puts a point on or before the one before it, the point moves one
                    // grid step past that neighbour.
                    if (i > 0 && this.PointList.List[i - 1].Time_Value >= this.PointList.List[i].Time_Value)
                    {
                        this.PointList.List[i].Time_Value = this.PointList.List[i - 1].Time_Value + TimeGrid;
                        this.PointList.List[i].Time_Value = FormulaLibrary.Round(this.PointList.List[i].Time_Value, m_TimePrecision, FormulaLibrary.RoundTo.Even);
                    }
                    if (yTime < (ValueGrid / 2))
                    {
                        this.PointList.List[i].Y_Value -= yTime;
                        this.PointList.List[i].Y_Value = FormulaLibrary.Round(this.PointList.List[i].Y_Value, m_ValuePrecision, FormulaLibrary.RoundTo.Even);
                    }
                    else
                    {
                        this.PointList.List[i].Y_Value = (this.PointList.List[i].Y_Value + ValueGrid) - yTime;
                        this.PointList.List[i].Y_Value = FormulaLibrary.Round(this.PointList.List[i].Y_Value, m_ValuePrecision, FormulaLibrary.RoundTo.Even);
                    }
                }
            }           
        }

        /// <summary>
        /// Takes a reference to a TimeGraphEditorData structure and returns the updated one. Used for export.
        /// </summary>
        /// <param name="Set">The TimeGraphEditorData structure</param>
        /// <param name="path">The module playbook path</param>
        /// <param name="text">The module displayed label text</param>
        /// <param name="diaType">The diagram type</param>
        /// <param name="function">The function set</param>
        /// <returns>The updated TimeGraphEditorData structure</returns>
        public TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text, DiagrammType diaType, 
                                              GraphFunction function)
        {
            // Only the first matching graph row is updated.
            foreach (TimeGraphEditorData.GraphRow row in Set.Graph.Rows)
            {
                if (row.GraphID == m_Id)
                {
                    row.DefaultValue = m_ValueDefault;
                    row.GraphText = m_Text;
                    row.Visible = m_Visible;
                    break;
                }
            }
            // Times are rounded and put in order before the points are written, so the stored data
            // is strictly increasing.
            TimeCheck(false, 0);
            m_PointList.UpdateData(Set, m_Id, m_TimePrecision, m_ValuePrecision);
            return Set;
        }

        public void Dispose()
        {
            if(m_PointList != null)
            {
                m_PointList.Dispose();
                m_PointList = null;
            }
        }

        #endregion
    }

    #endregion
}
