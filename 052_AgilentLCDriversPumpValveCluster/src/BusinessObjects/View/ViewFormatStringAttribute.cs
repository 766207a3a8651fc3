using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Names the resource of the format string of a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewFormatStringAttribute : Attribute
    {
        public ViewFormatStringAttribute(string formatString)
        {
            FormatString = formatString;
        }

        public string FormatString { get; private set; }
    }
}
