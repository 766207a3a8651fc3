/*
 * Pump sub-configuration of the cluster: installed-hardware switches for the external contacts
 * board, seal wash and solvent selection valve, the pressure unit, the installed mixer, emulation
 * mode with its target sampler, and a flag for health support in the current firmware. Each
 * optional setting has a Specified companion, and all of these are getter-only except
 * EmulationTargetSamplerSpecified, which can also be set.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpSubConfig : 
        ISubConfigBase,
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty]
        bool IsExternalContactsBoardInstalled
        {
            get;
            set;
        }

        bool IsExternalContactsBoardInstalledSpecified
        {
            get;
        }

        [ViewProperty, ViewLayout("0,0")]
        bool IsSealWashInstalled
        {
            get;
            set;
        }

        bool IsSealWashInstalledSpecified
        {
            get;
        }

        [ViewProperty]
        bool IsSolventSelectionValveInstalled
        {
            get;
            set;
        }

        bool IsSolventSelectionValveInstalledSpecified
        {
            get;
        }

        /// <summary>
        /// PressureUnit and SupportsHealthActualWithCurrentFW are the only members here with no
        /// Specified companion.
        /// </summary>
        [ViewProperty]
        PumpSubConfigPressureUnit PressureUnit
        {
            get;
            set;
        }

        [ViewProperty]
        IPumpSubConfigInstalledMixerType InstalledMixer
        {
            get;
        }

        bool InstalledMixerSpecified
        {
            get;
        }

        bool IsEmulationModeEnabled
        {
            get;
            set;
        }

        bool IsEmulationModeEnabledSpecified
        {
            get;
        }

        // Is not part of the interface specification, is added to have user specifiable values for emulation
        IPumpSubConfigEmulationTargetSampler EmulationTargetSampler
        {
            get;
        }

        bool EmulationTargetSamplerSpecified
        {
            get;
            set;
        }

        // To workaround the missing validation rule in the view
        bool SupportsHealthActualWithCurrentFW
        {
            get;
        }
    }
}
