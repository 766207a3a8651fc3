/*
 * Binds one purge-channel row to an IPrepPurgeValveType object and validates it. This mirrors the
 * command variant, but the mode list comes from PumpDeviceSettings. The base constructor calls
 * SetupDataBinding, which builds the binding source and binds the mode combo, duration and flow
 * editors. SetData must be called afterwards to attach the data object and hook its
 * PropertyChanged event. ValidateInput and the change handler both check the values through the
 * base CheckPurgeChannel.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class ControlPrepPurging : PrepPurgeChannel
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPrepPurging()
            : base()
        {

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Assigned only in SetData and read without a null check in ValidateInput, so SetData has
        /// to come first.
        /// </summary>
        private IPrepPurgeValveType m_prepPurgeData;

        /// <summary>
        /// Needs the binding source that the base constructor created through SetupDataBinding. The
        /// object passed in must implement INotifyPropertyChanged; otherwise the cast yields null
        /// and the subscription throws.
        /// </summary>
        public void SetData(IPrepPurgeValveType data)
        {
            this.m_prepPurgeData = data;
            this.m_bindingSourceChannelA1.DataSource = data;

            (this.m_prepPurgeData as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(ChannelA1Parameters_PropertyChanged);
        }

        /// <summary>
        /// Setup the data binding
        /// </summary>
        protected override void SetupDataBinding(UltraComboEditor ultraComboEditorChannelA,
            TallalorNumericEditor tallalorNumericEditorTimeA1, TallalorNumericEditor tallalorNumericEditorFlowA1)
        {

            // Called from the base constructor, ahead of this constructor's body; SetData depends
            // on the source created here.
            this.m_bindingSourceChannelA1 = base.CreateBindingSource(typeof(IPrepPurgeValveType));
            //A1 channel
            ultraComboEditorChannelA.DataBindings.Clear();
            // Mode entries expose DisplayText for display and Value for storage in PrepPurgeMode.
            ultraComboEditorChannelA.DataSource = PumpDeviceSettings.GetPrepPurgeModeEnumStringList();
            ultraComboEditorChannelA.DisplayMember = "DisplayText";
            ultraComboEditorChannelA.ValueMember = "Value";
            ultraComboEditorChannelA.DataBindings.Add("Value", this.m_bindingSourceChannelA1,
                "PrepPurgeMode", true, DataSourceUpdateMode.OnPropertyChanged);

            // The two-way Value bindings use OnPropertyChanged, so each keystroke reaches the data
            // object right away.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                this.m_bindingSourceChannelA1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
            // The input mask comes from the data object and is never written back.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput",
                this.m_bindingSourceChannelA1, "Duration_InputMask", true, DataSourceUpdateMode.Never));

            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                this.m_bindingSourceChannelA1, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput",
                this.m_bindingSourceChannelA1, "Flow_InputMask", true, DataSourceUpdateMode.Never));

            // The Enabled state of each editor follows IsDurationUsed or IsFlowUsed on the data
            // object.
            tallalorNumericEditorTimeA1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                this.m_bindingSourceChannelA1, "IsDurationUsed", true, DataSourceUpdateMode.Never));
            tallalorNumericEditorFlowA1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                this.m_bindingSourceChannelA1, "IsFlowUsed", true, DataSourceUpdateMode.Never));
        }

        public bool ValidateInput()
        {
            bool bResult = true;
            // Resets every mark first, so fixed fields lose their earlier errors before the new
            // check runs.
            base.ClearErrorProvider();

            if (!base.CheckPurgeChannel(ChannelEnum.ChannelA, this.m_prepPurgeData.Flow, this.m_prepPurgeData.Flow_Unit,
                this.m_prepPurgeData.Duration, this.m_prepPurgeData.Duration_Unit))
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Re-validates whenever the data object changes. It only does so when the sender is a
        /// CapNanoPurgeChannelType, and it discards the result, leaving only the error marks
        /// visible.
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
        /// Give outside code access to the inherited editor controls.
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
