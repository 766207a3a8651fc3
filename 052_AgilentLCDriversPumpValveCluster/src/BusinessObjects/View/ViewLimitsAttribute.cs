/*
 * Attribute that names a value and carries its hard Min and Max plus DefaultMin and DefaultMax
 * bounds for user defaults. The three-argument constructor makes the default bounds equal to the
 * hard bounds.
 */
using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Hard limits of a value and, where given, the limits of its user defaults.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewLimitsAttribute : Attribute
    {
        public ViewLimitsAttribute(string name, double min, double max)
        {
            Name = name;
            Min = min;
            Max = max;
            // When no default bounds are given, defaults span the whole hard range. For example,
            // ("Flow", 0, 5) gives DefaultMin 0 and DefaultMax 5.
            DefaultMin = min;
            DefaultMax = max;
        }

        /// <summary>
        /// All five values are stored as passed, with no check of min against max or of defaults
        /// against the hard range.
        /// </summary>
        public ViewLimitsAttribute(string name, double min, double max, double defaultMin, double defaultMax)
        {
            Name = name;
            Min = min;
            Max = max;
            DefaultMin = defaultMin;
            DefaultMax = defaultMax;
        }

        public string Name { get; private set; }

        public double Min { get; private set; }

        public double Max { get; private set; }

        public double DefaultMin { get; private set; }

        public double DefaultMax { get; private set; }
    }
}
