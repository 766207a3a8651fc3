//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>Requests the autoclean settings of the Flexcube
    /// </summary>
    public sealed class SamplerRequest_GetFlexcubeAutoCleanSettingsType : Agilent.DriverBase.DriverBaseBO.RequestBaseType {
        
        /// <summary/>
        public SamplerRequest_GetFlexcubeAutoCleanSettingsType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType();
        }
    }
}
