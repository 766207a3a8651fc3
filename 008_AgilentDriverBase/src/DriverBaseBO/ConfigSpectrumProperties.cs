/*
 * Spectrum signal configuration that adds an x-axis unit and multiplier, a second x-axis unit and
 * multiplier, and a spectrum type to the shared signal values. The second axis unit, its
 * multiplier and the spectrum type each have their own Specified flag. Every added setter is
 * private, so from outside these values are read-only and change only through the two copy paths
 * in this class. OnCopyFrom copies them from another ConfigSpectrumProperties after the base copy.
 * The OnCopyFromDeviceCapabilities override copies them from an ISpectrumProperties after the
 * shared values, so one public CopyFromDeviceCapabilities call fills both layers.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using DriverID = System.Int32;
using SignalID = System.Int32;

namespace Agilent.DriverBase.DriverBaseBO
{
    public sealed class ConfigSpectrumProperties:ConfigSignalPropertiesBase, IConfigSpectrumProperties
    {
        private UnitEnum m_xAxisUnit;

        private double m_xAxisMultiplier;

        private UnitEnum m_x2AxisUnit;

        bool m_x2AxisUnitFieldSpecified;

        private double m_x2AxisMultiplier;

        bool m_x2AxisMultiplierFieldSpecified;

        private SpectrumTypeEnum m_spectrumType;

        /// <summary>
        /// Set explicitly to false, the same value the other Specified fields get by default.
        /// </summary>
        bool m_spectrumTypeFieldSpecified =  false ;



        public ConfigSpectrumProperties(ConfigBaseType root)
            : base(root)
		{
        }

        #region IConfigSpectrumProperties Members
        public UnitEnum XAxisUnit
        {
            get
            {
                return this.m_xAxisUnit;
            }
            // The private setter keeps the change check and notification for the copy methods
            // while blocking writes from outside.
            private set
            {
                if (this.m_xAxisUnit != value)
                {
                    m_xAxisUnit = value;
                    OnPropertyChanged("XAxisUnit");
                }
            }
        }

        public double XAxisMultiplier
        {
            get
            {
                return this.m_xAxisMultiplier;
            }
            private set
            {
                if (this.m_xAxisMultiplier != value)
                {
                    m_xAxisMultiplier = value;
                    OnPropertyChanged("XAxisMultiplier");
                }
            }
        }

        public UnitEnum X2AxisUnit
        {
            get
            {
                return this.m_x2AxisUnit;
            }
            private set
            {
                if (this.m_x2AxisUnit != value)
                {
                    m_x2AxisUnit = value;
                    OnPropertyChanged("X2AxisUnit");
                }
            }
        }

        public bool X2AxisUnitSpecified
        {
            get
            {
                return this.m_x2AxisUnitFieldSpecified;
            }
            private set
            {
                if (this.m_x2AxisUnitFieldSpecified != value)
                {
                    m_x2AxisUnitFieldSpecified = value;
                    OnPropertyChanged("X2AxisUnitSpecified");
                }
            }
        }

        public double X2AxisMultiplier
        {
            get
            {
                return this.m_x2AxisMultiplier;
            }
            private set
            {
                if (this.m_x2AxisMultiplier != value)
                {
                    m_x2AxisMultiplier = value;
                    OnPropertyChanged("X2AxisMultiplier");
                }
            }
        }

        public bool X2AxisMultiplierSpecified
        {
            get
            {
                return this.m_x2AxisMultiplierFieldSpecified;
            }
            private set
            {
                if (this.m_x2AxisMultiplierFieldSpecified != value)
                {
                    m_x2AxisMultiplierFieldSpecified = value;
                    OnPropertyChanged("X2AxisMultiplierSpecified");
                }
            }
        }

        public SpectrumTypeEnum SpectrumType
        {
            get
            {
                return this.m_spectrumType;
            }
            private set
            {
                if (this.m_spectrumType != value)
                {
                    m_spectrumType = value;
                    OnPropertyChanged("SpectrumType");
                }
            }
        }

        public bool SpectrumTypeSpecified
        {
            get
            {
                return this.m_spectrumTypeFieldSpecified;
            }
            private set
            {
                if (this.m_spectrumTypeFieldSpecified != value)
                {
                    m_spectrumTypeFieldSpecified = value;
                    OnPropertyChanged("SpectrumTypeSpecified");
                }
            }
        }

        #endregion

        #region BusinessObject Members

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void  OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void  OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The base copy runs first and accepts any ConfigSignalPropertiesBase, but this cast needs
        /// a ConfigSpectrumProperties. Copying from a plain ConfigSignalProperties therefore
        /// changes the shared values and then throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigSpectrumProperties bsrc = (ConfigSpectrumProperties)src;
            // Each multiplier is set before its unit, and each value before its Specified flag, so
            // change events arrive in that order.
            this.XAxisMultiplier = bsrc.XAxisMultiplier;
            this.XAxisUnit = bsrc.XAxisUnit;
            this.X2AxisMultiplier = bsrc.X2AxisMultiplier;
            this.X2AxisMultiplierSpecified = bsrc.X2AxisMultiplierSpecified;
            this.X2AxisUnit = bsrc.X2AxisUnit;
            this.X2AxisUnitSpecified = bsrc.X2AxisUnitSpecified;
            this.SpectrumType = bsrc.SpectrumType;
            this.SpectrumTypeSpecified = bsrc.SpectrumTypeSpecified;

        }

        /// <summary>
        /// Reached through the base CopyFromDeviceCapabilities. The shared values, including the
        /// cleared DiagnosticSignal, are copied before the spectrum values.
        /// </summary>
        protected override void OnCopyFromDeviceCapabilities(ISignalProperties source)
        {

            base.OnCopyFromDeviceCapabilities(source);

            // The parameter is typed ISignalProperties, so a source that does not also implement
            // ISpectrumProperties throws InvalidCastException here, after the base copy has
            // already changed the shared values.
            ISpectrumProperties bsrc = (ISpectrumProperties)source;
            this.XAxisMultiplier = bsrc.XAxisMultiplier;
            this.XAxisUnit = bsrc.XAxisUnit;
            this.X2AxisMultiplier = bsrc.X2AxisMultiplier;
            this.X2AxisMultiplierSpecified = bsrc.X2AxisMultiplierSpecified;
            this.X2AxisUnit = bsrc.X2AxisUnit;
            this.X2AxisUnitSpecified = bsrc.X2AxisUnitSpecified;
            this.SpectrumType = bsrc.SpectrumType;
            this.SpectrumTypeSpecified = bsrc.SpectrumTypeSpecified;

        }


        #endregion
    }
}
