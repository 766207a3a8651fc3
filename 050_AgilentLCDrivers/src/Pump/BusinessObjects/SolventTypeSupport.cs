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
        Supported = Standard, Configurable = Standard, StandardAndOptional = Standard, ExtendedList = Extended, Quaternary = Extended, Binary = Extended, FSS = ExtendedWithoutGeneric, FSSInverted = None,
        // Names the pump driver (065) uses for these values.
        Basic = Standard, Simple = Standard, Type1 = Standard, Full = Standard, Advanced = Extended, Type2 = Extended, Preset = Extended, Single = ExtendedWithoutGeneric, Type3 = ExtendedWithoutGeneric, AdvancedPlus = ExtendedWithoutGeneric, ExtendedWithQuickMix = ExtendedWithoutGeneric
    }
}

#pragma warning restore 1591
