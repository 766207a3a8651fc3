//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>This is response with the Pretreatment settings.
    /// </summary>
    public sealed class SamplerResponse_ReturnPretreatmentType : Agilent.DriverBase.DriverBaseBO.ResponseBaseType, IResponseReturnPretreatmentType {
        private string m_pretreatment;

        /// <summary/>
        public SamplerResponse_ReturnPretreatmentType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        public string Pretreatment {
            get {
                return this.m_pretreatment;
            }
            set {
                if ((this.m_pretreatment != value)) {
                    this.m_pretreatment = value;
                    this.OnPropertyChanged("Pretreatment");
                }
            }
        }
        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            SamplerResponse_ReturnPretreatmentType source = (SamplerResponse_ReturnPretreatmentType)src;
            this.Pretreatment = source.Pretreatment;
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType source = (LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)serObj;
            this.Pretreatment = FromSerString(source.Pretreatment);
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType dest = (LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)serObj;
            dest.Pretreatment = ToSerString(this.Pretreatment);
        }
    }
}
