/*
 * ISET V1 emulation parameters: read-only source and target pump and sampler descriptions, two
 * solvent names, an editable delay volume offset and a tuning switch. Three ManualSelect switches
 * cover the solvent model, the source sampler parameters and the source pump parameters.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IISET1Model : IModelParameterBase
    {
        IMethodPumpDescription SourcePump { get; }
        IMethodSamplerDescription SourceSampler { get; }
        IMethodPumpDescription TargetPump { get; }
        IMethodSamplerDescription TargetSampler { get; }
        bool ManualSelectSolventModel { get; set; }     
        string Solvent1 { get; }
        string Solvent2 { get; }

        double DelayVolumeOffset { get; set; }
        bool EnableTuning { get; set; }

        /// <summary>
        /// The sampler and pump switches each sit beside a read-only UseSource...DefaultsSpecified
        /// flag and the parameter object they relate to.
        /// </summary>
        bool ManualSelectSourceSamplerParam { get; set; }
        bool UseSourceSamplerDefaultsSpecified { get; }        

        IMethodSamplerParameterType SourceSamplerParams { get; }

        bool ManualSelectSourcePumpParam { get; set; }
        bool UseSourcePumpDefaultsSpecified { get; }
        IMethodPumpParameterType SourcePumpParams { get; }

        string DelayVolumeOffset_FormatString { get; }
        string DelayVolumeOffset_InputMask { get; }
        string DelayVolumeOffset_Unit { get; }
    }
}
