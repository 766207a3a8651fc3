/*
 * Holds the configured description of one expected trace: a trace name, ramp type, y-axis unit and
 * multiplier, and three string properties named TTEntryType, TTEntryProperty and
 * MethodProperty_Home. Each setter stores a new value only when it differs from the current one,
 * then raises OnPropertyChanged with the property's name, so listeners hear only real changes.
 * Values arrive either from another instance through the OnCopyFrom override or from an
 * IExpectedTracesProperties source through CopyFromDeviceCapabilities. Both paths assign through
 * the setters, so a copy raises one notification for each field that actually changes.
 */
using System;
using Agilent.LCDrivers.ApplicationCustomization;


namespace Agilent.DriverBase.DriverBaseBO
{
    public sealed class ConfigExpectedTracesProperties :ConfigPart, IConfigExpectedTracesProperties
    {
        private string m_tTEntryType;
        
        private string m_tTEntryProperty;
 
        private string m_methodPropertyHome;

        private ExpectedTracesRampTypeEnum m_traceRampType;

        private string m_traceName;

        private UnitEnum m_yAxisUnit;

        private double m_yAxisMultiplier;

        /// <summary>
        /// Only the root comes from the caller. The first and third arguments to ConfigPart are
        /// fixed to false and null; DiagTraceProperty forwards these same two slots as
        /// isInfrastructure and defaultData.
        /// </summary>
        public ConfigExpectedTracesProperties(ConfigBaseType root) : base (false ,root , null)
        {
        }

        #region IConfigExpectedTracesProperties Members

        public string TTEntryType
        {
            get
            {
                return this.m_tTEntryType;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises no event. Null and the empty string count as different values.
                if (this.m_tTEntryType != value)
                {
                    m_tTEntryType = value;
                    OnPropertyChanged("TTEntryType");
                }
            }
        }

        public string TTEntryProperty
        {
            get
            {
                return this.m_tTEntryProperty;
            }
            set
            {
                if (this.m_tTEntryProperty != value)
                {
                    m_tTEntryProperty = value;
                    OnPropertyChanged("TTEntryProperty");
                }
            }
        }

        public string MethodProperty_Home
        {
            get
            {
                return this.m_methodPropertyHome;
            }
            set
            {
                if (this.m_methodPropertyHome != value)
                {
                    m_methodPropertyHome = value;
                    OnPropertyChanged("MethodProperty_Home");
                }
            }
        }
        
        public ExpectedTracesRampTypeEnum TraceRampType
        {
            get
            {
                return this.m_traceRampType;
            }
            set
            {
                if (this.m_traceRampType != value)
                {
                    m_traceRampType = value;
                    OnPropertyChanged("TraceRampType");
                }
            }
        }

        public string TraceName
        {
            get
            {
                return this.m_traceName;
            }
            set
            {
                if (this.m_traceName != value)
                {
                    m_traceName = value;
                    OnPropertyChanged("TraceName");
                }
            }
        }

        public UnitEnum YAxisUnit
        {
            get
            {
                return this.m_yAxisUnit;
            }
            set
            {
                if (this.m_yAxisUnit != value)
                {
                    m_yAxisUnit = value;
                    OnPropertyChanged("YAxisUnit");
                }
            }
        }

        public double YAxisMultiplier
        {
            get
            {
                return this.m_yAxisMultiplier;
            }
            set
            {
                // NaN never equals itself, so assigning NaN raises a YAxisMultiplier change on
                // every set, even when the field already holds NaN.
                if (this.m_yAxisMultiplier != value)
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }
        #endregion
        
        
        
        #region BusinessObject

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
        /// Copies the ConfigPart state first. The cast then requires src to be a
        /// ConfigExpectedTracesProperties; any other IBusinessObject throws InvalidCastException
        /// after the base copy has already run.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigExpectedTracesProperties bsrc = (ConfigExpectedTracesProperties ) src;
            // Assigning through the setters means listeners get change events in exactly this
            // order, and only for values that differ from the source.
            this.MethodProperty_Home = bsrc.MethodProperty_Home;
            this.TraceName = bsrc.TraceName;
            this.TraceRampType = bsrc.TraceRampType;
            this.TTEntryProperty = bsrc.TTEntryProperty;
            this.TTEntryType = bsrc.TTEntryType;
            this.YAxisMultiplier = bsrc.YAxisMultiplier;
            this.YAxisUnit = bsrc.YAxisUnit;
        }

        #endregion

        /// <summary>
        /// Copies the same seven values as OnCopyFrom but reads them from an
        /// IExpectedTracesProperties and makes no base call, so ConfigPart-level state is left as
        /// it is. A null source throws NullReferenceException on the first read.
        /// </summary>
        public void CopyFromDeviceCapabilities(IExpectedTracesProperties source)
        {
            this.MethodProperty_Home = source.MethodProperty_Home;
            this.TraceName = source.TraceName;
            this.TraceRampType = source.TraceRampType;
            this.TTEntryProperty = source.TTEntryProperty;
            this.TTEntryType = source.TTEntryType;
            this.YAxisMultiplier = source.YAxisMultiplier;
            this.YAxisUnit = source.YAxisUnit;
        }
    }
}
