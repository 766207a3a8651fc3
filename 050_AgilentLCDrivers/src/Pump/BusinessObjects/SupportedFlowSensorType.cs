/*
 * Describes one flow sensor type that the pump supports: its enum value, the firmware string and
 * resource string for it, the highest column flow rate allowed with it, and the unit to display
 * that rate in. It sits under a PumpDeviceCapabilities root, and every setter is private. Values
 * arrive only by copying another instance or from the matching serializer object. A change
 * notification is raised only for a value that differs from the current one.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the SupportedFlowSensorType.
    /// </summary>
    public sealed class SupportedFlowSensorType : DriverBase.DriverBaseBO.DeviceCapabilitiesPart, ISupportedFlowSensorType
    {

        /// <summary>
        /// Set from the serializer through Helper.MapFlowSensorType, not by a direct cast.
        /// </summary>
        private FlowSensorEnum m_flowSensorType;

        /// <summary>
        /// Firmware text kept next to the enum; the copy methods do not check that the two agree.
        /// </summary>
        private string m_strFlowSensorTypeFwString;

        private string m_strFlowSensorTypeResourceString;

        /// <summary>
        /// Flow limit tied to this sensor; it is read with no Specified flag, unlike the volume in
        /// PredefinedVolumeType.
        /// </summary>
        private double m_dMaxColumnFlowRate;

        private DriverBase.DriverBaseBO.UnitEnum m_displayUnit;

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public PumpDeviceCapabilities Root { get { return (PumpDeviceCapabilities)base.Root; } }

        public SupportedFlowSensorType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        public FlowSensorEnum FlowSensorType
        {
            get
            {
                return this.m_flowSensorType;
            }
            private set
            {
                // The enum is compared by value, so an unchanged sensor type raises no
                // notification.
                if (this.m_flowSensorType != value)
                {
                    this.m_flowSensorType = value;
                    this.OnPropertyChanged("FlowSensorType");
                }
            }
        }

        public string FlowSensorTypeFwString
        {
            get
            {
                return this.m_strFlowSensorTypeFwString;
            }
            private set
            {
                if (this.m_strFlowSensorTypeFwString != value)
                {
                    this.m_strFlowSensorTypeFwString = value;
                    this.OnPropertyChanged("FlowSensorTypeFwString");
                }
            }
        }

        public string FlowSensorTypeResourceString
        {
            get
            {
                return this.m_strFlowSensorTypeResourceString;
            }
            private set
            {
                if (this.m_strFlowSensorTypeResourceString != value)
                {
                    this.m_strFlowSensorTypeResourceString = value;
                    this.OnPropertyChanged("FlowSensorTypeResourceString");
                }
            }
        }

        public double MaxColumnFlowRate
        {
            get
            {
                return this.m_dMaxColumnFlowRate;
            }
            private set
            {
                if (this.m_dMaxColumnFlowRate != value)
                {
                    this.m_dMaxColumnFlowRate = value;
                    this.OnPropertyChanged("MaxColumnFlowRate");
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
            // The cast throws InvalidCastException if src is not a SupportedFlowSensorType.
            SupportedFlowSensorType srcObj = (SupportedFlowSensorType)src;
            // Copies value by value through the setters, so each differing value raises its own
            // PropertyChanged.
            this.FlowSensorType = srcObj.FlowSensorType;
            this.FlowSensorTypeFwString = srcObj.FlowSensorTypeFwString;
            this.FlowSensorTypeResourceString = srcObj.FlowSensorTypeResourceString;
            this.MaxColumnFlowRate = srcObj.MaxColumnFlowRate;
            this.DisplayUnit = srcObj.DisplayUnit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType ser = (Agilent.LCDrivers.Pump.Serializer.SupportedFlowSensorType)serObj;
            // The serializer's enum and FlowSensorEnum are distinct types, so
            // Helper.MapFlowSensorType translates one to the other before FromSerEnum produces the
            // stored value.
            this.FlowSensorType = FromSerEnum< FlowSensorEnum>( Helper.MapFlowSensorType(ser.FlowSensorType));
            this.FlowSensorTypeFwString = FromSerString(ser.FlowSensorTypeFwString);
            this.FlowSensorTypeResourceString = FromSerString(ser.FlowSensorTypeResourceString);
            this.MaxColumnFlowRate = FromSerDouble(ser.MaxColumnFlowRate);
            // Same unit handling as PredefinedVolumeType: MapUnit onto the shared UnitEnum, then
            // FromSerEnum.
            this.DisplayUnit = FromSerEnum<DriverBase.DriverBaseBO.UnitEnum>(DriverBase.DriverBaseBO.DeviceCapabilitiesPart.MapUnit(ser.DisplayUnit));
        }
    }
}
