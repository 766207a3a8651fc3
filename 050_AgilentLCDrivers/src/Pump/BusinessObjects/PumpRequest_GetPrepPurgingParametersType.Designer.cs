namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using


    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region PumpRequest_GetPrepPurgingParametersType

    public sealed class PumpRequest_GetPrepPurgingParametersType : RequestBaseType
    {
        public PumpRequest_GetPrepPurgingParametersType(PumpConfig configuration) : base((ConfigBaseType)configuration)
        {
        }

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType();
        }

				
        #endregion Copy Support
    }
    
    #endregion PumpRequest_GetPrepPurgingParametersType
}
