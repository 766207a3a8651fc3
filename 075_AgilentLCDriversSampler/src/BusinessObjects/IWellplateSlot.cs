using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Interface for IWellplateSlot
    /// </summary>
    public interface IWellplateSlot: IInstalledWellplatesPart
    {
        /// <summary>
        /// Gets or sets the Wellplate Installed Flag 
        /// </summary>
        bool WellplateInstalled { get; set; }

        /// <summary>
        /// Gets the Wellplate
        /// </summary>
        IInstalledWellplate Wellplate { get; }

        /// <summary>
        /// Wellplate Specified
        /// </summary>
        bool WellplateSpecified {get;}
    }
}
