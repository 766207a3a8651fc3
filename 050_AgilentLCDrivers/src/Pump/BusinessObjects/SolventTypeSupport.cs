#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for
    /// Namespaces.Pump.BusinessObjects.SolventTypeSupport in the schema.
    /// </summary>
    public enum SolventTypeSupport
    {
        
        /// <summary>
        /// There are no comments for None.
        /// </summary>
        /// <remarks/>
        None,
        
        /// <summary>
        /// There are no comments for Standard.
        /// </summary>
        /// <remarks/>
        Standard,
        
        /// <summary>
        /// There are no comments for Extended.
        /// </summary>
        /// <remarks/>
        Extended,
        
        /// <summary>
        /// There are no comments for ExtendedWithoutGeneric.
        /// </summary>
        /// <remarks/>
        ExtendedWithoutGeneric,

        NotSupported = None,

        // Names the module access uses for these values.
        Supported = Standard, Configurable = Standard, StandardAndOptional = Standard, ExtendedList = Extended, Quaternary = Extended, Binary = Extended, FSS = ExtendedWithoutGeneric, FSSInverted = None
    }
}

#pragma warning restore 1591
