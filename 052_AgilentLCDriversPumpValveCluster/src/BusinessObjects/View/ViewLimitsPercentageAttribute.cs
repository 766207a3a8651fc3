using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The value is a percentage (0 to 100).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewLimitsPercentageAttribute : Attribute
    {
        public ViewLimitsPercentageAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
