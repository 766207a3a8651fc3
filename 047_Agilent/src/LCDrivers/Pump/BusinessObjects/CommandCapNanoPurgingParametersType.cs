/*
 * Groups five purge-channel settings objects, ChannelA1, ChannelA2, ChannelB1, ChannelB2 and Pump,
 * into one purging-parameters command. The constructor creates each child with the same PumpConfig
 * and registers it as a nested object with the base class. Copying from another business object or
 * from the serializer passes these existing children in as targets, so the child references held
 * here are never replaced. Copying to the serializer asks BusinessObject.ToSerObject for one
 * serializer object per child. The properties have private setters, so code outside this class can
 * read the children but not swap them.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// CommandCapNanoPurgingParametersType business object class
    /// </summary>
    public sealed class CommandCapNanoPurgingParametersType : CommandBaseType, ICommandCapNanoPurgingParametersType
    {
        # region constructor/destructor
        public CommandCapNanoPurgingParametersType(PumpConfig configuration) :base(configuration)
        {
            // Each child is a separate instance with the shared configuration, so the five
            // channels keep independent values.
            m_channelA1 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelA2 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelB1 = new CommandCapNanoPurgeChannelType(configuration);
            m_channelB2 = new CommandCapNanoPurgeChannelType(configuration);
            m_pump = new CommandCapNanoPurgeChannelType(configuration);
            // Every child created above is registered, and the order here matches the order the
            // fields are created.
            RegisterNestedObject(m_channelA1);
            RegisterNestedObject(m_channelA2);
            RegisterNestedObject(m_channelB1);
            RegisterNestedObject(m_channelB2);
            RegisterNestedObject(m_pump);
        }
        # endregion
        #region BusinessObject methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);  // dont forget it
            CommandCapNanoPurgingParametersType tmp = (CommandCapNanoPurgingParametersType)src;
            // CopyFrom is called on the existing child, so only the child's values change. The
            // reference registered in the constructor stays the one this object holds.
            ChannelA1.CopyFrom(tmp.ChannelA1);
            ChannelA2.CopyFrom(tmp.ChannelA2);
            ChannelB1.CopyFrom(tmp.ChannelB1);
            ChannelB2.CopyFrom(tmp.ChannelB2);
            Pump.CopyFrom(tmp.Pump);
        }
        #endregion

        # region Serializer methods
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType serializerObject =
               (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType)serObj;
            // The serializer fields carry a Purge prefix, so ChannelA1 maps to PurgeChannelA1 and
            // Pump maps to PurgePump. Each existing child is passed in together with its
            // serializer counterpart.
            BusinessObject.FromSerObject(ChannelA1, serializerObject.PurgeChannelA1);
            BusinessObject.FromSerObject(ChannelA2, serializerObject.PurgeChannelA2);
            BusinessObject.FromSerObject(ChannelB1, serializerObject.PurgeChannelB1);
            BusinessObject.FromSerObject(ChannelB2, serializerObject.PurgeChannelB2);
            BusinessObject.FromSerObject(Pump, serializerObject.PurgePump);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType serializerObject =
              (Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType)serObj;
            // Each child is turned into a Serializer.CommandCapNanoPurgeChannelType and assigned
            // to the matching Purge field, the reverse of the mapping in OnCopyFromSerializer.
            serializerObject.PurgeChannelA1 = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelA1);
            serializerObject.PurgeChannelA2 = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelA2);
            serializerObject.PurgeChannelB1 = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelB1);
            serializerObject.PurgeChannelB2 = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(ChannelB2);
            serializerObject.PurgePump = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType>(Pump);
        }
        #endregion

        #region Properties
        /// <summary>
        /// This field is set in the constructor and registered as a nested object there.
        /// </summary>
        private CommandCapNanoPurgeChannelType m_channelA1;
        public CommandCapNanoPurgeChannelType ChannelA1
        {
            get { return m_channelA1; }
            private set
            {
                // No equality operator is defined on the channel type, so != compares references
                // here, not channel values.
                if (m_channelA1 != value)
                {
                    m_channelA1 = value;
                    OnPropertyChanged("ChannelA1");
                }
            }
        }

        private CommandCapNanoPurgeChannelType m_channelA2;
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

        private CommandCapNanoPurgeChannelType m_channelB1;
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

        private CommandCapNanoPurgeChannelType m_channelB2;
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

        private CommandCapNanoPurgeChannelType m_pump;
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

        #endregion
    }
}
