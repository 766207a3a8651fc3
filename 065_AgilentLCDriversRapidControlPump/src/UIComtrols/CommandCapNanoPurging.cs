using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;




namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Passive UI control for the PumpCommandCapNanoPurging
    /// </summary>
    public class CommandCapNanoPurging : PumpCapNanoPurging
    {
        // ================================================
        #region +++Private member variables+++

        private ICommandCapNanoPurgingParametersType m_commandCapNanoPurgeData = null;

        #endregion




        #region	+++Constructor+++

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandCapNanoPurging():base() { }

        #endregion




        // ================================================
        #region +++Public functions+++

        /// <summary>
        /// Sets the data for all controls
        /// </summary>
        /// <param name="data">relevant parameters to set for all controls</param>
        public void SetData(ICommandCapNanoPurgingParametersType data)
        {
            // set data source for all controls
            m_commandCapNanoPurgeData = data;
            // SetupDataBinding must run before SetData, because it creates these binding sources.
            // SetData also requires data and all five of its channel objects to be non-null, since
            // each one is dereferenced here.
            m_bindingSourceChannelA1.DataSource = data.ChannelA1;
            m_bindingSourceChannelA2.DataSource = data.ChannelA2;
            m_bindingSourceChannelB1.DataSource = data.ChannelB1;
            m_bindingSourceChannelB2.DataSource = data.ChannelB2;
            m_bindingSourcePump.DataSource = data.Pump;
            // Handlers are added on every call and never removed here. Calling SetData twice on
            // the same objects subscribes twice, so each change is checked twice. Objects from an
            // earlier call keep raising checks against this control.
            data.ChannelA1.PropertyChanged += new PropertyChangedEventHandler(this.ChannelA1Parameters_PropertyChanged);
            data.ChannelA2.PropertyChanged += new PropertyChangedEventHandler(this.ChannelA2Parameters_PropertyChanged);
            data.ChannelB1.PropertyChanged += new PropertyChangedEventHandler(this.ChannelB1Parameters_PropertyChanged);
            data.ChannelB2.PropertyChanged += new PropertyChangedEventHandler(this.ChannelB2Parameters_PropertyChanged);
            data.Pump.PropertyChanged += new PropertyChangedEventHandler(this.PumpParameters_PropertyChanged);
        }


        /// <summary>
        /// Setup data binding for all controls
        /// </summary>
        /// <param name="ultraCheckEditorChannelA1">The check box for "channel A1 enabled"</param>
        /// <param name="ultraCheckEditorChannelA2">The check box for "channel A2 enabled"</param>
        /// <param name="ultraCheckEditorChannelB1">The check box for "channel B1 enabled"</param>
        /// <param name="ultraCheckEditorChannelB2">The check box for "channel B2 enabled"</param>
        /// <param name="ultraCheckEditorPump">The check box for "pump enabled for nano purging"</param>
        /// <param name="tallalorNumericEditorTimeA1">The edit box for purging time for channel A1</param>
        /// <param name="tallalorNumericEditorTimeA2">The edit box for purging time for channel A2</param>
        /// <param name="tallalorNumericEditorTimeB1">The edit box for purging time for channel B1</param>
        /// <param name="tallalorNumericEditorTimeB2">The edit box for purging time for channel B2</param>
        /// <param name="tallalorNumericEditorTimePump">The edit box for purging time for the pump</param>
        /// <param name="tallalorNumericEditorFlowA1">The edit box for purging flow for channel A1</param>
        /// <param name="tallalorNumericEditorFlowA2">The edit box for purging flow for channel A2</param>
        /// <param name="tallalorNumericEditorFlowB1">The edit box for purging flow for channel B1</param>
        /// <param name="tallalorNumericEditorFlowB2">The edit box for purging flow for channel B2</param>
        /// <param name="tallalorNumericEditorFlowPump">The edit box for purging flow for the pump</param>
        protected override void SetupDataBinding(
            UltraCheckEditor ultraCheckEditorChannelA1,
            UltraCheckEditor ultraCheckEditorChannelA2,
            UltraCheckEditor ultraCheckEditorChannelB1,
            UltraCheckEditor ultraCheckEditorChannelB2,
            UltraCheckEditor ultraCheckEditorPump,
            TallalorNumericEditor tallalorNumericEditorTimeA1,
            TallalorNumericEditor tallalorNumericEditorTimeA2,
            TallalorNumericEditor tallalorNumericEditorTimeB1,
            TallalorNumericEditor tallalorNumericEditorTimeB2,
            TallalorNumericEditor tallalorNumericEditorTimePump,
            TallalorNumericEditor tallalorNumericEditorFlowA1,
            TallalorNumericEditor tallalorNumericEditorFlowA2,
            TallalorNumericEditor tallalorNumericEditorFlowB1,
            TallalorNumericEditor tallalorNumericEditorFlowB2,
            TallalorNumericEditor tallalorNumericEditorFlowPump)
        {
            // creates the binding
            m_bindingSourceChannelA1 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            // Each channel gets its own binding source, even though all five share one type. This
            // keeps the editors of one channel from following the current item of another.
            m_bindingSourceChannelA2 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            m_bindingSourceChannelB1 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            m_bindingSourceChannelB2 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            m_bindingSourcePump = CreateBindingSource(typeof(CapNanoPurgeChannelType));

            // setup binding for "channel enabled" check boxes
            ultraCheckEditorChannelA1.DataBindings.Add("Checked", m_bindingSourceChannelA1, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            // With OnPropertyChanged, toggling the box writes Enabled to the data at once. That
            // raises PropertyChanged, so the channel is rechecked immediately rather than when
            // focus leaves the editor.
            ultraCheckEditorChannelA2.DataBindings.Add("Checked", m_bindingSourceChannelA2, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorChannelB1.DataBindings.Add("Checked", m_bindingSourceChannelB1, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorChannelB2.DataBindings.Add("Checked", m_bindingSourceChannelB2, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorPump.DataBindings.Add("Checked", m_bindingSourcePump, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);

            // setup binding for edit boxes for duration
            tallalorNumericEditorTimeA1.DataBindings.Add("Value", m_bindingSourceChannelA1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // Duration is written back on every value change. A partly typed number can therefore
            // reach the data and be checked before the operator finishes typing.
            tallalorNumericEditorTimeA2.DataBindings.Add("Value", m_bindingSourceChannelA2, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimeB1.DataBindings.Add("Value", m_bindingSourceChannelB1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimeB2.DataBindings.Add("Value", m_bindingSourceChannelB2, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimePump.DataBindings.Add("Value", m_bindingSourcePump, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // The mask binding is one-way, from the data to the editor only. Its format comes from
            // Duration_InputMask, so the data decides how many digits the editor accepts.
            tallalorNumericEditorTimeA1.DataBindings.Add("MaskInput", m_bindingSourceChannelA1, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeA2.DataBindings.Add("MaskInput", m_bindingSourceChannelA2, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeB1.DataBindings.Add("MaskInput", m_bindingSourceChannelB1, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeB2.DataBindings.Add("MaskInput", m_bindingSourceChannelB2, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimePump.DataBindings.Add("MaskInput", m_bindingSourcePump, "Duration_InputMask", true, DataSourceUpdateMode.Never);

            // setup binding for edit boxes for flow
            tallalorNumericEditorFlowA1.DataBindings.Add("Value", m_bindingSourceChannelA1, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowA2.DataBindings.Add("Value", m_bindingSourceChannelA2, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowB1.DataBindings.Add("Value", m_bindingSourceChannelB1, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowB2.DataBindings.Add("Value", m_bindingSourceChannelB2, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowPump.DataBindings.Add("Value", m_bindingSourcePump, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // The flow mask is also one-way, taken from Flow_InputMask. The data, not the editor,
            // sets the allowed input format.
            tallalorNumericEditorFlowA1.DataBindings.Add("MaskInput", m_bindingSourceChannelA1, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowA2.DataBindings.Add("MaskInput", m_bindingSourceChannelA2, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowB1.DataBindings.Add("MaskInput", m_bindingSourceChannelB1, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowB2.DataBindings.Add("MaskInput", m_bindingSourceChannelB2, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowPump.DataBindings.Add("MaskInput", m_bindingSourcePump, "Flow_InputMask", true, DataSourceUpdateMode.Never);
        }


        /// <summary>
        /// Validates user input
        /// </summary>
        /// <returns>true: all input valid; false: at least one input invalid</returns>
        public bool ValidateInput()
        {
            // ret starts true and is only ever cleared. Every channel is checked even after one
            // fails, so each invalid entry gets its own error mark in one pass.
            bool ret = true;

            // clears error provider
            ClearErrorProvider();

            // only continue if the data for input validation is not null
            if (m_commandCapNanoPurgeData != null)
            {
                // checks each channel
                if (!CheckPurgeChannel(ChannelEnum.ChannelA1,
                    m_commandCapNanoPurgeData.ChannelA1.Flow,
                    m_commandCapNanoPurgeData.ChannelA1.Flow_Unit, 
                    m_commandCapNanoPurgeData.ChannelA1.Duration, 
                    m_commandCapNanoPurgeData.ChannelA1.Duration_Unit))
                {
                    // No early return here, so the remaining channels are still checked and
                    // flagged.
                    ret = false;
                }

                // Channel A2 is checked regardless of the result for A1.
                if (!CheckPurgeChannel(ChannelEnum.ChannelA2,
                    m_commandCapNanoPurgeData.ChannelA2.Flow,
                    m_commandCapNanoPurgeData.ChannelA2.Flow_Unit,
                    m_commandCapNanoPurgeData.ChannelA2.Duration,
                    m_commandCapNanoPurgeData.ChannelA2.Duration_Unit))
                {
                    ret = false;
                }

                // Channel B1 is checked regardless of earlier results.
                if (!CheckPurgeChannel(ChannelEnum.ChannelB1,
                    m_commandCapNanoPurgeData.ChannelB1.Flow,
                    m_commandCapNanoPurgeData.ChannelB1.Flow_Unit,
                    m_commandCapNanoPurgeData.ChannelB1.Duration,
                    m_commandCapNanoPurgeData.ChannelB1.Duration_Unit))
                {
                    ret = false;
                }

                // Channel B2 is checked regardless of earlier results.
                if (!CheckPurgeChannel(ChannelEnum.ChannelB2,
                    m_commandCapNanoPurgeData.ChannelB2.Flow,
                    m_commandCapNanoPurgeData.ChannelB2.Flow_Unit,
                    m_commandCapNanoPurgeData.ChannelB2.Duration,
                    m_commandCapNanoPurgeData.ChannelB2.Duration_Unit))
                {
                    ret = false;
                }

                // The pump is checked like a channel, using its own flow and duration values and
                // units.
                if (!CheckPurgeChannel(ChannelEnum.Pump,
                    m_commandCapNanoPurgeData.Pump.Flow,
                    m_commandCapNanoPurgeData.Pump.Flow_Unit,
                    m_commandCapNanoPurgeData.Pump.Duration,
                    m_commandCapNanoPurgeData.Pump.Duration_Unit))
                {
                    ret = false;
                }
            }

            // Returns true when SetData has not been called yet. In that case the error provider
            // has still been cleared and nothing is marked.
            return ret;
        }


        #endregion




        // ================================================
        #region +++Event handlers+++

        /// <summary>
        /// The event handler for when the parameters for channel A1 changes
        /// </summary>
        /// <param name="sender">the command channel A1 parameters</param>
        /// <param name="e">arguments</param>
        private void ChannelA1Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // checks if arguments are valid
            CommandCapNanoPurgeChannelType parametersData = sender as CommandCapNanoPurgeChannelType;
            // Senders of any other type are ignored without a check. The result of
            // CheckPurgeChannel is discarded here, so only the error marks it sets are visible.
            // The error provider is not cleared first, unlike in ValidateInput.
            if (parametersData != null)
            {
                // checks its input
                CheckPurgeChannel(ChannelEnum.ChannelA1,
                    parametersData.Flow, 
                    parametersData.Flow_Unit, 
                    parametersData.Duration, 
                    parametersData.Duration_Unit);
            }
        }


        /// <summary>
        /// The event handler for when the parameters for channel A2 changes
        /// </summary>
        /// <param name="sender">the command channel A2 parameters</param>
        /// <param name="e">arguments</param>
        private void ChannelA2Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // checks if arguments are valid
            CommandCapNanoPurgeChannelType parametersData = sender as CommandCapNanoPurgeChannelType;
            // As for A1: only a CommandCapNanoPurgeChannelType sender is checked, and the result
            // is not returned to anyone.
            if (parametersData != null)
            {
                // checks its input
                CheckPurgeChannel(ChannelEnum.ChannelA2,
                    parametersData.Flow, 
                    parametersData.Flow_Unit, 
                    parametersData.Duration, 
                    parametersData.Duration_Unit);
            }
        }


        /// <summary>
        /// The event handler for when the parameters for channel B1 changes
        /// </summary>
        /// <param name="sender">the command channel B1 parameters</param>
        /// <param name="e">arguments</param>
        private void ChannelB1Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // checks if arguments are valid
            CommandCapNanoPurgeChannelType parametersData = sender as CommandCapNanoPurgeChannelType;
            // As for A1: only a CommandCapNanoPurgeChannelType sender is checked, and the result
            // is not returned to anyone.
            if (parametersData != null)
            {
                // checks its input
                CheckPurgeChannel(ChannelEnum.ChannelB1,
                    parametersData.Flow, 
                    parametersData.Flow_Unit, 
                    parametersData.Duration, 
                    parametersData.Duration_Unit);
            }
        }


        /// <summary>
        /// The event handler for when the parameters for channel B2 changes
        /// </summary>
        /// <param name="sender">the command channel B2 parameters</param>
        /// <param name="e">arguments</param>
        private void ChannelB2Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // checks if arguments are valid
            CommandCapNanoPurgeChannelType parametersData = sender as CommandCapNanoPurgeChannelType;
            // As for A1: only a CommandCapNanoPurgeChannelType sender is checked, and the result
            // is not returned to anyone.
            if (parametersData != null)
            {
                // checks its input
                CheckPurgeChannel(ChannelEnum.ChannelB2,
                    parametersData.Flow, 
                    parametersData.Flow_Unit, 
                    parametersData.Duration, 
                    parametersData.Duration_Unit);
            }
        }


        /// <summary>
        /// The event handler for when the parameters for pump changes
        /// </summary>
        /// <param name="sender">the command channel pump parameters</param>
        /// <param name="e">arguments</param>
        private void PumpParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // checks if arguments are valid
            CommandCapNanoPurgeChannelType parametersData = sender as CommandCapNanoPurgeChannelType;
            // As for A1, but the pump values are checked under ChannelEnum.Pump. Any error mark
            // therefore lands on the pump editors.
            if (parametersData != null)
            {
                // checks its input
                CheckPurgeChannel(ChannelEnum.Pump,
                    parametersData.Flow, 
                    parametersData.Flow_Unit, 
                    parametersData.Duration, 
                    parametersData.Duration_Unit);
            }
        }


        #endregion
    }
}
