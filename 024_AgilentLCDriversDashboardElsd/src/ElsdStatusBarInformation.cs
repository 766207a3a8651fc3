/*
 * Feeds the status bar from ELSD status: on each status change it converts the driver's not-ready,
 * error, run and connection states through ElsdDeviceStates, pushes them and their texts into the
 * base, and reports whether anything changed. It also supplies the ELSD EMF view model and the
 * acquisition-job flag.
 */
using System;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// This is a data interface for creating state information between the main dashboard and the Status Bar.
    /// </summary>
    internal class ElsdStatusBarInformation : StatusBarInformationBase
    {
        #region constructor

        public ElsdStatusBarInformation(IConfiguration config, IStatus status)
            : base(config, status)
        {
        }
        #endregion

        #region Overriden Methods

        protected override Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFControlViewModel CreateEMFInformation()
        {
            return new ElsdEMFControlViewModel();
        }

        protected override bool OnStatusChanged(IStatus status)
        {
            // Starts from the base result so changes reported there are kept in the returned
            // value.
            bool changed = base.OnStatusChanged(status);
            ElsdStatus elsdStatus = (ElsdStatus)status;

			//Check basic states.
            changed |= UpdateBasicStates(
                ElsdDeviceStates.Convert(elsdStatus.NotReadyState),
                ElsdDeviceStates.Convert(elsdStatus.ErrorState),
                ElsdDeviceStates.Convert(elsdStatus.RunState),
                ElsdDeviceStates.Convert(elsdStatus.ConnectionState));

            // The non-short-circuit |= runs every update even after an earlier one reports a
            // change; the third text is always empty.
            changed |= UpdateBasicStateInfos(elsdStatus.NotReadyText, elsdStatus.ErrorText, String.Empty);
            
            return changed;
        }

        protected override bool GetAcquisitionJobExecuting(IStatus status)
        {
            ElsdStatus elsdStatus = (ElsdStatus)status;
            return elsdStatus.IsAcquisitionJobExecuting;
        }

        #endregion
    }
}
