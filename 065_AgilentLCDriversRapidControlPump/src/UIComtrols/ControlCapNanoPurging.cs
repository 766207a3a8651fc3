/*
 * Shows purge settings for five purge targets (channels A1, A2, B1, B2 and the pump) through check
 * boxes and numeric editors, and checks each target's flow and duration. The base class hands the
 * editors to SetupDataBinding, which creates one binding source per target and binds the Enabled,
 * Duration, Flow_DisplayValue and two input-mask properties to them. SetData later assigns the
 * real data objects to those same binding sources and subscribes to each object's PropertyChanged
 * event, so SetupDataBinding must have run before SetData. After that, edits re-check the changed
 * target through its handler, while ValidateInput checks all five targets at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols {
    /// <summary>
    /// Control for capillary/nano pump purging
    /// </summary>
    public class ControlCapNanoPurging : PumpCapNanoPurging {

        #region Private Members

        /// <summary>
        /// Holds the object last passed to SetData; it stays null until then, and while it is null
        /// ValidateInput skips every check and returns true.
        /// </summary>
        private ICapNanoPurgeType m_capNanoPurgeData;

        #endregion

        #region Public Methods

        /// <summary>
        /// Set the Data Source into BindingSource
        /// </summary>
        /// <param name="data"></param>
        public void SetData(ICapNanoPurgeType data) {

            // Set member
            m_capNanoPurgeData = data;

            // Set BindingSources Data Source
            m_bindingSourceChannelA1.DataSource = data.ChannelA1;
            // Each binding source was created in SetupDataBinding, so setting its DataSource here
            // switches the already bound editors over to the new channel objects; data must not be
            // null, since its members are read without a check.
            m_bindingSourceChannelA2.DataSource = data.ChannelA2;
            m_bindingSourceChannelB1.DataSource = data.ChannelB1;
            m_bindingSourceChannelB2.DataSource = data.ChannelB2;
            // The subscriptions that follow cast each part to BusinessObject, so each one must
            // derive from it or the cast throws InvalidCastException.
            m_bindingSourcePump.DataSource = data.Pump;

            // Binding Events
            ((BusinessObject)m_capNanoPurgeData.ChannelA1).PropertyChanged += ChannelA1Parameters_PropertyChanged;
            ((BusinessObject)m_capNanoPurgeData.ChannelA2).PropertyChanged += ChannelA2Parameters_PropertyChanged;
            ((BusinessObject)m_capNanoPurgeData.ChannelB1).PropertyChanged += ChannelB1Parameters_PropertyChanged;
            ((BusinessObject)m_capNanoPurgeData.ChannelB2).PropertyChanged += ChannelB2Parameters_PropertyChanged;
            ((BusinessObject)m_capNanoPurgeData.Pump).PropertyChanged += PumpParameters_PropertyChanged;
        }

        /// <summary>
        /// Process the data binding
        /// </summary>
        /// <param name="ultraCheckEditorChannelA1"></param>
        /// <param name="ultraCheckEditorChannelA2"></param>
        /// <param name="ultraCheckEditorChannelB1"></param>
        /// <param name="ultraCheckEditorChannelB2"></param>
        /// <param name="ultraCheckEditorPump"></param>
        /// <param name="tallalorNumericEditorTimeA1"></param>
        /// <param name="tallalorNumericEditorTimeA2"></param>
        /// <param name="tallalorNumericEditorTimeB1"></param>
        /// <param name="tallalorNumericEditorTimeB2"></param>
        /// <param name="tallalorNumericEditorTimePump"></param>
        /// <param name="tallalorNumericEditorFlowA1"></param>
        /// <param name="tallalorNumericEditorFlowA2"></param>
        /// <param name="tallalorNumericEditorFlowB1"></param>
        /// <param name="tallalorNumericEditorFlowB2"></param>
        /// <param name="tallalorNumericEditorFlowPump"></param>
        protected override void SetupDataBinding(UltraCheckEditor ultraCheckEditorChannelA1,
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
                                                 TallalorNumericEditor tallalorNumericEditorFlowPump) {

            // Create BindingSource with Business Object Type
            m_bindingSourceChannelA1 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            // Giving every binding source the item type up front lets the bindings below resolve
            // property names such as Duration_InputMask before any data object is assigned.
            m_bindingSourceChannelA2 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            m_bindingSourceChannelB1 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            m_bindingSourceChannelB2 = CreateBindingSource(typeof(CapNanoPurgeChannelType));
            // The pump uses the same channel type as the four solvent channels, so all five share
            // one property set and one check routine.
            m_bindingSourcePump = CreateBindingSource(typeof(CapNanoPurgeChannelType));

            // Bind controls with BindingSource
            ultraCheckEditorChannelA1.DataBindings.Add("Checked", m_bindingSourceChannelA1, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            // With OnPropertyChanged, ticking a box writes Enabled to the business object right
            // away rather than on focus loss; if the object then raises PropertyChanged, the
            // matching handler re-checks that target at once.
            ultraCheckEditorChannelA2.DataBindings.Add("Checked", m_bindingSourceChannelA2, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorChannelB1.DataBindings.Add("Checked", m_bindingSourceChannelB1, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorChannelB2.DataBindings.Add("Checked", m_bindingSourceChannelB2, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorPump.DataBindings.Add("Checked", m_bindingSourcePump, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);

            // Duration is written back on every change, as with Enabled, so the time editors feed
            // the same re-check path.
            tallalorNumericEditorTimeA1.DataBindings.Add("Value", m_bindingSourceChannelA1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimeA2.DataBindings.Add("Value", m_bindingSourceChannelA2, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimeB1.DataBindings.Add("Value", m_bindingSourceChannelB1, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimeB2.DataBindings.Add("Value", m_bindingSourceChannelB2, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorTimePump.DataBindings.Add("Value", m_bindingSourcePump, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);

            // DataSourceUpdateMode.Never makes the mask a one-way binding: the object supplies the
            // editor's input mask, and nothing the editor does is written back.
            tallalorNumericEditorTimeA1.DataBindings.Add("MaskInput", m_bindingSourceChannelA1, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeA2.DataBindings.Add("MaskInput", m_bindingSourceChannelA2, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeB1.DataBindings.Add("MaskInput", m_bindingSourceChannelB1, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimeB2.DataBindings.Add("MaskInput", m_bindingSourceChannelB2, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorTimePump.DataBindings.Add("MaskInput", m_bindingSourcePump, "Duration_InputMask", true, DataSourceUpdateMode.Never);

            // The flow editors bind Flow_DisplayValue, while the checks read Flow and Flow_Unit,
            // so what is shown and what is checked are separate properties of the channel object.
            tallalorNumericEditorFlowA1.DataBindings.Add("Value", m_bindingSourceChannelA1, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowA2.DataBindings.Add("Value", m_bindingSourceChannelA2, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowB1.DataBindings.Add("Value", m_bindingSourceChannelB1, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowB2.DataBindings.Add("Value", m_bindingSourceChannelB2, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorFlowPump.DataBindings.Add("Value", m_bindingSourcePump, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // As with duration, the flow mask only flows from the object to the editor.
            tallalorNumericEditorFlowA1.DataBindings.Add("MaskInput", m_bindingSourceChannelA1, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowA2.DataBindings.Add("MaskInput", m_bindingSourceChannelA2, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowB1.DataBindings.Add("MaskInput", m_bindingSourceChannelB1, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowB2.DataBindings.Add("MaskInput", m_bindingSourceChannelB2, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowPump.DataBindings.Add("MaskInput", m_bindingSourcePump, "Flow_InputMask", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Validates the purge parameters of all channels
        /// </summary>
        /// <returns></returns>
        public bool ValidateInput() {

            // Starts as a pass; any failing target sets it to false, and nothing sets it back to
            // true.
            bool bRtn = true;

            // The error provider is cleared before any check runs.
            ClearErrorProvider();

            // Before SetData has been called there is nothing to check, so the method returns true
            // with no checks run.
            if (m_capNanoPurgeData != null) {

                // Each target gets its own if rather than one short-circuit expression, so all
                // five are checked even after a failure; for example, if A1 and B2 fail, A2, B1
                // and the pump are still checked and the result is false.
                if (!CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelA1, m_capNanoPurgeData.ChannelA1.Flow, m_capNanoPurgeData.ChannelA1.Flow_Unit, m_capNanoPurgeData.ChannelA1.Duration, m_capNanoPurgeData.ChannelA1.Duration_Unit)) {
                    bRtn = false;
                }

                // Same check for channel A2, reading that channel's own flow, units and duration.
                if (!CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelA2, m_capNanoPurgeData.ChannelA2.Flow, m_capNanoPurgeData.ChannelA2.Flow_Unit, m_capNanoPurgeData.ChannelA2.Duration, m_capNanoPurgeData.ChannelA2.Duration_Unit)) {
                    bRtn = false;
                }

                // Same check for channel B1.
                if (!CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelB1, m_capNanoPurgeData.ChannelB1.Flow, m_capNanoPurgeData.ChannelB1.Flow_Unit, m_capNanoPurgeData.ChannelB1.Duration, m_capNanoPurgeData.ChannelB1.Duration_Unit)) {
                    bRtn = false;
                }

                // Same check for channel B2.
                if (!CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelB2, m_capNanoPurgeData.ChannelB2.Flow, m_capNanoPurgeData.ChannelB2.Flow_Unit, m_capNanoPurgeData.ChannelB2.Duration, m_capNanoPurgeData.ChannelB2.Duration_Unit)) {
                    bRtn = false;
                }

                // The pump is checked with ChannelEnum.Pump, so any result is tied to the pump
                // editors rather than a solvent channel.
                if (!CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.Pump, m_capNanoPurgeData.Pump.Flow, m_capNanoPurgeData.Pump.Flow_Unit, m_capNanoPurgeData.Pump.Duration, m_capNanoPurgeData.Pump.Duration_Unit)) {
                    bRtn = false;
                }
            }

            // True only if every target passed, or if no data has been set yet.
            return bRtn;
        }
        
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs for any property change on channel A1, whatever the property name, and re-checks
        /// only that channel; the result of CheckPurgeChannel is not used here, so the overall
        /// result still comes from ValidateInput.
        /// </summary>
        private void ChannelA1Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The as cast returns null when the sender is not a CapNanoPurgeChannelType, and the
            // check below then skips the call instead of throwing.
            CapNanoPurgeChannelType channel = sender as CapNanoPurgeChannelType;
            if (channel != null) {
                CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelA1, channel.Flow, channel.Flow_Unit, channel.Duration, channel.Duration_Unit);
            }
        }

        /// <summary>
        /// Same as the A1 handler, but tied to channel A2.
        /// </summary>
        private void ChannelA2Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            CapNanoPurgeChannelType channel = sender as CapNanoPurgeChannelType;
            if (channel != null) {
                CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelA2, channel.Flow, channel.Flow_Unit, channel.Duration, channel.Duration_Unit);
            }
        }

        /// <summary>
        /// Same re-check for channel B1 when its object changes.
        /// </summary>
        private void ChannelB1Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            CapNanoPurgeChannelType channel = sender as CapNanoPurgeChannelType;
            if (channel != null) {
                CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelB1, channel.Flow, channel.Flow_Unit, channel.Duration, channel.Duration_Unit);
            }
        }

        /// <summary>
        /// Same re-check for channel B2 when its object changes.
        /// </summary>
        private void ChannelB2Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            CapNanoPurgeChannelType channel = sender as CapNanoPurgeChannelType;
            if (channel != null) {
                CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.ChannelB2, channel.Flow, channel.Flow_Unit, channel.Duration, channel.Duration_Unit);
            }
        }

        /// <summary>
        /// The pump object is also a CapNanoPurgeChannelType, so the same cast and check apply,
        /// tagged with ChannelEnum.Pump.
        /// </summary>
        private void PumpParameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            CapNanoPurgeChannelType channel = sender as CapNanoPurgeChannelType;
            if (channel != null) {
                CheckPurgeChannel(PumpCapNanoPurging.ChannelEnum.Pump, channel.Flow, channel.Flow_Unit, channel.Duration, channel.Duration_Unit);
            }
        }
        #endregion
    }
}
