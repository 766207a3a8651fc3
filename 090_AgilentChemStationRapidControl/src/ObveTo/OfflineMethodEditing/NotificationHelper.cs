/*
 * Holds a notification type and message text for INotification; both are set only in the
 * constructor and read publicly.
 */
using System;
using Agilent.ChemStation.OfflineMethodAccess.Interface;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    class NotificationHelper:INotification
    {
        public NotificationHelper(NotificationType type, string info)
        {
            Type = type;
            Info = info;
        }

        #region INotification Members

        public NotificationType Type { get; private set; }

        public string Info { get; private set; }

        #endregion
    }
}
