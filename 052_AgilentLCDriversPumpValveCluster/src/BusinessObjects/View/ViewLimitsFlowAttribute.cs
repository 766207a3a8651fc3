using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The value is checked against the flow limits of the configuration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewLimitsFlowAttribute : Attribute
    {
        public ViewLimitsFlowAttribute()
        {
        }

        public ViewLimitsFlowAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
