using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Marks a business object interface whose properties carry view annotations.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class AnnotatedDataAttribute : Attribute
    {
        public AnnotatedDataAttribute()
        {
        }
    }
}
