//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>This command will only work when Flexcube hardware is detected
    /// </summary>
    public sealed class SamplerCommand_SwitchParkPosition : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandSwitchParkPosition {
        
        private bool m_moveToParkPosition;
        
        /// <summary/>
        public SamplerCommand_SwitchParkPosition(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        public bool MoveToParkPosition {
            get {
                return this.m_moveToParkPosition;
            }
            set {
                if ((this.m_moveToParkPosition != value)) {
                    this.m_moveToParkPosition = value;
                    this.OnPropertyChanged("MoveToParkPosition");
                }
            }
        }
        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            this.MoveToParkPosition = ((SamplerCommand_SwitchParkPosition)src).MoveToParkPosition;
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            this.MoveToParkPosition = ((LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition)serObj).MoveToParkPosition;
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            ((LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition)serObj).MoveToParkPosition = this.MoveToParkPosition;
        }
    }
}
