//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>Request configuration command to Stop the Prime operation for the Flexcube
    /// </summary>
    public sealed class SamplerCommand_FlexcubePrimeStopType : Agilent.DriverBase.DriverBaseBO.CommandBaseType, Agilent.DriverBase.DriverBaseBO.ICommand {
        
        /// <summary/>
        public SamplerCommand_FlexcubePrimeStopType(SamplerConfig configuration)
                : base(configuration) {
        }
        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType();
        }
    }
}
