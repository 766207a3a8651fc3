using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// This class converts EMF information to EMF Control.
    /// </summary>
    public class ElsdEMFControlViewModel : EMFControlViewModel
    {
		#region private members
		private bool m_emfChanged;
		#endregion

        /// <summary>
        /// The method gets EMFInformation from EmfMonitorStatus and converts it to the EMFState;
        /// and then
        /// caculates out EMFDescription;
        /// also this method provides notification for the 2 properties: EMFState and EMFDescription.
        /// </summary>
        /// <param name="iStatus">ElsdStatus is provided by ELSD Driver</param>
        /// <returns>true if either property was updated.</returns>
        public override bool UpdateEMF(IStatus iStatus)
        {
			// The flag is reset before any assignment. OnPropertyChanged sets it when EMFState or
			// EMFDescription raises a notification, so the return value covers only this call.
			m_emfChanged = false;

            ElsdStatus elsdStatus = (ElsdStatus)iStatus;
            if (elsdStatus.ConnectionState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.Connected)
            {
                switch (elsdStatus.EMFStatus.EMFState)
                {
                    case Agilent.NonLCDrivers.Elsd.BusinessObjects.EMFStateEnum.Normal:
                        EMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum.Normal;
                        break;
                    case Agilent.NonLCDrivers.Elsd.BusinessObjects.EMFStateEnum.Limit:
                        EMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum.Limit;
                        break;
                    case Agilent.NonLCDrivers.Elsd.BusinessObjects.EMFStateEnum.Critical:
                        EMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum.Critical;
                        break;
                    // Any driver EMF state not listed above falls back to Limit, not Normal.
                    default:
                        EMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum.Limit;
                        break;
                }
                //set description
                EMFDescription = elsdStatus.EMFStatus.EMFStateDescription;
            }
            else
            {
                // While disconnected, the EMF shows Limit with the offline tooltip instead of the
                // device's own description.
                EMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum.Limit;
                EMFDescription = Properties.Resources.EMFOfflineToolTip;
            }

            return m_emfChanged;
        }

        protected override void OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);

			// The property names are matched as literal strings. Renaming either property without
			// changing these strings stops UpdateEMF from ever reporting a change.
			if(name == "EMFState" || name == "EMFDescription")
			{
				m_emfChanged = true;
			}
        }
    }
}
