using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The value is checked against the pressure limits of the configuration, or the given ones.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewLimitsPressureAttribute : Attribute
    {
        public ViewLimitsPressureAttribute()
        {
        }

        public ViewLimitsPressureAttribute(string name, double min, double max)
        {
            Name = name;
            Min = min;
            Max = max;
        }

        public string Name { get; private set; }

        public double Min { get; private set; }

        public double Max { get; private set; }
    }
}
