/*
 * Drives a two-state valve icon from the sampler status. Once configured, it listens to the status
 * object's property changes and maps the valve position to ON or OFF. Only changes to
 * ValvePosition or ConnectionState are acted on, and a disconnected device shows OFF whatever the
 * last valve position was.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using ValvePositionEnum = Agilent.LCDrivers.Sampler.BusinessObjects.ValvePositionEnum;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Extends the multiple icon controls
    /// </summary>
    internal class SwitchValveControlViewModel:MultipleStateIconViewModel
    {
        #region Overriden Functions
        /// <summary>
        /// Sets the configuration field
        /// </summary>
        /// <param name="config">sampler's configuration</param>
        /// <param name="status">sampler's status</param>
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);
            // The sender, not the status argument, is what gets cast to ISamplerStatus, so the
            // event has to be raised by a sampler status object; the icon state is set only when
            // the first matching change arrives.
            status.PropertyChanged += (s, e) => OnUpdateStatus((ISamplerStatus)s, e);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Updates the state of the multiple state icon.
        /// </summary>
        /// <param name="status">Instance of sample's status</param>
        /// <param name="e">PropertyChangedEventArgs instance</param>
        private void OnUpdateStatus(ISamplerStatus status, PropertyChangedEventArgs e)
        {
            // Update the state of the multiple state icon
            if (e.PropertyName == "ValvePosition" || e.PropertyName == "ConnectionState")
            {
                // Checked before the switch so a leftover valve position cannot turn the icon ON
                // while the device is disconnected.
                if(status.ConnectionState != DeviceConnectionStates.CONNECTED)
                {
                    MultipleStateIconState = MultipleStateIconStateEnum.OFF;
                    return;
                }
                // INJECT and DRAW both show ON, while BYPASS and any unlisted position show OFF;
                // for example, a DRAW change while connected lights the icon.
                switch (status.ValvePosition)
                {
                    case ValvePositionEnum.BYPASS:
                        {
                            MultipleStateIconState = MultipleStateIconStateEnum.OFF;
                            break;
                        }
                    case ValvePositionEnum.INJECT:
                        {
                            MultipleStateIconState = MultipleStateIconStateEnum.ON;
                            break;
                        }
                    case ValvePositionEnum.DRAW:
                        {
                            MultipleStateIconState = MultipleStateIconStateEnum.ON;
                            break;
                        }
                    default:
                        {
                            MultipleStateIconState = MultipleStateIconStateEnum.OFF;
                            break;
                        }
                }
            }
        }
        #endregion
    }
}
