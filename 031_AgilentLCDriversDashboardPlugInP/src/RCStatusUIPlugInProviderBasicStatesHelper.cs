/*
 * Holds the most recent aggregated basic states and their info lists, and raises
 * StatusChangedEvent when an update replaces them with something different. Both values are
 * exposed only through explicit interface properties. UpdateBasicStates always stores the new
 * objects, whether or not the event fires.
 */
namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    using System;
    using Agilent.LCDrivers.RapidControl.DataHelper;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
    using Agilent.RapidControl.UI.PlugInProviderInterfaces;

    internal class RCStatusUIPlugInProviderBasicStatesHelper : IRCStatusDashboardPlugInProviderBasicStates
    {
        #region Fields
        /// <summary>
        /// Starts as a default instance so the first comparison in UpdateBasicStates has a previous
        /// value to compare against.
        /// </summary>
        private BasicStateHelper m_basicStateHelper = new BasicStateHelper();

        private BasicStateInfoHelper m_basicStateInfoHelper = new BasicStateInfoHelper();
        #endregion

        #region Constructors
        #endregion

        #region Properties
        IRCBasicStateInfos IRCStatusDashboardPlugInProviderBasicStates.BasicStateInfos
        {
            get
            {
                return m_basicStateInfoHelper;
            }
        }

        IRCBasicStates IRCStatusDashboardPlugInProviderBasicStates.BasicStates
        {
            get
            {
                return m_basicStateHelper;
            }
        }

        #endregion

        #region Events
        public event EventHandler<EventArgs> StatusChangedEvent;
        #endregion

        #region Methods
        internal void UpdateBasicStates(BasicStateHelper newStateHelper, BasicStateInfoHelper newStateInfoHelper)
        {
            bool eventNecessary = false;

            // Compares the four states value by value, so a new object carrying equal states does
            // not by itself trigger the event.
            if (m_basicStateHelper.ConnectionState != newStateHelper.ConnectionState ||
                m_basicStateHelper.ErrorState != newStateHelper.ErrorState ||
                m_basicStateHelper.ReadyState != newStateHelper.ReadyState ||
                m_basicStateHelper.RunState != newStateHelper.RunState)
            {
                eventNecessary = true;
            }

            m_basicStateHelper = newStateHelper;

            // These collections are compared with !=, which, unless their type overloads that
            // operator, tests whether they are the same object; fresh lists with equal contents
            // therefore count as changed.
            if (m_basicStateInfoHelper.NotReadyInfo != newStateInfoHelper.NotReadyInfo ||
                m_basicStateInfoHelper.ErrorInfo != newStateInfoHelper.ErrorInfo ||
                m_basicStateInfoHelper.OfflineInfo != newStateInfoHelper.OfflineInfo)
            {
                eventNecessary = true;
            }

            m_basicStateInfoHelper = newStateInfoHelper;

            // Raised only after both fields hold the new values, so handlers reading the
            // properties see the update.
            if (eventNecessary && this.StatusChangedEvent != null)
            {
                 this.StatusChangedEvent(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
