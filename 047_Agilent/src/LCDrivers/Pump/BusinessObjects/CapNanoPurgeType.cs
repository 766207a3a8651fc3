/*
 * Holds purge settings as five child channel objects (A1, A2, B1, B2 and a pump entry) plus one
 * on/off flag, all built from the same pump device settings. The constructor creates the five
 * children and then registers each with the base object. Copying from another instance copies into
 * the existing children in place and then sets the flag. Copying to and from the serializer object
 * maps each child to the serializer field of the same name prefixed with Purge. Capability changes
 * are passed on to all five children by NotifyCapabilityChanged.
 */
using System;
using Agilent.LCDrivers.Pump.Resources;

using SerializerNames = Agilent.LCDrivers.Pump.Serializer;
using SerializerTypes = Agilent.LCDrivers.Pump.Serializer;


using SIntraLevelMethods = Agilent.DriverBase.SharedObjects.IntraLevelMethods;
using IIntraLevelMethods = Agilent.DriverBase.DriverBaseBO.IntraLevelMethods;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class CapNanoPurgeType : DriverBase.DriverBaseBO.DeviceSettingsPart, ICapNanoPurgeType
    {
        /// <summary>
        /// Every child is constructed with the same deviceSettings instance that this object hands
        /// to its base constructor.
        /// </summary>
        public CapNanoPurgeType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            //bo-Initialize-Start

            m_channelA1 = new CapNanoPurgeChannelType(deviceSettings);

            m_channelA2 = new CapNanoPurgeChannelType(deviceSettings);

            m_channelB1 = new CapNanoPurgeChannelType(deviceSettings);

            m_channelB2 = new CapNanoPurgeChannelType(deviceSettings);

            m_pump = new CapNanoPurgeChannelType(deviceSettings);


            // Each of the five children is registered once, in the order they were created, after
            // all of them exist; a new child field needs both a construction line above and a
            // registration line here.
            RegisterNestedObject(m_channelA1);

            RegisterNestedObject(m_channelA2);

            RegisterNestedObject(m_channelB1);

            RegisterNestedObject(m_channelB2);

            RegisterNestedObject(m_pump);


            //bo-Initialize-End
        }

        //bo-Properties-Start

        private CapNanoPurgeChannelType m_channelA1;

        private CapNanoPurgeChannelType m_channelA2;

        private CapNanoPurgeChannelType m_channelB1;

        private CapNanoPurgeChannelType m_channelB2;

        private CapNanoPurgeChannelType m_pump;

        /// <summary>
        /// Plain flag with no child object behind it; it starts false until it is set or copied.
        /// </summary>
        private bool m_bPurgeOn;


        /// <summary>
        /// The setter is private and compares by reference, so assigning the same child object
        /// again raises no change notification, while a different instance does, even if its
        /// contents are equal.
        /// </summary>
        public CapNanoPurgeChannelType ChannelA1
        {
            get { return m_channelA1; }

            private set
            {
                if (!ReferenceEquals(m_channelA1, value))
                {
                    m_channelA1 = value;

                    OnPropertyChanged("ChannelA1");
                }
            }
        }

        public CapNanoPurgeChannelType ChannelA2
        {
            get { return m_channelA2; }

            private set
            {
                if (!ReferenceEquals(m_channelA2, value))
                {
                    m_channelA2 = value;

                    OnPropertyChanged("ChannelA2");
                }
            }
        }

        public CapNanoPurgeChannelType ChannelB1
        {
            get { return m_channelB1; }

            private set
            {
                if (!ReferenceEquals(m_channelB1, value))
                {
                    m_channelB1 = value;

                    OnPropertyChanged("ChannelB1");
                }
            }
        }

        public CapNanoPurgeChannelType ChannelB2
        {
            get { return m_channelB2; }

            private set
            {
                if (!ReferenceEquals(m_channelB2, value))
                {
                    m_channelB2 = value;

                    OnPropertyChanged("ChannelB2");
                }
            }
        }

        public CapNanoPurgeChannelType Pump
        {
            get { return m_pump; }

            private set
            {
                if (!ReferenceEquals(m_pump, value))
                {
                    m_pump = value;

                    OnPropertyChanged("Pump");
                }
            }
        }

        /// <summary>
        /// Raises the PurgeOn notification only when the value actually flips, e.g. false to true;
        /// assigning true while it is already true does nothing.
        /// </summary>
        public bool PurgeOn
        {
            get { return m_bPurgeOn; }

            set
            {
                if (value != m_bPurgeOn)
                {
                    m_bPurgeOn = value;

                    OnPropertyChanged("PurgeOn");
                }
            }
        }							//bo-Properties-End


        #region SerializerType

        protected override object CreateSerializerObject()
        {
            //bo-CreateSerializerObject-Start
            return new SerializerTypes.CapNanoPurgeType();
            //bo-CreateSerializerObject-End
        }

        /// <summary>
        /// Copies values into the existing child objects instead of replacing them, so the
        /// references returned by ChannelA1 through Pump stay the same across a copy. The base copy
        /// runs first, then the children in the order A1, A2, B1, B2, Pump, and finally PurgeOn
        /// through its setter, so a differing flag raises a notification.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            //bo-OnCopyFrom-Start
            CapNanoPurgeType srcObj = (CapNanoPurgeType)src; // throws InvalidCastException

            ChannelA1.CopyFrom(srcObj.ChannelA1);

            ChannelA2.CopyFrom(srcObj.ChannelA2);

            ChannelB1.CopyFrom(srcObj.ChannelB1);

            ChannelB2.CopyFrom(srcObj.ChannelB2);

            this.Pump.CopyFrom(srcObj.Pump);

            PurgeOn = srcObj.PurgeOn;						//bo-OnCopyFrom-End	
        }

        /// <summary>
        /// Fills each existing child from its matching serializer field (PurgeChannelA1 into
        /// ChannelA1 and so on, PurgePump into Pump) through FromSerObject. PurgeOn is then read
        /// through FromSerBool and assigned via the property setter.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            //bo-OnCopyFromSerializer-Start
            SerializerTypes.CapNanoPurgeType serObjTyped = (SerializerTypes.CapNanoPurgeType)serObj; // throws InvalidCastException

            DriverBase.DriverBaseBO.BusinessObject.FromSerObject(ChannelA1, serObjTyped.PurgeChannelA1);

            DriverBase.DriverBaseBO.BusinessObject.FromSerObject(ChannelA2, serObjTyped.PurgeChannelA2);

            DriverBase.DriverBaseBO.BusinessObject.FromSerObject(ChannelB1, serObjTyped.PurgeChannelB1);

            DriverBase.DriverBaseBO.BusinessObject.FromSerObject(ChannelB2, serObjTyped.PurgeChannelB2);

            DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.Pump, serObjTyped.PurgePump);

            PurgeOn = DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serObjTyped.PurgeOn);

            //bo-OnCopyFromSerializer-End
        }

        /// <summary>
        /// Reverse of OnCopyFromSerializer: each child is turned into a serializer
        /// CapNanoPurgeChannelType through ToSerObject, and PurgeOn is written directly as a bool.
        /// The serializer object must be the type produced by CreateSerializerObject, or the cast
        /// fails.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            //bo-OnCopyToSerializer-Start
            SerializerTypes.CapNanoPurgeType serObjTyped = (SerializerTypes.CapNanoPurgeType)serObj; // throws InvalidCastException

            serObjTyped.PurgeChannelA1 = DriverBase.DriverBaseBO.BusinessObject.ToSerObject<SerializerTypes.CapNanoPurgeChannelType>(ChannelA1);

            serObjTyped.PurgeChannelA2 = DriverBase.DriverBaseBO.BusinessObject.ToSerObject<SerializerTypes.CapNanoPurgeChannelType>(ChannelA2);

            serObjTyped.PurgeChannelB1 = DriverBase.DriverBaseBO.BusinessObject.ToSerObject<SerializerTypes.CapNanoPurgeChannelType>(ChannelB1);

            serObjTyped.PurgeChannelB2 = DriverBase.DriverBaseBO.BusinessObject.ToSerObject<SerializerTypes.CapNanoPurgeChannelType>(ChannelB2);

            serObjTyped.PurgePump = DriverBase.DriverBaseBO.BusinessObject.ToSerObject<SerializerTypes.CapNanoPurgeChannelType>(this.Pump);

            serObjTyped.PurgeOn = PurgeOn;
            //bo-OnCopyToSerializer-End
        }

        #endregion

        /// <summary>
        /// Forwards the notification to all five children in a fixed order; this object raises no
        /// notification of its own here.
        /// </summary>
        public void NotifyCapabilityChanged()
        {
            ChannelA1.NotifyCapabilityChanged();
            ChannelA2.NotifyCapabilityChanged();
            ChannelB1.NotifyCapabilityChanged();
            ChannelB2.NotifyCapabilityChanged();
            Pump.NotifyCapabilityChanged();
        }
    }
}
