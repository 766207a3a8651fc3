// Stand-in for the Infragistics grid layout: bands, columns, rows and display settings of a grid or grid combo.
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly Control owner;
        private readonly ConditionalWeakTable<object, UltraGridRow> rows = new ConditionalWeakTable<object, UltraGridRow>();
        private IList list;

        internal UltraGridLayout(Control owner)
        {
            this.owner = owner;
            Bands = new BandsCollection(this);
            Rows = new RowsCollection(this);
            Override = new UltraGridOverride(this, null);
            Appearance = new Appearance();
            GroupByBox = new GroupByBox();
            ValueLists = new ValueListsCollection();
            EmptyRowSettings = new EmptyRowSettings();
        }

        public BandsCollection Bands { get; private set; }

        /// <summary>Designer code adds its bands here; they are the layout's bands.</summary>
        public BandsCollection BandsSerializer { get { return Bands; } }

        public RowsCollection Rows { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public Appearance Appearance { get; set; }
        public GroupByBox GroupByBox { get; private set; }
        public ValueListsCollection ValueLists { get; private set; }
        public EmptyRowSettings EmptyRowSettings { get; private set; }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; OnChanged(); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public Scrollbars Scrollbars { get { return scrollbars; } set { scrollbars = value; OnChanged(); } }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }

        private AutoFitStyle autoFitStyle;
        private Scrollbars scrollbars;

        /// <summary>The active row of the grid, or the selected row of a grid combo.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                if (Grid != null)
                    return Grid.ActiveRow;
                UltraCombo combo = owner as UltraCombo;
                return combo != null ? combo.SelectedRow : null;
            }
        }

        /// <summary>The element of the whole grid; it knows the element the mouse entered last.</summary>
        public UIElement UIElement
        {
            get { return Grid != null ? Grid.LayoutElement : null; }
        }

        internal UltraGrid Grid
        {
            get { return owner as UltraGrid; }
        }

        internal IList List
        {
            get { return list; }
        }

        internal UltraGridBand Band
        {
            get
            {
                if (Bands.Count == 0)
                    Bands.Add(new UltraGridBand(string.Empty, -1));
                return Bands[0];
            }
        }

        /// <summary>Takes the rows from the data source and a column for each of its item properties.</summary>
        internal void Bind(object dataSource, string dataMember)
        {
            list = null;
            if (dataSource == null)
                return;
            object source = string.IsNullOrEmpty(dataMember) ? dataSource : ListBindingHelper.GetList(dataSource, dataMember);
            list = ListBindingHelper.GetList(source) as IList;
            string key = BandKey(dataSource, dataMember);
            if (Bands.Count == 0)
                Bands.Add(new UltraGridBand(key, -1));
            else if (string.IsNullOrEmpty(Bands[0].Key))
                Bands[0].Key = key; // the root band made before binding takes the name of the bound list
            UltraGridBand band = Band;
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
            {
                if (typeof(IList).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string) && !property.PropertyType.IsArray)
                    continue;
                UltraGridColumn column = band.Columns.Exists(property.Name) ? band.Columns[property.Name] : band.Columns.Add(property.Name);
                column.Property = property;
            }
        }

        /// <summary>Whether the root band has a column for any item property of the list.</summary>
        internal bool HasColumnsOf(object dataSource, string dataMember)
        {
            if (dataSource == null || Bands.Count == 0)
                return false;
            object source = string.IsNullOrEmpty(dataMember) ? dataSource : ListBindingHelper.GetList(dataSource, dataMember);
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
                if (Band.Columns.Exists(property.Name))
                    return true;
            return false;
        }

        /// <summary>
        /// The root band's key: the data member, that of a binding source, else the name of the
        /// typed list or of its item type.
        /// </summary>
        private static string BandKey(object dataSource, string dataMember)
        {
            BindingSource bindingSource = dataSource as BindingSource;
            if (string.IsNullOrEmpty(dataMember) && bindingSource != null)
                dataMember = bindingSource.DataMember;
            if (!string.IsNullOrEmpty(dataMember))
                return dataMember;
            // A binding source over a type names the type (Mono's binding source names "Object").
            if (bindingSource != null && bindingSource.DataSource is Type)
                return ((Type)bindingSource.DataSource).Name;
            ITypedList typedList = dataSource as ITypedList;
            return typedList != null ? typedList.GetListName(null) : ListBindingHelper.GetListItemType(dataSource).Name;
        }

        internal UltraGridRow RowOf(object item)
        {
            if (item == null)
                return null;
            if (item.GetType().IsValueType)
                return new UltraGridRow(this, item);
            return rows.GetValue(item, i => new UltraGridRow(this, i));
        }

        internal void OnChanged()
        {
            if (Grid != null)
                Grid.ApplyLayout();
        }

        internal void OnColumnChanged(UltraGridColumn column)
        {
            if (Grid != null)
                Grid.ApplyColumn(column);
        }
    }
}
