using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// Use for CompactLC
    /// </summary>
    public class CompactLCConfigIF : ConfigIF
    {
        /// <summary>
        /// Fixes the module ID for this variant; it must match the ID used by CompactLCConfigUI.
        /// </summary>
        public CompactLCConfigIF() : base("G4284A")
        {
        }
    }

    /// <summary>
    /// Use for CompactLC 1220
    /// </summary>
    public class CompactLC1220ConfigIF : ConfigIF
    {
        /// <summary>
        /// Must match the ID used by CompactLC1220ConfigUI.
        /// </summary>
        public CompactLC1220ConfigIF() : base("G4284B")
        {
        }
    }

}
