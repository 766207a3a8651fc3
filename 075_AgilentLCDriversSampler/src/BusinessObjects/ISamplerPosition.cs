/*
 * Pretreatment part that names a position both as a location string and as a UI location string.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerPosition : IPretreatmentPart
    {
        string LocationString { get; set; }
        string UILocationString { get; set; }
    }
}
