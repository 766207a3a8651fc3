//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>This command is used to activate/deactivate one or more Pretreatment commands.  
    /// </summary>
    public sealed class SamplerCommand_UpdatePretreatmentType : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandUpdatePretreatment {
        private int m_cookie;
        private string m_pretreatment;

        /// <summary/>
        public SamplerCommand_UpdatePretreatmentType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        public int Cookie {
            get {
                return this.m_cookie;
            }
            set {
                if ((this.m_cookie != value)) {
                    this.m_cookie = value;
                    this.OnPropertyChanged("Cookie");
                }
            }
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
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            SamplerCommand_UpdatePretreatmentType source = (SamplerCommand_UpdatePretreatmentType)src;
            this.Cookie = source.Cookie;
            this.Pretreatment = source.Pretreatment;
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType source = (LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType)serObj;
            this.Cookie = FromSerInt(source.Cookie);
            this.Pretreatment = FromSerString(source.Pretreatment);
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType dest = (LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType)serObj;
            dest.Cookie = this.Cookie;
            dest.Pretreatment = ToSerString(this.Pretreatment);
        }
    }
}
