// Stand-in for the Infragistics grid column: a property of the bound items with how the grid shows and edits it.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private int minWidth;
        private Activation cellActivation;
        private ValueList valueList;
        private ColumnStyle style;
        private string format;
        private EmbeddableEditorBase editor;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo();
            CellAppearance = new Appearance();
        }

        public UltraGridColumn(string key, int index) : this(key)
        {
        }

        public UltraGridColumn(string key, int index, object valueList, int sortedIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            this.valueList = valueList as ValueList;
            SortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; private set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        public Appearance CellAppearance { get; set; }

        public bool Hidden { get { return hidden; } set { hidden = value; OnChanged(); } }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; OnChanged(); } }
        public int MaxWidth { get; set; }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; OnChanged(); } }
        public ValueList ValueList { get { return valueList; } set { valueList = value; OnChanged(); } }
        public ColumnStyle Style { get { return style; } set { style = value; OnChanged(); } }
        public string Format { get { return format; } set { format = value; OnChanged(); } }
        public Nullable Nullable { get; set; }
        public string NullText { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object DefaultCellValue { get; set; }
        public InvalidValueBehavior InvalidValueBehavior { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public bool ProportionalResize { get; set; }
        public bool LockedWidth { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }

        /// <summary>The control that edits this column's cells (a text editor with its buttons).</summary>
        public System.ComponentModel.Component EditorComponent { get; set; }

        /// <summary>Set by designer code beside ApplyResources; it carries no value.</summary>
        public string ForceApplyResources { get; set; }

        /// <summary>The editor of the column's cells; boolean columns edit with a check editor.</summary>
        public EmbeddableEditorBase Editor
        {
            get
            {
                UltraGrid grid = Band != null && Band.Layout != null ? Band.Layout.Grid : null;
                if (editor == null)
                    editor = DataType == typeof(bool) ? new CheckEditor(grid) : new EmbeddableEditorBase(grid);
                if (editor.Grid == null)
                    editor.Grid = grid;
                return editor;
            }
            set { editor = value; }
        }

        public Type DataType
        {
            get { return Property != null ? Property.PropertyType : typeof(object); }
        }

        /// <summary>The bound items' property this column shows, or null for a column without data.</summary>
        internal PropertyDescriptor Property { get; set; }

        /// <summary>The input mask the column's cells are edited with.</summary>
        public string MaskInput { get; set; }

        /// <summary>The position of the column in its band.</summary>
        public int Index
        {
            get { return Band != null ? Band.Columns.IndexOf(this) : -1; }
        }

        /// <summary>The first, last, next or previous visible column of the band, seen from this one.</summary>
        public UltraGridColumn GetRelatedVisibleColumn(VisibleRelation relation)
        {
            if (Band == null)
                return null;
            var visible = new System.Collections.Generic.List<UltraGridColumn>();
            foreach (UltraGridColumn column in Band.Columns)
                if (!column.Hidden)
                    visible.Add(column);
            int position = visible.IndexOf(this);
            switch (relation)
            {
                case VisibleRelation.First: return visible.Count > 0 ? visible[0] : null;
                case VisibleRelation.Last: return visible.Count > 0 ? visible[visible.Count - 1] : null;
                case VisibleRelation.Next: return position >= 0 && position + 1 < visible.Count ? visible[position + 1] : null;
                default: return position > 0 ? visible[position - 1] : null;
            }
        }

        /// <summary>Sizes the column to fit its header and the texts of its cells.</summary>
        public void PerformAutoResize(PerformAutoSizeType autoSizeType)
        {
            if (Band != null && Band.Layout != null && Band.Layout.Grid != null)
                Band.Layout.Grid.AutoResizeColumnOf(this);
        }

        internal void OnChanged()
        {
            if (Band != null && Band.Layout != null)
                Band.Layout.OnColumnChanged(this);
        }
    }
}
