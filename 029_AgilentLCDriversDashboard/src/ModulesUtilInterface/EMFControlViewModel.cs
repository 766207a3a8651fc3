/*
 * Base view model that holds a device's EMF state and description, raises property change
 * notifications for both, and exposes them to the dashboard plug-in interface by mapping the local
 * EMFStateEnum to the interface's enum of the same name. Derived classes implement UpdateEMF to
 * refresh these values from a status.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// View Model of the EMF control, MUST BE THREAD SAFE
    /// </summary>
    public abstract class EMFControlViewModel : NotifyPropertyChangedImpl, IRCEMFInformation
    {
        public abstract bool UpdateEMF(IStatus status);

        private EMFStateEnum m_emfState = EMFStateEnum.Unknown;

        private string m_emfDescription = string.Empty;

        /// <summary>
        /// The mapping runs on every read through the interface, so a stored value other than Ok,
        /// Warning or Unknown throws at this point rather than in the setter.
        /// </summary>
        Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum IRCEMFInformation.EMFState { get { return MapState(m_emfState); } }

        string IRCEMFInformation.Description { get { return m_emfDescription; } }

        public EMFStateEnum EMFState
        {
            get { return m_emfState; }
            set
            {
                // CompareTo on an enum compares the underlying values, so the notification fires
                // only on an actual change.
                if (m_emfState.CompareTo(value) != 0)
                {
                    m_emfState = value;
                    OnPropertyChanged(@"EMFState");
                }
            }
        }

        public string EMFDescription
        {
            get { return m_emfDescription; }
            set { SetProperty(ref m_emfDescription, value, @"EMFDescription"); }
        }

        /// <summary>
        /// Map the EMF States
        /// </summary>
        private static Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum MapState(EMFStateEnum emfStateEnum)
        {
            switch (emfStateEnum)
            {
                case EMFStateEnum.Ok:
                    return Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum.Ok;
                case EMFStateEnum.Warning:
                    return Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum.Warning;
                case EMFStateEnum.Unknown:
                    return Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum.Unknown;
                default:
                    throw new ArgumentOutOfRangeException(string.Format(@"unknown enum {0}", emfStateEnum));
            }
        }
    }
}
