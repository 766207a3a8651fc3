/*
 * Binds one purge-channel row (mode combo, duration and flow editors) to an
 * ICommandPrepPurgingParametersType object and validates it. The base constructor calls the
 * SetupDataBinding override, which creates the binding source and wires the three editors to it.
 * SetData must follow: it plugs the data object into that source and subscribes to the object's
 * change notifications. Edits go straight back to the data object. Checks run through the base
 * CheckPurgeChannel, both on demand in ValidateInput and whenever the data object reports a
 * change.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class CommandPrepPurging : PrepPurgeChannel
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandPrepPurging()
            : base()
        {

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Set only by SetData; ValidateInput reads it without a null check, so SetData has to be
        /// called before any validation.
        /// </summary>
        private ICommandPrepPurgingParametersType m_commandPrepPurgeData;

        /// <summary>
        /// Relies on m_bindingSourceChannelA1 already existing, which the base constructor ensures
        /// by calling SetupDataBinding. The data object must implement INotifyPropertyChanged,
        /// because the result of the cast is used without a null check.
        /// </summary>
        public void SetData(ICommandPrepPurgingParametersType data)
        {
            this.m_commandPrepPurgeData = data;
            this.m_bindingSourceChannelA1.DataSource = data;

            (this.m_commandPrepPurgeData as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(ChannelA1Parameters_PropertyChanged);
        }

        /// <summary>
        /// Setup the data binding
        /// </summary>
        protected override void SetupDataBinding(UltraComboEditor ultraComboEditorChannelA,
            TallalorNumericEditor tallalorNumericEditorTimeA1, TallalorNumericEditor tallalorNumericEditorFlowA1)
        {

            // Runs from the base constructor, before this class's constructor body, so the binding
            // source exists by the time SetData assigns its DataSource.
            this.m_bindingSourceChannelA1 = base.CreateBindingSource(typeof(ICommandPrepPurgingParametersType));
            //A1 channel
            ultraComboEditorChannelA.DataBindings.Clear();
            // The combo lists the mode entries, shows each entry's DisplayText and writes the
            // selected entry's Value into PrepPurgeMode.
            ultraComboEditorChannelA.DataSource = PumpCommand_CommandPrepPurgingParametersType.GetPrepPurgeModeEnumStringList();
            ultraComboEditorChannelA.DisplayMember = "DisplayText";
            ultraComboEditorChannelA.ValueMember = "Value";
            ultraComboEditorChannelA.DataBindings.Add("Value", this.m_bindingSourceChannelA1,
                "PrepPurgeMode", true, DataSourceUpdateMode.OnPropertyChanged);

            // Value bindings use OnPropertyChanged, so each edit is pushed to the data object at
            // once and can trigger the live check below.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                this.m_bindingSourceChannelA1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
            // Mask bindings use Never: the data object decides the input format, and the editor
            // never writes it back.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput",
                this.m_bindingSourceChannelA1, "Duration_InputMask", true, DataSourceUpdateMode.Never));

            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                this.m_bindingSourceChannelA1, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput",
                this.m_bindingSourceChannelA1, "Flow_InputMask", true, DataSourceUpdateMode.Never));

            // Each editor is enabled or disabled by the data object's IsDurationUsed and
            // IsFlowUsed flags; this is one-way only.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                this.m_bindingSourceChannelA1, "IsDurationUsed", true, DataSourceUpdateMode.Never));
            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                this.m_bindingSourceChannelA1, "IsFlowUsed", true, DataSourceUpdateMode.Never));
        }

        public bool ValidateInput()
        {
            bool bResult = true;
            // Clearing first drops marks left by earlier checks, so only the current problems stay
            // visible.
            base.ClearErrorProvider();

            if (!base.CheckPurgeChannel(ChannelEnum.ChannelA, this.m_commandPrepPurgeData.Flow, this.m_commandPrepPurgeData.Flow_Unit,
                this.m_commandPrepPurgeData.Duration, this.m_commandPrepPurgeData.Duration_Unit))
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Live re-check on every property change of the data object. It acts only when the sender
        /// is a CapNanoPurgeChannelType and ignores the boolean result, so the only visible effect
        /// is the error marks.
        /// </summary>
        private void ChannelA1Parameters_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            CapNanoPurgeChannelType ch = sender as CapNanoPurgeChannelType;
            if (ch != null)
            {
                CheckPurgeChannel(PrepPurgeChannel.ChannelEnum.ChannelA, ch.Flow, ch.Flow_Unit, ch.Duration, ch.Duration_Unit);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Expose the base control's editors so outside code can reach them.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraComboEditor PrepPurgeModeComboEditor
        {
            get
            {
                return this.ultraComboEditorPurgeMode;
            }
        }

        public TallalorNumericEditor PrepPurgeFlowNumericEditor
        {
            get
            {
                return this.tallalorNumericEditorFlowA1;
            }
        }

        public TallalorNumericEditor PrepPurgeDurationNumericEditor
        {
            get
            {
                return this.tallalorNumericEditorTimeA1;
            }
        }
        #endregion
    }
}
