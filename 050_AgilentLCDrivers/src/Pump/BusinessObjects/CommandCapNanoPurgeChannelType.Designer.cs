namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using

    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region CommandCapNanoPurgeChannelType

    public sealed partial class CommandCapNanoPurgeChannelType : CommandBaseType, ICommandCapNanoPurgeChannelType
    {
		#region Members of ICommandCapNanoPurgeChannelType

        private bool m_enabled;
        
        private double m_duration;
        private string m_duration_FormatString;
        private string m_duration_InputMask;
        private string m_duration_Unit;

        FlowValueHelperMl m_flowHelper;


		#endregion Members of ICommandCapNanoPurgeChannelType
		#region Properties of ICommandCapNanoPurgeChannelType

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {                
                if (m_enabled != value)
                {                    
                    m_enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }
        
        public double Flow
        {
            get { return m_flowHelper.Value; }
            set { m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }
        
        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            set { }
        }
          
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }
       
        public double Duration
        {
            get { return m_duration; }
            set
            {                
                if (m_duration != value)
                {                    
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_Unit
        {
            get { return m_duration_Unit; }
            set
            {
                if (m_duration_Unit != value)
                {
                    m_duration_Unit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }
          
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Duration_FormatString
        {
            get { return m_duration_FormatString; }
            set
            {
                if (m_duration_FormatString != value)
                {
                    m_duration_FormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_InputMask
        {
            get { return m_duration_InputMask; }
            set
            {
                if (m_duration_InputMask != value)
                {
                    m_duration_InputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        
		#endregion Properties of ICommandCapNanoPurgeChannelType

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CommandCapNanoPurgeChannelType c = (CommandCapNanoPurgeChannelType)(object)src;
            Enabled = c.Enabled;
            Flow = c.Flow;
            Flow_FormatString = c.Flow_FormatString;
            Flow_InputMask = c.Flow_InputMask;
            Flow_Unit = c.Flow_Unit;
            Duration = c.Duration;
            Duration_FormatString = c.Duration_FormatString;
            Duration_InputMask = c.Duration_InputMask;
            Duration_Unit = c.Duration_Unit;

        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType ser = (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType)(serObj);
            
            Enabled = ser.Enabled;
            Flow = ser.Flow;
            Duration = ser.Duration;

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType ser = (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType)(serObj);
            
            ser.Enabled = Enabled;
            ser.Flow = Flow;
            ser.Duration = Duration;

        }

				
        #endregion Copy Support
    }
    
    #endregion CommandCapNanoPurgeChannelType
}
