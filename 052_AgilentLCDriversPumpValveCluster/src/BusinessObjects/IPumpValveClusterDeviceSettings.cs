/*
 * Device settings for the cluster pump: normal and extended purge, seal wash run mode and seal
 * wash, solvent bottle data with a not-ready limit and an error switch, and waste bottle data with
 * its own limit and error switch. Only the two *LimitErrorOn switches are settable here; the
 * nested parts are get-only and are edited through their own members. Optional parts and switches
 * are paired with getter-only Specified flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpValveClusterDeviceSettings : 
        ILCDeviceSettings
    {
        [ViewProperty]
        IPurge Purge
        {
            get;
        }

        IExtendedPurge ExtendedPurge
        {
            get;
        }

        bool ExtendedPurgeSpecified
        {
            get;
        }

        /// <summary>
        /// SealWashRunMode is get-only in this interface, even though its ViewProperty is given two
        /// labels.
        /// </summary>
        [ViewProperty("MIXER_MANUAL", "MIXER_MODULE")]
        SealWashRunModeEnum SealWashRunMode
        {
            get;
        }

        bool SealWashRunModeSpecified
        {
            get;
        }

        [ViewProperty]
        ISealWash SealWash
        {
            get;
        }

        [ViewProperty]
        IBottleSolventNotReadyLimit BottleSolventNotReadyLimit
        {
            get;
        }

        [ViewProperty("OFF", "ON")]
        bool BottleSolventLimitErrorOn
        {
            get;
            set;
        }

        [ViewProperty]
        IReadOnlyBindingList<IBottleSolvent> BottleSolvents
        {
            get;
        }

        [ViewProperty]
        IWasteBottle WasteBottle
        {
            get;
        }

        bool WasteBottleSpecified
        {
            get;
        }

        [ViewProperty("OFF", "ON")]
        bool WasteBottleLimitErrorOn
        {
            get;
            set;
        }

        bool WasteBottleLimitErrorOnSpecified
        {
            get;
        }

        /// <summary>
        /// The waste bottle limit reuses the IBottleSolventNotReadyLimit type used by the solvent
        /// bottle limit.
        /// </summary>
        [ViewProperty]
        IBottleSolventNotReadyLimit WasteBottleNotReadyLimit
        {
            get;
        }

        bool WasteBottleNotReadyLimitSpecified
        {
            get;
        }
    }
}
