/*
 * Command object for the Flexcube prime stop that carries no data of its own; it adds nothing to
 * its base class except creating the matching serializer type.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerCommand_FlexcubePrimeStopType : CommandBaseType
    {
        public SamplerCommand_FlexcubePrimeStopType(SamplerConfig configuration)
            : base(configuration)
        { 
            
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_FlexcubePrimeStopType();
        }
        #endregion

    }

}
