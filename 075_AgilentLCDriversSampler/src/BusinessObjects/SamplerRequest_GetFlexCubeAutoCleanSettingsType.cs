/*
 * Request object asking for the Flexcube auto-clean settings; it holds no fields and only supplies
 * the matching serializer object, inheriting everything else from RequestBaseType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerRequest_GetFlexcubeAutoCleanSettingsType : RequestBaseType
    {
        public SamplerRequest_GetFlexcubeAutoCleanSettingsType(SamplerConfig configuration)
            : base(configuration)
        {
            
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType();
        }
        #endregion

    }

}
