using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Names the resource of the unit shown beside a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewUnitAttribute : Attribute
    {
        public ViewUnitAttribute()
        {
        }

        public ViewUnitAttribute(string unit)
        {
            Unit = unit;
        }

        public string Unit { get; private set; }
    }
}
