namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using


    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region PumpRequest_GetCapNanoPurgingParametersType

    public sealed class PumpRequest_GetCapNanoPurgingParametersType : RequestBaseType
    {
        public PumpRequest_GetCapNanoPurgingParametersType(PumpConfig configuration) : base((ConfigBaseType)configuration)
        {
        }

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType();
        }

				
        #endregion Copy Support
    }
    
    #endregion PumpRequest_GetCapNanoPurgingParametersType
}
