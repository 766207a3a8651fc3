/*
 * Contract for a diagram that holds an array of graphs, each addressed by an integer ID. Callers
 * can add, move, remove, align and shift points, set the value scale and stop time, and write the
 * result into a TimeGraphEditorData set.
 */
using System;
using Agilent.TimeGraphEditor;
using System.Drawing;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
    //interface for Diagram
    public interface IDiagram
    {
        string Name { get; }
        string Text { get; set; }
        Graph[] Graphs { get; }

        bool LineAble { get; }
        bool StepAble { get; }
        bool CurveAble { get; }

        double lowerScale { get; set; }
        double upperScale { get; set; }

        Bitmap Image { get; } // bitmap image of curve

        double StopTimeSeconds { get; set; }

        /// <summary>
        /// Registers a graph under the given ID with its value range, default value, number
        /// formats, unit, colour, access attribute and visibility.
        /// </summary>
        void addGraph(int id, string GraphName, string GraphText, double maxValue, double minValue,
                            double defValue, string yPrecision, string xPrecision, string unitText,
                            Agilent.TimeGraphEditor.Interface.TimeUnit unit, Color Col, GraphAttribute atrb, bool isVisible);

        Graph getGraph(int ID);
        void AddPoint(int GraphID, TTPoint p, bool FromDataSet);
        void Remove(int index);  // remove certain index in a Graph, 
        void ClearPoints(); // clear points for every Graph

        void ChangeConStyle(int index, PointType Type);//change line-able into step-able 

        void InsertAnker(int GraphID, double refTime, double refValue, double Time, double Value,
                                       Agilent.TimeGraphEditor.Interface.PointType type, UpdateAction action);
        /// <summary>
        /// This overload takes new coordinates and an anchor number, while the next one takes x and
        /// y offsets. Both identify the point by index and graph ID.
        /// </summary>
        int UpdatePoint(double newX, double newY, int PointIndex, int AnchorNum, int GraphID);
        int UpdatePoint(double xOffset, double yOffset, int PointIndex, int GraphID);
        void UpdateDefaultValue(int ID, double newValue);
        void Unscale();
        
       /// <summary>
       /// Takes separate grid steps for time and value, and the list of point indices to snap.
       /// </summary>
       void AlignToGrid(double TimeGrid, double ValueGrid, System.Collections.Generic.List<int> indezies);

        void Shift (int fromIndex, double offset);

        TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text);
    }
}
