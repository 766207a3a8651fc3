/*
 * Holds notifications keyed by title: setting one whose title already exists replaces the old
 * entry, and ByPriority lists them highest priority first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.ClientServices.Olss.Status
{
    [Serializable]
    public class PrioritizedNotificationList : Dictionary<string, Notification>
    {
        public PrioritizedNotificationList(int initialCapacity) : base(initialCapacity)
        {
        }

        /// <summary>
        /// This constructor lets the serializable dictionary subclass be deserialized.
        /// </summary>
        protected PrioritizedNotificationList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public void Set(Notification notification)
        {
            // Null notifications are ignored.
            if (notification != null)
            {
                this[notification.Title] = notification;
            }
        }

        public IEnumerable<Notification> ByPriority()
        {
            return Values.OrderByDescending(notification => notification.Priority);
        }
    }
}
