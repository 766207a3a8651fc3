namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using

    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region PumpResponse_ReturnCapNanoPurgingParametersType

    public sealed class PumpResponse_ReturnCapNanoPurgingParametersType : ResponseBaseType, IResponseReturnCapNanoPurgingParametersSettings
    {
		#region Members of IResponseReturnCapNanoPurgingParametersSettings

        private string m_capNanoPurgingParametersSettings;

		#endregion Members of IResponseReturnCapNanoPurgingParametersSettings

        public PumpResponse_ReturnCapNanoPurgingParametersType(PumpConfig configuration) : base((ConfigBaseType)configuration)
        {
        }
		#region Properties of IResponseReturnCapNanoPurgingParametersSettings

        public string CapNanoPurgingParametersSettings
        {
            get { return m_capNanoPurgingParametersSettings; }
            set
            {                
                if (m_capNanoPurgingParametersSettings != value)
                {                    
                    m_capNanoPurgingParametersSettings = value;
                    OnPropertyChanged("CapNanoPurgingParametersSettings");
                }
            }
        }
        
		#endregion Properties of IResponseReturnCapNanoPurgingParametersSettings

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpResponse_ReturnCapNanoPurgingParametersType r = (PumpResponse_ReturnCapNanoPurgingParametersType)(object)src;
            
            CapNanoPurgingParametersSettings = r.CapNanoPurgingParametersSettings;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)(serObj);
            
            CapNanoPurgingParametersSettings = ser.CapNanoPurgingParametersSettings;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)(serObj);
            
            ser.CapNanoPurgingParametersSettings = CapNanoPurgingParametersSettings;
        }

				
        #endregion Copy Support
    }
    
    #endregion PumpResponse_ReturnCapNanoPurgingParametersType
}
