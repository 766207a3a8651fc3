namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using

    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region PumpResponse_ReturnPrepPurgingParametersType

    public sealed class PumpResponse_ReturnPrepPurgingParametersType : ResponseBaseType, IResponseReturnPrepPurgingParametersSettings
    {
		#region Members of IResponseReturnPrepPurgingParametersSettings

        private string m_PrepPurgingParametersSettings;

		#endregion Members of IResponseReturnPrepPurgingParametersSettings

        public PumpResponse_ReturnPrepPurgingParametersType(PumpConfig configuration) : base((ConfigBaseType)configuration)
        {
        }
		#region Properties of IResponseReturnPrepPurgingParametersSettings

        public string PrepPurgingParametersSettings
        {
            get { return m_PrepPurgingParametersSettings; }
            set
            {                
                if (m_PrepPurgingParametersSettings != value)
                {                    
                    m_PrepPurgingParametersSettings = value;
                    OnPropertyChanged("PrepPurgingParametersSettings");
                }
            }
        }
        
		#endregion Properties of IResponseReturnPrepPurgingParametersSettings

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpResponse_ReturnPrepPurgingParametersType r = (PumpResponse_ReturnPrepPurgingParametersType)(object)src;
            
            PrepPurgingParametersSettings = r.PrepPurgingParametersSettings;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)(serObj);
            
            PrepPurgingParametersSettings = ser.PrepPurgingParametersSettings;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)(serObj);
            
            ser.PrepPurgingParametersSettings = PrepPurgingParametersSettings;
        }

				
        #endregion Copy Support
    }
    
    #endregion PumpResponse_ReturnPrepPurgingParametersType
}
