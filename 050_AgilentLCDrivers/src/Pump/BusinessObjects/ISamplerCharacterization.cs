#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverLibrary;
    
    
    /// <summary>
    /// There are no comments for BusinessObjects.ISamplerCharacterization in the schema.
    /// </summary>
    public partial interface ISamplerCharacterization : IBaseCharacterization
    {
        /// <summary>
        /// There are no comments for SyringeVolume.
        /// </summary>
        double SyringeVolume
        {
            // Characterization entries are exposed through the read-only Characterizations list of
            // the sampler description dictionary.
            get;
            set;
        }
    }
}

#pragma warning restore 1591
