#region Using Directives

using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

#endregion

namespace Agilent.LCDrivers.Dashboard.Dad
{
    /// <summary>
    /// ViewModel Pattern for DAD Balance Control.
    /// </summary>
    public class BalanceControlViewModel : MultipleStateIconViewModel
    {
        #region Protected Methods

        /// <summary>
        /// Updates the device configurations.
        /// </summary>
        /// <param name="config">Device configurations.</param>
        /// <param name="status">Device status.</param>
        protected override void OnSetConfiguration(Agilent.DriverBase.DriverBaseBO.IConfiguration config, Agilent.DriverBase.DriverBaseBO.IStatus status)
        {
            // The base class runs first, so its handling of the new configuration is in place
            // before the icon state is set here.
            base.OnSetConfiguration(config, status);

            // A hard cast, so a status that is not an IDadStatus throws here rather than leaving
            // the icon unset.
            IDadStatus dadStatus = (IDadStatus)status;
            dadStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // Sets the icon once now from the current status, because no PropertyChanged event may
            // arrive until something changes.
            Status_PropertyChanged(status, null);
        }

        /// <summary>
        /// Update the ulitity icon state if the DAD status changed.
        /// </summary>
        /// <param name="sender">Device Status.</param>
        /// <param name="e">Event arguments</param>
         void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IDadStatus status = sender as IDadStatus;

            // Any state other than Connected shows Absent; Busy is shown only while connected and
            // balancing.
            if (status.ConnectionState == DeviceConnectionStates.Connected)
            {
                MultipleStateIconState = (status.Balancing) ? MultipleStateIconStateEnum.Busy : MultipleStateIconStateEnum.Ready;
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Absent;
            }
        }

        #endregion
    }
}
