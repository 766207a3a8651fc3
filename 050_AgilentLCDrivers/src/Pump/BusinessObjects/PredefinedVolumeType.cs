/*
 * Describes one predefined volume that the pump supports: an identifier, a resource string for it,
 * an optional volume with a flag saying whether it is present, and the unit to display it in. The
 * object sits under a PumpDeviceCapabilities root and is filled either by copying another instance
 * or from the matching serializer object. Each setter raises PropertyChanged only when the value
 * actually differs. Only the identifier has a public setter; the other values change only through
 * the two copy methods.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the PredefinedVolumeType.
    /// </summary>
    public sealed class PredefinedVolumeType : DriverBase.DriverBaseBO.DeviceCapabilitiesPart, IPredefinedVolumeType
    {

        /// <summary>
        /// Identifier string; the only value here that callers outside the class may set.
        /// </summary>
        private string m_predefinedVolumeIdentifier;

        private string m_predefinedVolumeIdentifierResourceString;

        private double m_predefinedVolume;

        /// <summary>
        /// True when the serialized data carried a volume; PredefinedVolume only holds a read value
        /// when this is set.
        /// </summary>
        private bool m_predefinedVolumeSpecified;

        private DriverBase.DriverBaseBO.UnitEnum m_displayUnit;

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public PumpDeviceCapabilities Root { get { return (PumpDeviceCapabilities)base.Root; } }

        public PredefinedVolumeType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        public string PredefinedVolumeIdentifier
        {
            get
            {
                return this.m_predefinedVolumeIdentifier;
            }
            set
            {
                // C# string inequality compares contents, so assigning an equal string raises no
                // notification, while null to non-null counts as a change.
                if (this.m_predefinedVolumeIdentifier != value)
                {
                    this.m_predefinedVolumeIdentifier = value;
                    this.OnPropertyChanged("PredefinedVolumeIdentifier");
                }
            }
        }

        public string PredefinedVolumeIdentifierResourceString
        {
            get
            {
                return this.m_predefinedVolumeIdentifierResourceString;
            }
            private set
            {
                if (this.m_predefinedVolumeIdentifierResourceString != value)
                {
                    this.m_predefinedVolumeIdentifierResourceString = value;
                    this.OnPropertyChanged("PredefinedVolumeIdentifierResourceString");
                }
            }
        }

        public double PredefinedVolume
        {
            get
            {
                return this.m_predefinedVolume;
            }
            private set
            {
                if (this.m_predefinedVolume != value)
                {
                    this.m_predefinedVolume = value;
                    this.OnPropertyChanged("PredefinedVolume");
                }
            }
        }

        public bool PredefinedVolumeSpecified
        {
            get
            {
                return this.m_predefinedVolumeSpecified;
            }
            private set
            {
                if (this.m_predefinedVolumeSpecified != value)
                {
                    this.m_predefinedVolumeSpecified = value;
                    this.OnPropertyChanged("PredefinedVolumeSpecified");
                }
            }
        }

        public DriverBase.DriverBaseBO.UnitEnum DisplayUnit
        {
            get
            {
                return this.m_displayUnit;
            }
            private set
            {
                if (this.m_displayUnit != value)
                {
                    this.m_displayUnit = value;
                    this.OnPropertyChanged("DisplayUnit");
                }
            }
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a PredefinedVolumeType.
            PredefinedVolumeType srcObj = (PredefinedVolumeType)src;
            this.PredefinedVolumeIdentifier = srcObj.PredefinedVolumeIdentifier;
            this.PredefinedVolumeIdentifierResourceString = srcObj.PredefinedVolumeIdentifierResourceString;
            this.PredefinedVolume = srcObj.PredefinedVolume;
            // The flag and the volume are copied together, so a clone keeps both the value and
            // whether it was given.
            this.PredefinedVolumeSpecified = srcObj.PredefinedVolumeSpecified;
            this.DisplayUnit = srcObj.DisplayUnit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType ser = (Agilent.LCDrivers.Pump.Serializer.PredefinedVolumeType)serObj;
            this.PredefinedVolumeIdentifier = FromSerString(ser.PredefinedVolumeIdentifier);
            this.PredefinedVolumeIdentifierResourceString = FromSerString(ser.PredefinedVolumeIdentifierResourceString);
            // The flag is taken as it stands from the serializer object.
            this.PredefinedVolumeSpecified = ser.PredefinedVolumeSpecified;
            // When the flag is false the volume setter is skipped, and PredefinedVolume keeps
            // whatever it held before, for example a value from an earlier copy.
            if (ser.PredefinedVolumeSpecified)
            {
                this.PredefinedVolume = FromSerDouble(ser.PredefinedVolume);
            }
            // The serializer's unit goes through MapUnit onto the shared UnitEnum, and FromSerEnum
            // then yields the stored display unit.
            this.DisplayUnit = FromSerEnum<DriverBase.DriverBaseBO.UnitEnum>(DriverBase.DriverBaseBO.DeviceCapabilitiesPart.MapUnit(ser.DisplayUnit));
        }
    }
}
