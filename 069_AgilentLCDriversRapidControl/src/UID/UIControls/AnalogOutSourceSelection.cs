/*
 * Shows a drop-down of analog output sources and a read-only range label, both bound through one
 * shared binding source. The constructor binds the label to the source type so that the control
 * can be built before any data exists. SetData then fills the list from the configuration, points
 * the binding source at the configuration's current source object, and binds the drop-down to that
 * object's identifier.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Chooses the module signal that the analog output puts out, from the sources the module
    /// offers, and shows the range of the chosen one.
    /// </summary>
    public class AnalogOutSourceSelection : CommonBaseControl
    {
        private readonly BindingSource m_bindingSource;
        private UltraGroupBox ultraGroupBoxAnalogOutSource;
        private UltraComboEditor ultraComboEditorAnalogOutSource;
        private UltraLabel ultraLabelRange;
        private UltraLabel ultraLabelRangeValue;

        public AnalogOutSourceSelection()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            // Binding to the type lets the label binding be created now; it stays in place when
            // SetData replaces the data source with a real object.
            m_bindingSource.DataSource = typeof(AnalogOutSourceType);
            // Never writes back, so the range text only follows whichever source object is bound.
            ultraLabelRangeValue.DataBindings.Add(new Binding("Text", m_bindingSource, "AnalogOutSourceDisplayRange", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// The list holds the "no source" entry and the sources of the configuration; choosing one
        /// sets the configuration's source by its identifier.
        /// </summary>
        public void SetData(IUIDConfiguration data)
        {
            // Without this, a second SetData call would add a second binding on Value, which
            // WinForms rejects with an exception.
            ultraComboEditorAnalogOutSource.DataBindings.Clear();
            ultraComboEditorAnalogOutSource.DataSource = data.GetAvailableAnalogOutSourceEnumList();
            ultraComboEditorAnalogOutSource.DisplayMember = "DisplayText";
            ultraComboEditorAnalogOutSource.ValueMember = "Value";
            m_bindingSource.DataSource = data.AnalogOutSource;
            ultraComboEditorAnalogOutSource.DataBindings.Add(new Binding("Value", m_bindingSource, "AnalogOutSourceIdentifier", true, DataSourceUpdateMode.OnPropertyChanged));
            // When the configuration does not specify its sources, the list still shows the
            // current choice but cannot be changed.
            ultraComboEditorAnalogOutSource.Enabled = data.AvailableAnalogOutSourcesSpecified;
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxAnalogOutSource = new UltraGroupBox();
            this.ultraComboEditorAnalogOutSource = new UltraComboEditor();
            this.ultraLabelRange = new UltraLabel();
            this.ultraLabelRangeValue = new UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBoxAnalogOutSource)).BeginInit();
            this.ultraGroupBoxAnalogOutSource.SuspendLayout();
            this.SuspendLayout();

            this.ultraComboEditorAnalogOutSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorAnalogOutSource.Location = new System.Drawing.Point(8, 22);
            this.ultraComboEditorAnalogOutSource.Name = "ultraComboEditorAnalogOutSource";
            this.ultraComboEditorAnalogOutSource.Size = new System.Drawing.Size(312, 22);

            this.ultraLabelRange.Location = new System.Drawing.Point(8, 54);
            this.ultraLabelRange.Name = "ultraLabelRange";
            this.ultraLabelRange.Size = new System.Drawing.Size(100, 22);
            this.ultraLabelRange.Text = "Range";

            this.ultraLabelRangeValue.Location = new System.Drawing.Point(110, 54);
            this.ultraLabelRangeValue.Name = "ultraLabelRangeValue";
            this.ultraLabelRangeValue.Size = new System.Drawing.Size(210, 22);

            this.ultraGroupBoxAnalogOutSource.Controls.Add(this.ultraComboEditorAnalogOutSource);
            this.ultraGroupBoxAnalogOutSource.Controls.Add(this.ultraLabelRange);
            this.ultraGroupBoxAnalogOutSource.Controls.Add(this.ultraLabelRangeValue);
            this.ultraGroupBoxAnalogOutSource.Dock = DockStyle.Fill;
            this.ultraGroupBoxAnalogOutSource.Name = "ultraGroupBoxAnalogOutSource";
            this.ultraGroupBoxAnalogOutSource.Text = "Analog Output Source";

            this.Controls.Add(this.ultraGroupBoxAnalogOutSource);
            this.Name = "AnalogOutSourceSelection";
            this.Size = new System.Drawing.Size(343, 90);
            ((ISupportInitialize)(this.ultraGroupBoxAnalogOutSource)).EndInit();
            this.ultraGroupBoxAnalogOutSource.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
