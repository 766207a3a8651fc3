/*
 * Generic emulation parameters: read-only target pump and sampler descriptions plus an editable
 * delay volume with format, input mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IGenericEmulationModel : IModelParameterBase
    {

        IMethodPumpDescription TargetPump { get; }


        IMethodSamplerDescription TargetSampler { get; }


        double DelayVolume { get; set; }
        string DelayVolume_FormatString { get; }
        string DelayVolume_InputMask { get;  }
        string DelayVolume_Unit { get; }

    }
}
