/*
 * Keeps a lower limit, an upper limit and a step as doubles for an analog out source, as one part
 * of a UID device-capabilities tree. Each setter stores the value and raises a property-change
 * notification only when the value differs from the stored one. The two copy overrides fill all
 * three values, either from another instance of this class or from the serializer type of the same
 * name. They go through the public setters, so a copy raises the same notifications as a direct
 * edit. Root narrows the base root to UIDDeviceCapabilities.
 */
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.Business.RapidControl.Common.Contract.ConfigurationData;
using Agilent.DriverBase.DriverBaseBO.Emulation;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Device capability part holding the limits of an analog out source.
    /// </summary>
    public sealed class AnalogOutSourceLimitsType : DeviceCapabilitiesPart, IAnalogOutSourceLimits
    {
        private double m_lowerLimit;

        private double m_upperLimit;

        private double m_step;

        public AnalogOutSourceLimitsType(UIDDeviceCapabilities root)
            :
                base(root)
        {
        }

        #region LowerLimit

        public double LowerLimit
        {
            get
            {
                return m_lowerLimit;
            }
            set
            {
                // The comparison is exact double equality, so assigning the same value is silent.
                // Because NaN never equals itself, assigning NaN raises the notification every
                // time.
                if (m_lowerLimit != value)
                {
                    m_lowerLimit = value;
                    OnPropertyChanged("LowerLimit");
                }
            }
        }

        #endregion

        #region UpperLimit

        public double UpperLimit
        {
            get
            {
                return m_upperLimit;
            }
            set
            {
                if (m_upperLimit != value)
                {
                    m_upperLimit = value;
                    OnPropertyChanged("UpperLimit");
                }
            }
        }

        #endregion

        #region Step

        public double Step
        {
            get
            {
                return m_step;
            }
            set
            {
                if (m_step != value)
                {
                    m_step = value;
                    OnPropertyChanged("Step");
                }
            }
        }

        #endregion

        /// <summary>
        /// Has to be implemented to copy all members from the given BO to this BO.
        /// </summary>
        /// <param name="src">BusinessObject to obtain the data from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base members are copied first. The cast below throws InvalidCastException when
            // src is any other business-object type.
            base.OnCopyFrom(src);

            AnalogOutSourceLimitsType srcData = (AnalogOutSourceLimitsType)src;
            LowerLimit = srcData.LowerLimit;
            UpperLimit = srcData.UpperLimit;
            Step = srcData.Step;
        }

        /// <summary>
        /// Has to be implemented to copy all members from the given Serializer BO to this BO.
        /// </summary>
        /// <param name="serObj">Serializer object to obtain the data from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The name is fully qualified because the serializer class has the same short name as
            // this class, and both namespaces are imported above.
            Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType serData = (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)serObj;
            LowerLimit = FromSerDouble(serData.LowerLimit);
            UpperLimit = FromSerDouble(serData.UpperLimit);
            Step = FromSerDouble(serData.Step);
        }

        #region Root

        /// <summary>
        /// Hiding with new means code holding a DeviceCapabilitiesPart reference still gets the
        /// untyped base.Root. The cast throws if the root is a different type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDDeviceCapabilities Root
        {
            get
            {
                return (UIDDeviceCapabilities)base.Root;
            }
        }

        #endregion

    }
}
