/*
 * Works out how far method editing must be locked by asking the driver, through the delegate given
 * at construction, for request "3" and turning its boolean answer into an OccupyClassesEnum value.
 * UpdateAccessRights runs that query, stores the result and raises AccessRightsChangedEvent only
 * when the stored value changes. GetOccupyClasses returns the stored value without querying, so
 * until the first update it returns the enum's default value.
 */
using System;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.RapidControl.DataInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    internal class DriverControlRequestService : IAccessRightsService
    {
        #region private fields
        private readonly DriverRequestDelegate m_driverRequestdelegate;
        private OccupyClassesEnum m_accessRights;
        #endregion

        #region constructors
        public DriverControlRequestService(DriverRequestDelegate driverRequestdelegate)
        {
            m_driverRequestdelegate = driverRequestdelegate;
        }

        #endregion

        #region events

        public event EventHandler<EventArgs> AccessRightsChangedEvent;

        #region public Methods
        public OccupyClassesEnum GetOccupyClasses()
        {
            return m_accessRights;
        }
        #endregion

        internal void UpdateAccessRights()
        {
            // The previous value is kept so that subscribers are told only about real changes, not
            // about every refresh.
            OccupyClassesEnum prevAccessRights = m_accessRights;
            m_accessRights = GetAccessRights();
            if (m_accessRights != prevAccessRights)
            {
                OnManualControlModeChanged();
            }
        }

        private void OnManualControlModeChanged()
        {
            if (AccessRightsChangedEvent != null)
            {
                AccessRightsChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Falls back to OccupyMethodDuringRun on any failure: a thrown exception, a null response
        /// array, a non-success response, a non-boolean response or another identifier. Example: a
        /// successful boolean response "3" with RequestValue false gives OccupyMethodAlways.
        /// </summary>
        private OccupyClassesEnum GetAccessRights()
        {
            bool disableMethodEditing = false;
            string[] requestIds = new string[] { "3" };

            try
            {
                IRCDriverRequest[] responses = m_driverRequestdelegate(requestIds);
                if (responses != null)
                {
                    foreach (IRCDriverRequest request in responses)
                    {
                        if ((request.ReturnValue == EDriverRequestReturnValue.Success) && (request is IRCDriverRequestBoolean))
                        {
                            if (request.Identifier == "3")
                            {
                                // The driver value is inverted, so true means editing is allowed.
                                // If several matching responses arrive, the last one wins.
                                disableMethodEditing = !((IRCDriverRequestBoolean)request).RequestValue;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            if (disableMethodEditing == true)
            {
                CustomLogger.AddDebugLog("Driver Request for DisableMethodEditing returns:  OccupyMethodAlways");
                return OccupyClassesEnum.OccupyMethodAlways;
            }
            CustomLogger.AddDebugLog("Driver Request for DisableMethodEditing returns:  OccupyMethodDuringRun");
            return OccupyClassesEnum.OccupyMethodDuringRun;
        }
        #endregion
    }
}
