/*
 * Request object for reading the pretreatment; it carries no payload and only overrides creation
 * of the matching serializer object, leaving all other behavior to RequestBaseType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerRequest_GetPretreatmentType : RequestBaseType
    {
        public SamplerRequest_GetPretreatmentType(SamplerConfig configuration)
            : base(configuration)
        {
            
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerRequest_GetPretreatmentType();
        }
        #endregion

    }
}
