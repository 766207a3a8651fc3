using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Interface for the pump device settings business object
    /// </summary>
    public interface IPumpDeviceSettings : ILCDeviceSettings
    {
        /// <summary>
        /// Returns a reference to the <see cref="Purge"/> details
        /// </summary>
        IPurge Purge { get; }
        /// <summary>
        /// Returns a reference to the <see cref="SealWash"/> details
        /// </summary>
        ISealWash SealWash { get; }
        /// <summary>
        /// Returns a reference to the minimum Bottle Solvent Not Ready limit value
        /// </summary>
        IBottleSolventNotReadyLimit BottleSolventNotReadyLimit { get; }
        /// <summary>
        /// Indicates whether the bottle solvent not ready limit is used
        /// </summary>
        bool BottleSolventLimitErrorOn { get; set; }
        /// <summary>
        /// Returns a reference to the bottle solvent settings
        /// </summary>
        IBottleSolvents BottleSolvents { get; }
        /// <summary>
        /// Returns a reference to the waste bottle settings
        /// </summary>
        IWasteBottle WasteBottle { get; }
        /// <summary>
        /// Indicates whether the waste bottle params are specified or not.
        /// </summary>
        bool WasteBottleSpecified { get; }
        /// <summary>
        /// Indicates whether the waste bottle limit is used
        /// </summary>
        bool WasteBottleLimitErrorOn { get; set; }
        /// <summary>
        /// Indicates whether the waste bottle params are specified or not.
        /// </summary>
        bool WasteBottleLimitErrorOnSpecified { get; }

        /// <summary>
        /// Returns a reference to the waste bottle critical limit
        /// </summary>
        IBottleSolventNotReadyLimit WasteBottleNotReadyLimit { get; }

        /// <summary>
        /// Indicates whether the waste bottle critical limit params are specified or not.
        /// </summary>
        bool WasteBottleNotReadyLimitSpecified { get; }

        /// <summary>
        /// Property to get access to the ExtendedPurge parameters (for active filter wash)
        /// </summary>
        IExtendedPurge ExtendedPurge { get; }
        /// <summary>
        /// Indicates whether the extended purge params are specified or not.
        /// </summary>
        bool ExtendedPurgeSpecified { get; }

        /// <summary>
        /// Property to get access to the CapNanoPurge parameters (for maintenance functions)
        /// </summary>
        ICapNanoPurgeType CapNanoPurge { get; }
        /// <summary>
        /// Indicates whether the CapNanoPurge params are specified or not.
        /// </summary>
        bool CapNanoPurgeSpecified { get; }


        /// <summary>
        /// Property to get and configure information, how pump should handle fast changing compositions (e.g. high press and low press pump mixing)
        /// </summary>
        IFastCompositionChangeSettingsType FastCompositionChange { get; }
        /// <summary>
        /// Indicates whether the FastCompositionChange params are specified or not.
        /// </summary>
        bool FastCompositionChangeSpecified { get; }

        /// <summary>
        /// Property to retrieve the EMPV configuration.
        /// </summary>
        IPrepPurgeValveType PrepPurgeValve { get; }

        /// <summary>
        /// Run mode of Seal wash pump
        /// </summary>
        SealWashRunModeEnum SealWashRunMode { get; }

        /// <summary>
        /// Indicates whether the SealWashRunMode params are specified or not.
        /// </summary>
        bool SealWashRunModeSpecified { get; } 
    }
}
