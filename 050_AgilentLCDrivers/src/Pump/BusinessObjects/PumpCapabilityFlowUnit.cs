#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for Namespaces.Pump.Serializer.PumpCapabilityFlowUnit in
    /// the schema.
    /// </summary>
    public enum PumpCapabilityFlowUnit
    {
        
        /// <summary>
        /// There are no comments for ml.
        /// </summary>
        /// <remarks/>
        Unit_Milliliter,
        
        /// <summary>
        /// There are no comments for microl.
        /// </summary>
        /// <remarks/>
        Unit_Microliter,

        // Names the module access uses for these values.
        MicroL_Min = Unit_Microliter, UL = Unit_Microliter, uLpm = Unit_Microliter, MicroLitersPerMinuteAndMilliLitersPerMinute = Unit_Microliter
    }
}

#pragma warning restore 1591
