using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Marks a list property whose entries are shown as a subscription list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SubscriptionBindingListAttribute : Attribute
    {
        public SubscriptionBindingListAttribute()
        {
        }
    }
}
