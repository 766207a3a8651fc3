namespace Agilent.LCDrivers.Pump.BusinessObjects
{    
    #region Using

    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion
    
    #region CommandCapNanoPurgingParametersType

    public sealed class CommandCapNanoPurgingParametersType : CommandBaseType, ICommandCapNanoPurgingParametersType
    {
		#region Members of ICommandCapNanoPurgingParametersType

        private CommandCapNanoPurgeChannelType m_channelA1;
        private CommandCapNanoPurgeChannelType m_channelA2;
        private CommandCapNanoPurgeChannelType m_channelB1;
        private CommandCapNanoPurgeChannelType m_channelB2;
        private CommandCapNanoPurgeChannelType m_pump;

		#endregion Members of ICommandCapNanoPurgingParametersType

        public CommandCapNanoPurgingParametersType(PumpConfig configuration) : base((ConfigBaseType)configuration)
        {
            m_channelA1 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelA2 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelB1 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelB2 = new CommandCapNanoPurgeChannelType(configuration);
            m_pump = new CommandCapNanoPurgeChannelType(configuration);

            RegisterNestedObject(m_channelA1);
            RegisterNestedObject(m_channelA2);
            RegisterNestedObject(m_channelB1);
            RegisterNestedObject(m_channelB2);
            RegisterNestedObject(m_pump);
        }
		#region Properties of ICommandCapNanoPurgingParametersType

        public CommandCapNanoPurgeChannelType ChannelA1
        {
            get { return m_channelA1; }
            private set
            {                
                if (m_channelA1 != value)
                {                    
                    m_channelA1 = value;
                    OnPropertyChanged("ChannelA1");
                }
            }
        }
        
        public CommandCapNanoPurgeChannelType ChannelA2
        {
            get { return m_channelA2; }
            private set
            {                
                if (m_channelA2 != value)
                {                    
                    m_channelA2 = value;
                    OnPropertyChanged("ChannelA2");
                }
            }
        }
        
        public CommandCapNanoPurgeChannelType ChannelB1
        {
            get { return m_channelB1; }
            private set
            {                
                if (m_channelB1 != value)
                {                    
                    m_channelB1 = value;
                    OnPropertyChanged("ChannelB1");
                }
            }
        }
        
        public CommandCapNanoPurgeChannelType ChannelB2
        {
            get { return m_channelB2; }
            private set
            {                
                if (m_channelB2 != value)
                {                    
                    m_channelB2 = value;
                    OnPropertyChanged("ChannelB2");
                }
            }
        }
        
        public CommandCapNanoPurgeChannelType Pump
        {
            get { return m_pump; }
            private set
            {                
                if (m_pump != value)
                {                    
                    m_pump = value;
                    OnPropertyChanged("Pump");
                }
            }
        }
        
		#endregion Properties of ICommandCapNanoPurgingParametersType

		#region Copy Support

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CommandCapNanoPurgingParametersType c = (CommandCapNanoPurgingParametersType)(object)src;
            
            ChannelA1.CopyFrom(c.ChannelA1);
            ChannelA2.CopyFrom(c.ChannelA2);
            ChannelB1.CopyFrom(c.ChannelB1);
            ChannelB2.CopyFrom(c.ChannelB2);
            Pump.CopyFrom(c.Pump);

        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType)(serObj);
            
            BusinessObject.FromSerObject(ChannelA1, ser.PurgeChannelA1);
            BusinessObject.FromSerObject(ChannelA2, ser.PurgeChannelA2);
            BusinessObject.FromSerObject(ChannelB1, ser.PurgeChannelB1);
            BusinessObject.FromSerObject(ChannelB2, ser.PurgeChannelB2);
            BusinessObject.FromSerObject(Pump, ser.PurgePump);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType ser = (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType)(serObj);
            
            ser.PurgeChannelA1 = ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelA1);
            ser.PurgeChannelA2 = ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelA2);
            ser.PurgeChannelB1 = ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelB1);
            ser.PurgeChannelB2 = ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelB2);
            ser.PurgePump = ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(Pump);

        }

				
        #endregion Copy Support
    }
    
    #endregion CommandCapNanoPurgingParametersType
}
