/*
 * Holds two pump capability values, a maximum flow and a high-pressure limit, as one part of a
 * PumpDeviceCapabilities tree. Values enter only through OnCopyFrom, which clones another
 * instance, or OnCopyFromSerializer, which reads the matching serializer object. Both call the
 * base copy first and then assign through the private setters, so listeners are notified of each
 * value that changes.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the HighPressureFlowLimitPlausibilityType.
    /// </summary>
    public sealed class HighPressureFlowLimitPlausibilityType : DriverBase.DriverBaseBO.DeviceCapabilitiesPart, IHighPressureFlowLimitPlausibilityType
    {

        /// <summary>
        /// Backing value for MaxFlow; it stays 0.0 until one of the copy methods sets it.
        /// </summary>
        private double m_maxFlow;

        private double m_highPressureLimit;

        /// <summary>
        /// Typed back-reference to the owning capabilities object; the attributes keep it out of
        /// reports and limit checks, so it is not treated as data.
        /// </summary>
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public PumpDeviceCapabilities Root { get { return (PumpDeviceCapabilities)base.Root; } }

        public HighPressureFlowLimitPlausibilityType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        public double MaxFlow
        {
            get
            {
                return this.m_maxFlow;
            }
            private set
            {
                // Exact double comparison; assigning an equal value raises no PropertyChanged, so
                // repeated copies of unchanged data stay silent.
                if (this.m_maxFlow != value)
                {
                    this.m_maxFlow = value;
                    this.OnPropertyChanged("MaxFlow");
                }
            }
        }

        public double HighPressureLimit
        {
            get
            {
                return this.m_highPressureLimit;
            }
            private set
            {
                if (this.m_highPressureLimit != value)
                {
                    this.m_highPressureLimit = value;
                    this.OnPropertyChanged("HighPressureLimit");
                }
            }
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type.
            HighPressureFlowLimitPlausibilityType srcObj = (HighPressureFlowLimitPlausibilityType)src;
            this.MaxFlow = srcObj.MaxFlow;
            this.HighPressureLimit = srcObj.HighPressureLimit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType ser = (Agilent.LCDrivers.Pump.Serializer.HighPressureFlowLimitPlausibilityType)serObj;
            // Read with no Specified check, unlike the volume in PredefinedVolumeType.
            this.MaxFlow = FromSerDouble(ser.MaxFlow);
            this.HighPressureLimit = FromSerDouble(ser.HighPressureLimit);
        }
    }
}
