/*
 * Method part selecting a mixer type, plus a custom mixer type string and its read-only Specified
 * flag.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{

    public interface IMixerSelection : IMethodPart
    {
        MixerTypeEnum SelectedMixer { get; set; }

        string CustomMixerType { get; set; }

        bool CustomMixerTypeSpecified { get; }                        
    }
}
