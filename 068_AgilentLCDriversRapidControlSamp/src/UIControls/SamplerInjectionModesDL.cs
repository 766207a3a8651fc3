/*
 * A WinForms user control that edits a sampler method's injection settings through data binding:
 * injection mode and volume, needle wash, working loop and its capacity, and overfill factor and
 * loop filling. The constructor creates binding sources whose data sources are types, so every
 * control binding can be declared before any real object exists. SetData later replaces those
 * types with a SamplerMethod, its Injection and its Overfill. The needle-wash source is chained to
 * the injection source, so it follows whichever injection object is current.
 * SetFocusToDefaultControl depends on SetData having run, because it reads the stored injection
 * object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    public partial class SamplerInjectionModesDL : CommonBaseControl, IDefaultFocusControl
    {
        private BindingSource m_bindingSourceMethod;
        private BindingSource m_bindingSourceOverfill;
        private BindingSource m_bindingSourceInjection;
        private BindingSource m_bindingSourceNeedleWash;
        /// <summary>
        /// Injection object from the last SetData call; it stays null until then, and
        /// SetFocusToDefaultControl reads its input mask.
        /// </summary>
        private InjectionType m_data;

        #region Form Designer
        public SamplerInjectionModesDL()
        {
            // initialize all the UI components.
            InitializeComponent();

            // Initialize the member variables.
            m_bindingSourceInjection = this.CreateBindingSource();
            // A Type as DataSource gives the binding source the property list of InjectionType,
            // which lets the bindings below resolve their property names before SetData supplies
            // an instance.
            m_bindingSourceInjection.DataSource = typeof(InjectionType);

            m_bindingSourceNeedleWash = this.CreateBindingSource();
            // Chaining to the injection source with DataMember "NeedleWash" makes this source
            // expose the NeedleWash property of the current injection object, so SetData never
            // assigns it directly.
            m_bindingSourceNeedleWash.DataSource = m_bindingSourceInjection;
            m_bindingSourceNeedleWash.DataMember = "NeedleWash";

            m_bindingSourceMethod = this.CreateBindingSource();
            m_bindingSourceMethod.DataSource = typeof(SamplerMethod);

            m_bindingSourceOverfill = this.CreateBindingSource();
            // The overfill source gets its property list from the IOverfill interface, since
            // SetData binds it to data.Injection.Overfill.
            m_bindingSourceOverfill.DataSource = typeof(IOverfill);

            //Initialization Constraints.
            ultraOptionSetInjectionMode.DataSource = SamplerMethod.GetInjectionModeEnumStringList();
            // Each option shows DisplayText, and its Value is what the binding writes into
            // InjectionMode.
            ultraOptionSetInjectionMode.DisplayMember = "DisplayText";
            ultraOptionSetInjectionMode.ValueMember = "Value";

            //Bindings
            this.ultraOptionSetInjectionMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjection, "InjectionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorInjectionVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjection, "InjectionVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Enabled bindings use DataSourceUpdateMode.Never, so they only flow from the data
            // object to the control; value bindings use OnPropertyChanged and push each edit back
            // as soon as the control's value changes.
            this.ultraNumericEditorInjectionVolume.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceInjection, "InjectionVolumeEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraGroupBoxNeedleWash.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceInjection, "NeedleWashSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            //Initialization Constraints.
            ultraComboVialType.DataSource = SamplerMethod.GetNeedleWashLocationEnumStringList();
            ultraComboVialType.DisplayMember = "DisplayText";
            ultraComboVialType.ValueMember = "Value";
            this.ultraComboVialType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceNeedleWash, "NeedleWashLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The first list column is sized to the combo's width, and the second column and the
            // headers are hidden, so the dropdown shows a single column.
            ultraComboVialType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboVialType.Width;
            ultraComboVialType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboVialType.DisplayLayout.Bands[0].ColHeadersVisible = false;
            //Bindings
            this.ultraTextEditorLocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceNeedleWash, "UIWashPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditorLocation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceNeedleWash, "WashPositionSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraNumericEditorTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceNeedleWash, "WashTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTime.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceNeedleWash, "WashTimeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraNumericEditorRepeat.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceNeedleWash, "WashCycles", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorRepeat.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceNeedleWash, "WashCyclesSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Initialize ultraComboLoop
            ultraComboLoop.DisplayMember = "DisplayText";
            ultraComboLoop.ValueMember = "Value";
            ultraComboLoop.DataSource = SamplerMethod.GetLoopEnumStringList();
            // Bind Working Loop to selected loop
            this.ultraComboLoop.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value", this.m_bindingSourceMethod, "WorkingLoop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraComboLoop.DataBindings.Add(new System.Windows.Forms.Binding(
                "Enabled", this.m_bindingSourceMethod, "WorkingLoopSelectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // Same single-column layout as the vial type combo; the first column's width is taken
            // from ultraComboVialType.
            ultraComboLoop.DisplayLayout.Bands[0].Columns[0].Width = ultraComboVialType.Width;
            ultraComboLoop.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboLoop.DisplayLayout.Bands[0].ColHeadersVisible = false;
            // Read-only label text taken from WorkingLoopCapacityDisplayValue; Never means the
            // label never writes back.
            this.ultraLabelLoopVolume.DataBindings.Add(new System.Windows.Forms.Binding(
                "Text", this.m_bindingSourceMethod, "WorkingLoopCapacityDisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.tallalorNumericEditorOverfillFactor.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value", this.m_bindingSourceOverfill, "Factor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorOverfillFactor.DataBindings.Add(new System.Windows.Forms.Binding(
                "Enabled", this.m_bindingSourceOverfill, "FactorSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            ultraOptionSetLoopFilling.DataSource = SamplerMethod.GetLoopFillingEnumStringList();
            ultraOptionSetLoopFilling.DisplayMember = "DisplayText";
            ultraOptionSetLoopFilling.ValueMember = "Value";
            this.ultraOptionSetLoopFilling.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value", this.m_bindingSourceOverfill, "LoopFilling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); 
        }
        #endregion

        /// <summary>
        /// Rebinds the three root sources to live objects; the needle-wash source follows through
        /// its chain. A null data or a null data.Injection throws NullReferenceException.
        /// </summary>
        public void SetData(SamplerMethod data)
        {
            m_bindingSourceMethod.DataSource = data;
            m_bindingSourceOverfill.DataSource = data.Injection.Overfill;
            m_bindingSourceInjection.DataSource = data.Injection;
            // Kept so SetFocusToDefaultControl can read the input mask without going through a
            // binding source.
            m_data = data.Injection;
        }

        #region IDefaultFocusControl Members
        /// <summary>
        /// Matches SetFocusToDefaultControl's signature so the method can be passed to Invoke.
        /// </summary>
        private delegate void FocusDelegate();

        public void SetFocusToDefaultControl()
        {
            // Called from a non-UI thread, the method re-enters itself on the control's thread
            // through Invoke and waits until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new FocusDelegate(SetFocusToDefaultControl));
            }
            else
            {
                ultraNumericEditorInjectionVolume.Focus();
                // Replaces the designer's "{double:5.2}" mask with the mask from the bound
                // injection object; if SetData has not run, m_data is null and this line throws.
                ultraNumericEditorInjectionVolume.MaskInput = m_data.InjectionVolume_InputMask;
                // Selecting all the text lets the first keystroke replace the current volume.
                this.ultraNumericEditorInjectionVolume.SelectAll();
            }
        }
        #endregion
    }
}
