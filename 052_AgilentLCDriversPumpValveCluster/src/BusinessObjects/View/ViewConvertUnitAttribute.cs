using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Names the unit a value is converted to for display.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewConvertUnitAttribute : Attribute
    {
        public ViewConvertUnitAttribute(string unit)
        {
            Unit = unit;
        }

        public string Unit { get; private set; }
    }
}
