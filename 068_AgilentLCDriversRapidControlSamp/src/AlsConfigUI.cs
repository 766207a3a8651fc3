
namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// A simple wrapper around ConfigUI for the Als.
    /// </summary>
    public class AlsConfigUI : ConfigUI
    {
        /// <summary>
        /// The string passed to the base constructor is the product number that selects which
        /// instrument model the shared configuration screen configures; each subclass differs only
        /// in this value.
        /// </summary>
        public AlsConfigUI(): base("G1313A") { }
    }

    /// <summary>
    /// A simple wrapper around ConfigUI for the HipAls.
    /// </summary>
    public class HipAlsConfigUI : ConfigUI
    {
        public HipAlsConfigUI(): base("G1367A") { }
    }
    
    /// <summary>
    /// A simple wrapper around ConfigUI for the CompactLC.
    /// </summary>
    public class CompactLCConfigUI : ConfigUI
    {
        public CompactLCConfigUI(): base("G4282A") { }
    }

    /// <summary>
    /// A simple wrapper around ConfigUI for the CompactLC1220.
    /// </summary>
    public class CompactLC1220ConfigUI : ConfigUI
    {
        /// <summary>
        /// This product number differs from CompactLCConfigUI's only in its last letter, so the two
        /// screens select different models and must not be swapped.
        /// </summary>
        public CompactLC1220ConfigUI(): base("G4282B") { }
    }

    /// <summary>
    /// A simple wrapper around ConfigUI for the LowFlowAls.
    /// </summary>
    public class LowFlowAlsConfigUI : ConfigUI
    {
        public LowFlowAlsConfigUI(): base("G1389A") { }
    }
    
    /// <summary>
    /// A simple wrapper around ConfigUI for the LowFlowHipAls.
    /// </summary>
    public class LowFlowHipAlsConfigUI : ConfigUI
    {
        public LowFlowHipAlsConfigUI(): base("G1377A") { }
    }

    /// <summary>
    /// A simple wrapper around ConfigUI for the Prep Sampler.
    /// </summary>
    public class PrepSamplerConfigUI : ConfigUI
    {
        /// <summary>
        /// Uses the same ConfigUI constructor as the other wrappers.
        /// </summary>
        public PrepSamplerConfigUI() : base("G2258A") { }
    }
}
