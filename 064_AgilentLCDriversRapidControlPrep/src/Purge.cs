/*
 * Purge is a WinForms user control that edits one PurgeType object through data binding. The
 * constructor builds the designer controls, then creates a single binding source typed to
 * PurgeType and fills the purge-mode list. It then ties every editor to that source: values are
 * two-way, while the Enabled, Visible and input mask settings only flow from the object to the
 * controls. SetData later hands the object to the source, and the controls then show and edit it.
 */
#region Namespaces

using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;

#endregion

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    /// <summary>
    /// The Purge Parameter related UI control.
    /// </summary>
    public partial class Purge : CommonBaseControl
    {
        #region Members
        /// <summary>
        /// Every binding made in the constructor goes through this one source, so changing its
        /// DataSource in SetData moves all of them to the new object at once.
        /// </summary>
        private readonly BindingSource m_bindingSourcePurgetType;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Purge"/> class.
        /// </summary>
        public Purge()
        {
            // This must run first because it creates the editors and labels; the binding code
            // below would otherwise dereference null fields and throw.
            this.InitializeComponent();

            //initialize the Binding concerns
            this.m_bindingSourcePurgetType = this.CreateBindingSource(
                typeof(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeType));

            //set the ComboBoxEditor(PurgeMode) list items
            this.ultraComboEditorPurgeModeA.DataSource =
                Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PumpSubDeviceSettingType.GetPurgeModeEnumStringList();
            // Each item in the mode list has DisplayText, which is shown in the drop-down, and
            // Value, which is what the combo's Value returns and so what the PurgeMode binding
            // below stores.
            this.ultraComboEditorPurgeModeA.DisplayMember = "DisplayText";
            this.ultraComboEditorPurgeModeA.ValueMember = "Value";

            //set databindings
            this.ultraComboEditorPurgeModeA.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "PurgeMode", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged writes each change of the editor's Value to the object
            // immediately, not when the control loses focus or validates.
            this.tallalorNumericEditorPurgeFlow.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "Flow", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            // This binding is one-way (Never), so the editor's Enabled state follows
            // DurationValueSpecified and never writes back. For example, when
            // DurationValueSpecified is false the duration editor is greyed out while its Value
            // binding stays active.
            this.ultraNumericEditorPurgeDurationA.DataBindings.Add("Enabled",
                                                       this.m_bindingSourcePurgetType,
                                                       "DurationValueSpecified", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeDurationA.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "DurationValue", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            // This binding is two-way, but the designer makes this editor ReadOnly, so in practice
            // CompositionA only reaches the screen from the object.
            this.ultraNumericEditorPurgeFlowCompA.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionA", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorPurgeFlowCompB.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionB", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorPurgeFlowCompC.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionC", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorPurgeFlowCompD.DataBindings.Add("Value",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionD", true,
                             DataSourceUpdateMode.OnPropertyChanged);

            // The C and D editors and their channel labels are bound to the same Specified flags.
            // This makes a channel's label and editor appear and disappear together.
            this.ultraNumericEditorPurgeFlowCompC.DataBindings.Add("Visible",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionCSpecified", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeFlowCompD.DataBindings.Add("Visible",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionDSpecified", true,
                             DataSourceUpdateMode.Never);
            // This mirrors the channel C editor's visibility binding above, so the label never
            // shows without its editor.
            this.ultraLabelPurgeChannelC.DataBindings.Add("Visible",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionCSpecified", true,
                             DataSourceUpdateMode.Never);
            this.ultraLabelPurgeChannelD.DataBindings.Add("Visible",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionDSpecified", true,
                             DataSourceUpdateMode.Never);


            // The object's InputMask properties override the designer's fixed "{double:2.1}" mask
            // once an item is bound. They are one-way because the user never edits the mask.
            this.ultraNumericEditorPurgeFlowCompA.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionA_InputMask", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeFlowCompB.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionB_InputMask", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeFlowCompC.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionC_InputMask", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeFlowCompD.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "CompositionD_InputMask", true,
                             DataSourceUpdateMode.Never);
            this.ultraNumericEditorPurgeDurationA.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "DurationValue_InputMask", true,
                             DataSourceUpdateMode.Never);
            this.tallalorNumericEditorPurgeFlow.DataBindings.Add("MaskInput",
                                                       this.m_bindingSourcePurgetType,
                                                       "Flow_InputMask", true,
                             DataSourceUpdateMode.Never);
         }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void SetData(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeType data)
        {
            // Replacing the DataSource retargets every binding made in the constructor, so the
            // controls reload their values, masks, visibility and enabled state from the new
            // object.
            this.m_bindingSourcePurgetType.DataSource = data;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal proceed when no component container exists;
            // base.Dispose then releases the child controls.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
