//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>Autoclean settings of the Flexcube
    /// </summary>
    public sealed class SamplerResponse_ReturnFlexcubeAutoCleanSettingsType : Agilent.DriverBase.DriverBaseBO.ResponseBaseType, IResponseReturnFlexcubeAutoCleanSettings {
        
        private string flexCubeAutoCleanSettingsField;
        
        /// <summary/>
        public SamplerResponse_ReturnFlexcubeAutoCleanSettingsType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        public string FlexcubeAutoCleanSettings {
            get {
                return flexCubeAutoCleanSettingsField;
            }
            set {
                if ((this.flexCubeAutoCleanSettingsField != value)) {
                    this.flexCubeAutoCleanSettingsField = value;
                    this.OnPropertyChanged("FlexcubeAutoCleanSettings");
                }
            }
        }
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            this.FlexcubeAutoCleanSettings = ((SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)src).FlexcubeAutoCleanSettings;
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            this.FlexcubeAutoCleanSettings = ((LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)serObj).FlexcubeAutoCleanSettings;
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            ((LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)serObj).FlexcubeAutoCleanSettings = this.FlexcubeAutoCleanSettings;
        }
    }
}
