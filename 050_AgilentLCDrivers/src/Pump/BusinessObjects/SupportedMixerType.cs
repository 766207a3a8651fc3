/*
 * Describes one mixer type that the pump supports, as an enum value plus its firmware string,
 * inside a PumpDeviceCapabilities root. Values come only from OnCopyFrom or OnCopyFromSerializer,
 * through private setters that notify only when a value changes.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the SupportedMixerType.
    /// </summary>
    public sealed class SupportedMixerType : DriverBase.DriverBaseBO.DeviceCapabilitiesPart, ISupportedMixerType
    {
        private MixerTypeEnum m_mixerType;
        private string m_mixerFwString;

        /// <summary>
        /// Typed back-reference to the owner, excluded from reports and limit checks.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public PumpDeviceCapabilities Root { get { return (PumpDeviceCapabilities)base.Root; } }

        public SupportedMixerType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        public MixerTypeEnum MixerType
        {
            get
            {
                return this.m_mixerType;
            }
            private set
            {
                // The enum is compared by value, so assigning the same mixer type raises no
                // notification.
                if (this.m_mixerType != value)
                {
                    this.m_mixerType = value;
                    this.OnPropertyChanged("MixerType");
                }
            }
        }

        public string MixerFwString
        {
            get
            {
                return this.m_mixerFwString;
            }
            private set
            {
                if (this.m_mixerFwString != value)
                {
                    this.m_mixerFwString = value;
                    this.OnPropertyChanged("MixerFwString");
                }
            }
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a SupportedMixerType.
            SupportedMixerType srcObj = (SupportedMixerType)src;
            this.MixerType = srcObj.MixerType;
            this.MixerFwString = srcObj.MixerFwString;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SupportedMixerType ser = (Agilent.LCDrivers.Pump.Serializer.SupportedMixerType)serObj;
            // Helper.MapMixerType converts the serializer's enum to MixerTypeEnum before
            // FromSerEnum, since the two enum types are distinct.
            this.MixerType = FromSerEnum< MixerTypeEnum>( Helper.MapMixerType(ser.MixerType));
            this.MixerFwString = FromSerString(ser.MixerFwString);
        }
    }
}
