/*
 * Edits one injection and its needle wash through two chained binding sources, so SetData only has
 * to replace the outer source's data. The needle wash source reads the NeedleWash member of
 * whatever injection the outer source holds, and every control is bound in the constructor against
 * the InjectionType schema before any data arrives. Value bindings write back on each change;
 * Enabled and unit bindings only read, so the business object decides which fields are editable.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// Injection of the well plate samplers: injection mode and volume, and the needle wash with its
    /// location, time and repeat count.
    /// </summary>
    public class SamplerInjectionModesWPS : CommonBaseControl, IDefaultFocusControl
    {
        private BindingSource m_bindingSourceInjection;
        private BindingSource m_bindingSourceNeedleWash;
        /// <summary>
        /// Kept only to fetch the volume input mask when focus is set; null until SetData runs.
        /// </summary>
        private InjectionType m_data;

        private UltraGroupBox ultraGroupBoxInjection;
        private UltraOptionSet ultraOptionSetInjectionMode;
        private UltraLabel ultraLabelVolume;
        private TallalorNumericEditor ultraNumericEditorInjectionVolume;
        private UltraLabel ultraLabelVolumeUnit;
        private UltraGroupBox ultraGroupBoxNeedleWash;
        private UltraLabel ultraLabelMode;
        private UltraCombo ultraComboVialType;
        private UltraLabel ultraLabelLocation;
        private UltraTextEditor ultraTextEditorLocation;
        private UltraLabel ultraLabelTime;
        private TallalorNumericEditor ultraNumericEditorTime;
        private UltraLabel ultraLabelRepeat;
        private TallalorNumericEditor ultraNumericEditorRepeat;

        public SamplerInjectionModesWPS()
        {
            InitializeComponent();

            m_bindingSourceInjection = this.CreateBindingSource();
            // Binding to the type gives the source a schema, so the bindings below can be made
            // before SetData supplies an object.
            m_bindingSourceInjection.DataSource = typeof(InjectionType);

            m_bindingSourceNeedleWash = this.CreateBindingSource();
            m_bindingSourceNeedleWash.DataSource = m_bindingSourceInjection;
            // Chained to the injection source: when its current item changes, this source follows
            // that item's NeedleWash.
            m_bindingSourceNeedleWash.DataMember = "NeedleWash";

            ultraOptionSetInjectionMode.DataSource = SamplerMethod.GetInjectionModeEnumStringList();
            ultraOptionSetInjectionMode.DisplayMember = "DisplayText";
            ultraOptionSetInjectionMode.ValueMember = "Value";
            ultraOptionSetInjectionMode.DataBindings.Add(new Binding("Value", m_bindingSourceInjection, "InjectionMode", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraNumericEditorInjectionVolume.DataBindings.Add(new Binding("Value", m_bindingSourceInjection, "InjectionVolume", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorInjectionVolume.DataBindings.Add(new Binding("Enabled", m_bindingSourceInjection, "InjectionVolumeEnabled", true, DataSourceUpdateMode.Never));
            ultraLabelVolumeUnit.DataBindings.Add(new Binding("Text", m_bindingSourceInjection, "InjectionVolume_Unit", true, DataSourceUpdateMode.Never));

            // The whole needle wash group, with every control in it, is disabled while the
            // injection has no needle wash specified.
            ultraGroupBoxNeedleWash.DataBindings.Add(new Binding("Enabled", m_bindingSourceInjection, "NeedleWashSpecified", true, DataSourceUpdateMode.Never));

            ultraComboVialType.DataSource = SamplerMethod.GetNeedleWashLocationEnumStringList();
            ultraComboVialType.DisplayMember = "DisplayText";
            ultraComboVialType.ValueMember = "Value";
            ultraComboVialType.DataBindings.Add(new Binding("Value", m_bindingSourceNeedleWash, "NeedleWashLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            // The drop-down shows only the first column, widened to the combo's own width; the
            // second column and the headers are hidden.
            ultraComboVialType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboVialType.Width;
            ultraComboVialType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboVialType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Location binds to UIWashPosition and is enabled only while WashPositionSpecified is
            // true; time and repeat follow the same pattern with their own flags.
            ultraTextEditorLocation.DataBindings.Add(new Binding("Text", m_bindingSourceNeedleWash, "UIWashPosition", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraTextEditorLocation.DataBindings.Add(new Binding("Enabled", m_bindingSourceNeedleWash, "WashPositionSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorTime.DataBindings.Add(new Binding("Value", m_bindingSourceNeedleWash, "WashTime", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorTime.DataBindings.Add(new Binding("Enabled", m_bindingSourceNeedleWash, "WashTimeSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorRepeat.DataBindings.Add(new Binding("Value", m_bindingSourceNeedleWash, "WashCycles", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorRepeat.DataBindings.Add(new Binding("Enabled", m_bindingSourceNeedleWash, "WashCyclesSpecified", true, DataSourceUpdateMode.Never));
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxInjection = new UltraGroupBox();
            this.ultraOptionSetInjectionMode = new UltraOptionSet();
            this.ultraLabelVolume = new UltraLabel();
            this.ultraNumericEditorInjectionVolume = new TallalorNumericEditor();
            this.ultraLabelVolumeUnit = new UltraLabel();
            this.ultraGroupBoxNeedleWash = new UltraGroupBox();
            this.ultraLabelMode = new UltraLabel();
            this.ultraComboVialType = new UltraCombo();
            this.ultraLabelLocation = new UltraLabel();
            this.ultraTextEditorLocation = new UltraTextEditor();
            this.ultraLabelTime = new UltraLabel();
            this.ultraNumericEditorTime = new TallalorNumericEditor();
            this.ultraLabelRepeat = new UltraLabel();
            this.ultraNumericEditorRepeat = new TallalorNumericEditor();
            this.SuspendLayout();

            this.ultraGroupBoxInjection.Text = "Injection";
            this.ultraGroupBoxInjection.SetBounds(3, 3, 394, 120);
            this.ultraOptionSetInjectionMode.Name = "ultraOptionSetInjectionMode";
            this.ultraOptionSetInjectionMode.SetBounds(8, 20, 200, 60);
            this.ultraLabelVolume.Text = "Injection volume";
            this.ultraLabelVolume.SetBounds(8, 88, 120, 20);
            this.ultraNumericEditorInjectionVolume.Name = "ultraNumericEditorInjectionVolume";
            this.ultraNumericEditorInjectionVolume.MaskInput = "{double:5.2}";
            this.ultraNumericEditorInjectionVolume.SetBounds(136, 86, 100, 22);
            this.ultraLabelVolumeUnit.SetBounds(242, 88, 60, 20);
            this.ultraGroupBoxInjection.Controls.AddRange(new Control[] {
                this.ultraOptionSetInjectionMode, this.ultraLabelVolume, this.ultraNumericEditorInjectionVolume, this.ultraLabelVolumeUnit });

            this.ultraGroupBoxNeedleWash.Text = "Needle Wash";
            this.ultraGroupBoxNeedleWash.SetBounds(3, 129, 394, 150);
            this.ultraLabelMode.Text = "Mode";
            this.ultraLabelMode.SetBounds(8, 22, 120, 20);
            this.ultraComboVialType.Name = "ultraComboVialType";
            this.ultraComboVialType.SetBounds(136, 20, 200, 22);
            this.ultraLabelLocation.Text = "Location";
            this.ultraLabelLocation.SetBounds(8, 52, 120, 20);
            this.ultraTextEditorLocation.Name = "ultraTextEditorLocation";
            this.ultraTextEditorLocation.SetBounds(136, 50, 200, 22);
            this.ultraLabelTime.Text = "Time";
            this.ultraLabelTime.SetBounds(8, 82, 120, 20);
            this.ultraNumericEditorTime.Name = "ultraNumericEditorTime";
            this.ultraNumericEditorTime.SetBounds(136, 80, 100, 22);
            this.ultraLabelRepeat.Text = "Repeat";
            this.ultraLabelRepeat.SetBounds(8, 112, 120, 20);
            this.ultraNumericEditorRepeat.Name = "ultraNumericEditorRepeat";
            this.ultraNumericEditorRepeat.SetBounds(136, 110, 100, 22);
            this.ultraGroupBoxNeedleWash.Controls.AddRange(new Control[] {
                this.ultraLabelMode, this.ultraComboVialType, this.ultraLabelLocation, this.ultraTextEditorLocation,
                this.ultraLabelTime, this.ultraNumericEditorTime, this.ultraLabelRepeat, this.ultraNumericEditorRepeat });

            this.Controls.Add(this.ultraGroupBoxInjection);
            this.Controls.Add(this.ultraGroupBoxNeedleWash);
            this.Name = "SamplerInjectionModesWPS";
            this.Size = new System.Drawing.Size(400, 290);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the given injection; its needle wash follows through the chained binding source.
        /// </summary>
        public void SetData(InjectionType data)
        {
            // Setting DataSource replaces the schema type with the object and rebinds all
            // controls, the needle wash ones through the chain. SetFocusToDefaultControl reads
            // m_data, so it needs SetData to have run with an object.
            m_bindingSourceInjection.DataSource = data;
            m_data = data;
        }

        #region IDefaultFocusControl Members

        private delegate void FocusDelegate();

        public void SetFocusToDefaultControl()
        {
            if (this.InvokeRequired)
            {
                // Re-runs itself on the control's thread when called from another one.
                this.Invoke(new FocusDelegate(SetFocusToDefaultControl));
                return;
            }
            ultraNumericEditorInjectionVolume.Focus();
            // The mask comes from the current data each time focus is set, replacing the
            // {double:5.2} set in InitializeComponent; SelectAll follows so typing replaces the
            // whole value.
            ultraNumericEditorInjectionVolume.MaskInput = m_data.InjectionVolume_InputMask;
            ultraNumericEditorInjectionVolume.SelectAll();
        }

        #endregion
    }
}
