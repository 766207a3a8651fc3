/*
 * Defines a typed data set built by hand. It has six tables, each a subclass of TypedTable with
 * its own row class, three parent-child relations running from diagram down to reference point,
 * and typed accessors for columns and child rows. Each table keeps its columns in fields, and each
 * row caches its table so its properties can index by those fields. The data set keeps its tables
 * in fields too. Because cloning builds fresh tables, Clone calls InitVars, which rebinds the
 * table fields and then every table's column fields by name. Table, column and relation names must
 * therefore match across the constructors, InitVars and the row accessors.
 */
using System;
using System.Collections;
using System.Data;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Typed data set that the time graph editor shows and edits: diagrams, the graphs of each
    /// diagram, the points of each graph and the reference (anchor) points of each point, and the
    /// algorithms with the graphs they work on. Enum values are stored as their names.
    /// </summary>
    public partial class TimeGraphEditorData : DataSet
    {
        /// <summary>
        /// Bound in the constructor and bound again by InitVars after Clone.
        /// </summary>
        private GraphDataTable tableGraph;
        private DiagramDataTable tableDiagram;
        private PointsDataTable tablePoints;
        private ReferencePointsDataTable tableReferencePoints;
        private AlgorithmDataTable tableAlgorithm;
        private Algorithm_GraphDataTable tableAlgorithm_Graph;

        public TimeGraphEditorData()
        {
            DataSetName = "TimeGraphEditorData";
            tableGraph = new GraphDataTable();
            tableDiagram = new DiagramDataTable();
            tablePoints = new PointsDataTable();
            tableReferencePoints = new ReferencePointsDataTable();
            tableAlgorithm = new AlgorithmDataTable();
            tableAlgorithm_Graph = new Algorithm_GraphDataTable();
            // The tables are added before the relations, which need both of their tables to be in
            // the set.
            Tables.Add(tableGraph);
            Tables.Add(tableDiagram);
            Tables.Add(tablePoints);
            Tables.Add(tableReferencePoints);
            Tables.Add(tableAlgorithm);
            Tables.Add(tableAlgorithm_Graph);
            // Each relation also sets up a foreign key that deletes the child rows with their parent.
            Relations.Add("Diagram_Graph", tableDiagram.DiagramIDColumn, tableGraph.DiagramIDColumn);
            Relations.Add("Graph_Points", tableGraph.GraphIDColumn, tablePoints.GraphIDColumn);
            // Reference points hang off points by PointID; the two algorithm tables take part in
            // no relation.
            Relations.Add("Points_ReferencePoints", tablePoints.PointIDColumn, tableReferencePoints.PointIDColumn);
        }

        public GraphDataTable Graph => tableGraph;
        public DiagramDataTable Diagram => tableDiagram;
        public PointsDataTable Points => tablePoints;
        public ReferencePointsDataTable ReferencePoints => tableReferencePoints;
        public AlgorithmDataTable Algorithm => tableAlgorithm;
        public Algorithm_GraphDataTable Algorithm_Graph => tableAlgorithm_Graph;

        /// <summary>
        /// Clone builds new typed tables through CreateInstance; the fields are bound to them here.
        /// </summary>
        public override DataSet Clone()
        {
            // The cast holds because cloning a data set creates an instance of its runtime type.
            TimeGraphEditorData cln = (TimeGraphEditorData)base.Clone();
            cln.InitVars();
            return cln;
        }

        private void InitVars()
        {
            // Looked up by the names set in each table's constructor; a renamed table would give
            // null here.
            tableGraph = (GraphDataTable)Tables["Graph"];
            tableDiagram = (DiagramDataTable)Tables["Diagram"];
            tablePoints = (PointsDataTable)Tables["Points"];
            tableReferencePoints = (ReferencePointsDataTable)Tables["ReferencePoints"];
            tableAlgorithm = (AlgorithmDataTable)Tables["Algorithm"];
            tableAlgorithm_Graph = (Algorithm_GraphDataTable)Tables["Algorithm_Graph"];
            // Every table in the set must derive from TypedTable, or this cast throws.
            foreach (TypedTable table in Tables)
                table.InitVars();
        }

        /// <summary>
        /// True when both data sets hold the same diagrams and graphs in the same order (IDs, types,
        /// paths, names, texts, attributes and functions), so they differ at most in points and in
        /// the graph settings that the editor can update in place. False when either is null.
        /// </summary>
        public static bool EqualsDiagramsAndGraphs(TimeGraphEditorData first, TimeGraphEditorData second)
        {
            // The count checks keep both index loops in range.
            if (first == null || second == null || first.Diagram.Rows.Count != second.Diagram.Rows.Count
                || first.Graph.Rows.Count != second.Graph.Rows.Count)
                return false;
            // Rows are compared by position, not by key, so the same diagrams in another order
            // count as different.
            for (int i = 0; i < first.Diagram.Rows.Count; i++)
            {
                DiagramRow a = (DiagramRow)first.Diagram.Rows[i], b = (DiagramRow)second.Diagram.Rows[i];
                if (a.DiagramID != b.DiagramID || a.DiagramType != b.DiagramType || a.Path != b.Path || a.PathText != b.PathText)
                    return false;
            }
            for (int i = 0; i < first.Graph.Rows.Count; i++)
            {
                GraphRow a = (GraphRow)first.Graph.Rows[i], b = (GraphRow)second.Graph.Rows[i];
                // Strings are compared by value. Stoptime, StoptimeUnit, Visible, UnitText,
                // Minimum, Maximum, DefaultValue, the precisions, TimeUnit and all points are not
                // compared.
                if (a.GraphID != b.GraphID || a.DiagramID != b.DiagramID || a.GraphName != b.GraphName || a.GraphText != b.GraphText
                    || a.Attribute != b.Attribute || a.Functions != b.Functions)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Base of the typed tables: rows are enumerable as the typed row class.
        /// </summary>
        public abstract class TypedTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The name set here is the key that InitVars and Tables lookups use.
            /// </summary>
            protected TypedTable(string name)
            {
                TableName = name;
            }

            /// <summary>
            /// Rebinds a table's column fields to the columns in its own Columns collection after
            /// cloning.
            /// </summary>
            internal abstract void InitVars();

            protected DataColumn AddColumn(string name, Type type)
            {
                return Columns.Add(name, type);
            }

            protected DataColumn AddKey(string name)
            {
                // An auto-increment column starts at 0 and steps by 1 unless changed, so rows get
                // keys 0, 1, 2 in creation order.
                DataColumn column = AddColumn(name, typeof(int));
                column.AutoIncrement = true;
                column.AllowDBNull = false;
                column.Unique = true;
                // Replaces any earlier primary key, so FindBy lookups search this column.
                PrimaryKey = new DataColumn[] { column };
                return column;
            }

            /// <summary>
            /// Yields the rows of Rows; a foreach with a typed row variable casts each one.
            /// </summary>
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
        }

        public class DiagramDataTable : TypedTable
        {
            /// <summary>
            /// Internal fields that the constructor fills and InitVars fills again; the row
            /// properties index by them.
            /// </summary>
            internal DataColumn DiagramIDColumn, DiagramTypeColumn, PathColumn, PathTextColumn, StoptimeColumn, StoptimeUnitColumn;

            public DiagramDataTable() : base("Diagram")
            {
                DiagramIDColumn = AddKey("DiagramID");
                DiagramTypeColumn = AddColumn("DiagramType", typeof(string));
                PathColumn = AddColumn("Path", typeof(string));
                PathTextColumn = AddColumn("PathText", typeof(string));
                StoptimeColumn = AddColumn("Stoptime", typeof(double));
                StoptimeUnitColumn = AddColumn("StoptimeUnit", typeof(string));
            }

            internal override void InitVars()
            {
                DiagramIDColumn = Columns["DiagramID"];
                DiagramTypeColumn = Columns["DiagramType"];
                PathColumn = Columns["Path"];
                PathTextColumn = Columns["PathText"];
                StoptimeColumn = Columns["Stoptime"];
                StoptimeUnitColumn = Columns["StoptimeUnit"];
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
            /// until it is added.
            /// </summary>
            public DiagramRow NewDiagramRow() => (DiagramRow)NewRow();
            public void AddDiagramRow(DiagramRow row) => Rows.Add(row);
            public void RemoveDiagramRow(DiagramRow row) => Rows.Remove(row);
            /// <summary>
            /// Looks up by the primary key and returns null when no row has that ID.
            /// </summary>
            public DiagramRow FindByDiagramID(int DiagramID) => (DiagramRow)Rows.Find(DiagramID);
            /// <summary>
            /// Lets cloning and copying create a table of this same type.
            /// </summary>
            protected override DataTable CreateInstance() => new DiagramDataTable();
            /// <summary>
            /// GetChildRows builds its array from this type, which makes the typed array casts in
            /// the row classes valid.
            /// </summary>
            protected override Type GetRowType() => typeof(DiagramRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiagramRow(builder);
        }

        public class GraphDataTable : TypedTable
        {
            internal DataColumn GraphIDColumn, DiagramIDColumn, GraphNameColumn, GraphTextColumn, AttributeColumn, VisibleColumn,
                UnitTextColumn, MinimumColumn, MaximumColumn, DefaultValueColumn, ValuePrecisionColumn, TimePrecisionColumn,
                TimeUnitColumn, FunctionsColumn;

            public GraphDataTable() : base("Graph")
            {
                GraphIDColumn = AddKey("GraphID");
                // Child side of Diagram_Graph; it must hold the ID of an existing diagram.
                DiagramIDColumn = AddColumn("DiagramID", typeof(int));
                GraphNameColumn = AddColumn("GraphName", typeof(string));
                GraphTextColumn = AddColumn("GraphText", typeof(string));
                AttributeColumn = AddColumn("Attribute", typeof(string));
                VisibleColumn = AddColumn("Visible", typeof(bool));
                // A graph is shown unless it is hidden.
                VisibleColumn.DefaultValue = true;
                UnitTextColumn = AddColumn("UnitText", typeof(string));
                MinimumColumn = AddColumn("Minimum", typeof(double));
                MaximumColumn = AddColumn("Maximum", typeof(double));
                DefaultValueColumn = AddColumn("DefaultValue", typeof(double));
                ValuePrecisionColumn = AddColumn("ValuePrecision", typeof(string));
                TimePrecisionColumn = AddColumn("TimePrecision", typeof(string));
                TimeUnitColumn = AddColumn("TimeUnit", typeof(string));
                FunctionsColumn = AddColumn("Functions", typeof(string));
            }

            internal override void InitVars()
            {
                GraphIDColumn = Columns["GraphID"];
                DiagramIDColumn = Columns["DiagramID"];
                GraphNameColumn = Columns["GraphName"];
                GraphTextColumn = Columns["GraphText"];
                AttributeColumn = Columns["Attribute"];
                VisibleColumn = Columns["Visible"];
                UnitTextColumn = Columns["UnitText"];
                MinimumColumn = Columns["Minimum"];
                MaximumColumn = Columns["Maximum"];
                DefaultValueColumn = Columns["DefaultValue"];
                ValuePrecisionColumn = Columns["ValuePrecision"];
                TimePrecisionColumn = Columns["TimePrecision"];
                TimeUnitColumn = Columns["TimeUnit"];
                FunctionsColumn = Columns["Functions"];
            }

            public GraphRow NewGraphRow() => (GraphRow)NewRow();
            public void AddGraphRow(GraphRow row) => Rows.Add(row);
            public GraphRow FindByGraphID(int GraphID) => (GraphRow)Rows.Find(GraphID);
            protected override DataTable CreateInstance() => new GraphDataTable();
            protected override Type GetRowType() => typeof(GraphRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GraphRow(builder);
        }

        public class PointsDataTable : TypedTable
        {
            internal DataColumn PointIDColumn, GraphIDColumn, TimeColumn, ValueColumn, PointTypeColumn;

            public PointsDataTable() : base("Points")
            {
                PointIDColumn = AddKey("PointID");
                // Child side of Graph_Points; it must hold the ID of an existing graph.
                GraphIDColumn = AddColumn("GraphID", typeof(int));
                TimeColumn = AddColumn("Time", typeof(double));
                ValueColumn = AddColumn("Value", typeof(double));
                PointTypeColumn = AddColumn("PointType", typeof(string));
            }

            internal override void InitVars()
            {
                PointIDColumn = Columns["PointID"];
                GraphIDColumn = Columns["GraphID"];
                TimeColumn = Columns["Time"];
                ValueColumn = Columns["Value"];
                PointTypeColumn = Columns["PointType"];
            }

            public PointsRow NewPointsRow() => (PointsRow)NewRow();
            public void AddPointsRow(PointsRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new PointsDataTable();
            protected override Type GetRowType() => typeof(PointsRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PointsRow(builder);
        }

        public class ReferencePointsDataTable : TypedTable
        {
            internal DataColumn PointIDColumn, TimeColumn, ValueColumn, PointTypeColumn;

            public ReferencePointsDataTable() : base("ReferencePoints")
            {
                // Not a key: several reference points may share a PointID, the ID of the point
                // they belong to.
                PointIDColumn = AddColumn("PointID", typeof(int));
                TimeColumn = AddColumn("Time", typeof(double));
                ValueColumn = AddColumn("Value", typeof(double));
                PointTypeColumn = AddColumn("PointType", typeof(string));
            }

            internal override void InitVars()
            {
                PointIDColumn = Columns["PointID"];
                TimeColumn = Columns["Time"];
                ValueColumn = Columns["Value"];
                PointTypeColumn = Columns["PointType"];
            }

            /// <summary>
            /// Only row creation is typed here; rows enter the table through Rows.Add.
            /// </summary>
            public ReferencePointsRow NewReferencePointsRow() => (ReferencePointsRow)NewRow();
            protected override DataTable CreateInstance() => new ReferencePointsDataTable();
            protected override Type GetRowType() => typeof(ReferencePointsRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReferencePointsRow(builder);
        }

        public class AlgorithmDataTable : TypedTable
        {
            public AlgorithmDataTable() : base("Algorithm")
            {
                // The key column is added, but no field keeps it, so InitVars has nothing to
                // rebind.
                AddKey("AlgorithmID");
            }

            internal override void InitVars()
            {
            }

            protected override DataTable CreateInstance() => new AlgorithmDataTable();
            protected override Type GetRowType() => typeof(AlgorithmRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AlgorithmRow(builder);
        }

        public class Algorithm_GraphDataTable : TypedTable
        {
            internal DataColumn Algorithm_Graph_IDColumn;

            public Algorithm_GraphDataTable() : base("Algorithm_Graph")
            {
                // No field keeps this column, and neither column is a key.
                AddColumn("AlgorithmID", typeof(int));
                Algorithm_Graph_IDColumn = AddColumn("Algorithm_Graph_ID", typeof(int));
            }

            internal override void InitVars()
            {
                Algorithm_Graph_IDColumn = Columns["Algorithm_Graph_ID"];
            }

            protected override DataTable CreateInstance() => new Algorithm_GraphDataTable();
            protected override Type GetRowType() => typeof(Algorithm_GraphRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Algorithm_GraphRow(builder);
        }

        public class DiagramRow : DataRow
        {
            private readonly DiagramDataTable table;

            internal DiagramRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the typed table so each property can read its column field.
                table = (DiagramDataTable)Table;
            }

            /// <summary>
            /// Each getter casts the stored value, so reading a column that holds DBNull throws
            /// InvalidCastException.
            /// </summary>
            public int DiagramID { get => (int)this[table.DiagramIDColumn]; set => this[table.DiagramIDColumn] = value; }
            public string DiagramType { get => (string)this[table.DiagramTypeColumn]; set => this[table.DiagramTypeColumn] = value; }
            public string Path { get => (string)this[table.PathColumn]; set => this[table.PathColumn] = value; }
            public string PathText { get => (string)this[table.PathTextColumn]; set => this[table.PathTextColumn] = value; }
            public double Stoptime { get => (double)this[table.StoptimeColumn]; set => this[table.StoptimeColumn] = value; }
            public string StoptimeUnit { get => (string)this[table.StoptimeUnitColumn]; set => this[table.StoptimeUnitColumn] = value; }

            /// <summary>
            /// The relation name must match the one added in the data set constructor; the array
            /// holds the graphs whose DiagramID equals this row's ID.
            /// </summary>
            public GraphRow[] GetGraphRows() => (GraphRow[])GetChildRows(Table.ChildRelations["Diagram_Graph"]);
        }

        public class GraphRow : DataRow
        {
            private readonly GraphDataTable table;

            internal GraphRow(DataRowBuilder rb) : base(rb)
            {
                table = (GraphDataTable)Table;
            }

            public int GraphID { get => (int)this[table.GraphIDColumn]; set => this[table.GraphIDColumn] = value; }
            public int DiagramID { get => (int)this[table.DiagramIDColumn]; set => this[table.DiagramIDColumn] = value; }
            public string GraphName { get => (string)this[table.GraphNameColumn]; set => this[table.GraphNameColumn] = value; }
            public string GraphText { get => (string)this[table.GraphTextColumn]; set => this[table.GraphTextColumn] = value; }
            public string Attribute { get => (string)this[table.AttributeColumn]; set => this[table.AttributeColumn] = value; }
            /// <summary>
            /// Reads true for rows created with the column default; IsVisibleNull tells whether the
            /// value has been set to DBNull.
            /// </summary>
            public bool Visible { get => (bool)this[table.VisibleColumn]; set => this[table.VisibleColumn] = value; }
            public string UnitText { get => (string)this[table.UnitTextColumn]; set => this[table.UnitTextColumn] = value; }
            public double Minimum { get => (double)this[table.MinimumColumn]; set => this[table.MinimumColumn] = value; }
            public double Maximum { get => (double)this[table.MaximumColumn]; set => this[table.MaximumColumn] = value; }
            public double DefaultValue { get => (double)this[table.DefaultValueColumn]; set => this[table.DefaultValueColumn] = value; }
            public string ValuePrecision { get => (string)this[table.ValuePrecisionColumn]; set => this[table.ValuePrecisionColumn] = value; }
            public string TimePrecision { get => (string)this[table.TimePrecisionColumn]; set => this[table.TimePrecisionColumn] = value; }
            public string TimeUnit { get => (string)this[table.TimeUnitColumn]; set => this[table.TimeUnitColumn] = value; }
            public string Functions { get => (string)this[table.FunctionsColumn]; set => this[table.FunctionsColumn] = value; }

            public bool IsVisibleNull() => IsNull(table.VisibleColumn);
            /// <summary>
            /// The points whose GraphID equals this graph's ID.
            /// </summary>
            public PointsRow[] GetPointsRows() => (PointsRow[])GetChildRows(Table.ChildRelations["Graph_Points"]);
        }

        public class PointsRow : DataRow
        {
            private readonly PointsDataTable table;

            internal PointsRow(DataRowBuilder rb) : base(rb)
            {
                table = (PointsDataTable)Table;
            }

            public int PointID { get => (int)this[table.PointIDColumn]; set => this[table.PointIDColumn] = value; }
            public int GraphID { get => (int)this[table.GraphIDColumn]; set => this[table.GraphIDColumn] = value; }
            public double Time { get => (double)this[table.TimeColumn]; set => this[table.TimeColumn] = value; }
            public double Value { get => (double)this[table.ValueColumn]; set => this[table.ValueColumn] = value; }
            public string PointType { get => (string)this[table.PointTypeColumn]; set => this[table.PointTypeColumn] = value; }

            /// <summary>
            /// The reference points whose PointID equals this point's ID.
            /// </summary>
            public ReferencePointsRow[] GetReferencePointsRows() => (ReferencePointsRow[])GetChildRows(Table.ChildRelations["Points_ReferencePoints"]);
        }

        public class ReferencePointsRow : DataRow
        {
            private readonly ReferencePointsDataTable table;

            internal ReferencePointsRow(DataRowBuilder rb) : base(rb)
            {
                table = (ReferencePointsDataTable)Table;
            }

            public int PointID { get => (int)this[table.PointIDColumn]; set => this[table.PointIDColumn] = value; }
            public double Time { get => (double)this[table.TimeColumn]; set => this[table.TimeColumn] = value; }
            public double Value { get => (double)this[table.ValueColumn]; set => this[table.ValueColumn] = value; }
            public string PointType { get => (string)this[table.PointTypeColumn]; set => this[table.PointTypeColumn] = value; }
        }

        public class AlgorithmRow : DataRow
        {
            /// <summary>
            /// Carries only the key column, which has no typed accessor.
            /// </summary>
            internal AlgorithmRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class Algorithm_GraphRow : DataRow
        {
            private readonly Algorithm_GraphDataTable table;

            internal Algorithm_GraphRow(DataRowBuilder rb) : base(rb)
            {
                table = (Algorithm_GraphDataTable)Table;
            }

            /// <summary>
            /// Only Algorithm_Graph_ID is exposed; the AlgorithmID column has no accessor.
            /// </summary>
            public int Algorithm_Graph_ID { get => (int)this[table.Algorithm_Graph_IDColumn]; set => this[table.Algorithm_Graph_IDColumn] = value; }
        }
    }
}
