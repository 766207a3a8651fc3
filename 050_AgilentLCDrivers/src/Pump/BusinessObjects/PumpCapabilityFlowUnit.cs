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
    }
}

#pragma warning restore 1591
