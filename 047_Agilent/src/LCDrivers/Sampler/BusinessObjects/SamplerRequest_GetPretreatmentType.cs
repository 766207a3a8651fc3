//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>This is used to get the device Pretreatment settings. 
    /// </summary>
    public sealed class SamplerRequest_GetPretreatmentType : Agilent.DriverBase.DriverBaseBO.RequestBaseType {
        /// <summary/>
        public SamplerRequest_GetPretreatmentType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType();
        }
    }
}
