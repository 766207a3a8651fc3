/*
 * Groups five purge-channel settings objects (A1, A2, B1, B2 and Pump) and a purge on/off flag
 * into one device-settings part. The constructor builds every channel against the same
 * PumpDeviceSettings and registers it as a nested object. Those instances then stay in their
 * fields: copying from another business object or from a serializer object writes into the
 * existing channels instead of replacing them. Serialization maps each channel to a PurgeChannel*
 * or PurgePump field of the serializer type, and NotifyCapabilityChanged passes a capability
 * change on to the five channels.
 */
using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface ICapNanoPurgeType
    {
    }

    /// <summary>
    /// Business object related to the nano pressure purge of the pump.
    /// </summary>
    public sealed class CapNanoPurgeType : DeviceSettingsPart, ICapNanoPurgeType
    {
        #region --- construction / destruction  -------------------
        public CapNanoPurgeType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            // All five channels are built from the settings object passed to this part, so they
            // share it with their parent.
            m_channelA1 = new CapNanoPurgeChannelType(deviceSettings);
            m_channelA2 = new CapNanoPurgeChannelType(deviceSettings);
            m_channelB1 = new CapNanoPurgeChannelType(deviceSettings);
            m_channelB2 = new CapNanoPurgeChannelType(deviceSettings);
            m_pump = new CapNanoPurgeChannelType(deviceSettings);

            // Each channel is registered once, here, right after creation; the copy methods below
            // write into these same instances, so the registered objects and the exposed
            // properties stay the same objects.
            RegisterNestedObject(m_channelA1);
            RegisterNestedObject(m_channelA2);
            RegisterNestedObject(m_channelB1);
            RegisterNestedObject(m_channelB2);
            RegisterNestedObject(m_pump);
        }
        #endregion


        #region --- public data -----------------------------------

        #region ChannelA1
        /// <summary>
        /// purge channel <see cref="CapNanoPurgeChannelType"/>
        /// </summary>
        public CapNanoPurgeChannelType ChannelA1
        {
            get { return m_channelA1; }
            private set
            {
                // The check is by reference, not by content: assigning the instance already held
                // raises nothing, while a different instance raises a change even if its values
                // are equal.
                if (ReferenceEquals(m_channelA1, value) == false)
                {
                    m_channelA1 = value;
                    OnPropertyChanged("ChannelA1");
                }
            }
        }
        private CapNanoPurgeChannelType m_channelA1;
        #endregion

        #region ChannelA2
        /// <summary>
        /// purge channel <see cref="CapNanoPurgeChannelType"/>
        /// </summary>
        public CapNanoPurgeChannelType ChannelA2
        {
            get { return m_channelA2; }
            private set
            {
                if (ReferenceEquals(m_channelA2, value) == false)
                {
                    m_channelA2 = value;
                    OnPropertyChanged("ChannelA2");
                }
            }
        }
        private CapNanoPurgeChannelType m_channelA2;
        #endregion

        #region ChannelB1
        /// <summary>
        /// purge channel <see cref="CapNanoPurgeChannelType"/>
        /// </summary>
        public CapNanoPurgeChannelType ChannelB1
        {
            get { return m_channelB1; }
            private set
            {
                if (ReferenceEquals(m_channelB1, value) == false)
                {
                    m_channelB1 = value;
                    OnPropertyChanged("ChannelB1");
                }
            }
        }
        private CapNanoPurgeChannelType m_channelB1;
        #endregion

        #region ChannelB2
        /// <summary>
        /// purge channel <see cref="CapNanoPurgeChannelType"/>
        /// </summary>
        public CapNanoPurgeChannelType ChannelB2
        {
            get { return m_channelB2; }
            private set
            {
                if (ReferenceEquals(m_channelB2, value) == false)
                {
                    m_channelB2 = value;
                    OnPropertyChanged("ChannelB2");
                }
            }
        }
        private CapNanoPurgeChannelType m_channelB2;
        #endregion

        #region Pump
        /// <summary>
        /// purge channel <see cref="CapNanoPurgeChannelType"/>
        /// </summary>
        public CapNanoPurgeChannelType Pump
        {
            get { return m_pump; }
            private set
            {
                if (ReferenceEquals(m_pump, value) == false)
                {
                    m_pump = value;
                    OnPropertyChanged("Pump");
                }
            }
        }
        private CapNanoPurgeChannelType m_pump;
        #endregion

        #region PurgeOn
        public bool PurgeOn
        {
            get { return m_bPurgeOn; }
            set
            {
                // A notification is raised only when the flag actually flips; assigning the
                // current value is silent.
                if (value != m_bPurgeOn)
                {
                    m_bPurgeOn = value;
                    OnPropertyChanged("PurgeOn");
                }
            }
        }
        private bool m_bPurgeOn;
        #endregion

        #endregion

        #region --- Serialization-related methods -----------------
        protected override object CreateSerializerObject()
        {
            return new S.CapNanoPurgeType();
        }
        /// <summary>
        /// The base part copies first. The cast throws InvalidCastException if src is not a
        /// CapNanoPurgeType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcT = (CapNanoPurgeType)src;
            // CopyFrom fills the existing channel from the source channel rather than assigning
            // the source object, so the two settings objects never end up sharing channel
            // instances.
            ChannelA1.CopyFrom(srcT.ChannelA1);
            ChannelA2.CopyFrom(srcT.ChannelA2);
            ChannelB1.CopyFrom(srcT.ChannelB1);
            ChannelB2.CopyFrom(srcT.ChannelB2);
            Pump.CopyFrom(srcT.Pump);
            // Going through the setter means PurgeOn notifies only if the copied value differs.
            PurgeOn = srcT.PurgeOn;
        }
        /// <summary>
        /// Reads a serializer object back into this part; the cast requires an S.CapNanoPurgeType.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var o = (S.CapNanoPurgeType)serObj;
            // The serializer's PurgeChannelA1 field feeds ChannelA1, and so on, with PurgePump
            // feeding Pump; FromSerObject fills the existing channel instead of creating a new
            // one.
            BusinessObject.FromSerObject(ChannelA1, o.PurgeChannelA1);
            BusinessObject.FromSerObject(ChannelA2, o.PurgeChannelA2);
            BusinessObject.FromSerObject(ChannelB1, o.PurgeChannelB1);
            BusinessObject.FromSerObject(ChannelB2, o.PurgeChannelB2);
            BusinessObject.FromSerObject(Pump, o.PurgePump);
            // FromSerBool converts the serializer's PurgeOn representation into a plain bool
            // before it goes through the setter.
            PurgeOn = BusinessObject.FromSerBool(o.PurgeOn);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var o = (S.CapNanoPurgeType)serObj;
            // ToSerObject builds a serializer channel object from each business channel, so every
            // serializer field gets a fresh object on each call.
            o.PurgeChannelA1 = BusinessObject.ToSerObject<S.CapNanoPurgeChannelType>(ChannelA1);
            o.PurgeChannelA2 = BusinessObject.ToSerObject<S.CapNanoPurgeChannelType>(ChannelA2);
            o.PurgeChannelB1 = BusinessObject.ToSerObject<S.CapNanoPurgeChannelType>(ChannelB1);
            o.PurgeChannelB2 = BusinessObject.ToSerObject<S.CapNanoPurgeChannelType>(ChannelB2);
            o.PurgePump = BusinessObject.ToSerObject<S.CapNanoPurgeChannelType>(Pump);
            o.PurgeOn = PurgeOn;
        }
        #endregion

        #region --- initialization and post-processing methods----
        /// <summary>
        /// Passes a capability change to each of the five channels in turn; PurgeOn is not touched
        /// and this part raises no notification of its own.
        /// </summary>
        public void NotifyCapabilityChanged()
        {
            ChannelA1.NotifyCapabilityChanged();
            ChannelA2.NotifyCapabilityChanged();
            ChannelB1.NotifyCapabilityChanged();
            ChannelB2.NotifyCapabilityChanged();
            Pump.NotifyCapabilityChanged();
        }
        #endregion

    }// class
}// namespace
