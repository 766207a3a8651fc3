using System.Resources;

using Agilent.DriverBase.BaseTypes.DataTypes;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This class maps resource strings of the sampler pretreatment
    /// </summary>
    public class SamplerPretreatmentResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Passes the resource manager on to the base mapper, which resolves every string and enum
        /// name from it.
        /// </summary>
        public SamplerPretreatmentResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        {
        }
    }
}
