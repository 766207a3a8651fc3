/*
 * Abstract base for a configured signal: raw-data channel, trace type, detector and trace names,
 * y-axis unit and multiplier, collect flag, sample interval, signal index and a diagnostic flag.
 * Four values are paired with a Specified flag that is stored on its own, so a value and its flag
 * can be set in any combination. Setters store a value and raise OnPropertyChanged only on a real
 * change. OnCopyFrom takes every value from another ConfigSignalPropertiesBase, DiagnosticSignal
 * included. CopyFromDeviceCapabilities goes through the virtual OnCopyFromDeviceCapabilities,
 * which reads an ISignalProperties and always clears DiagnosticSignal; subclasses override it to
 * copy their extra values.
 */
using System;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverBaseBO.Serializer ;

using DriverID = System.Int32;
using SignalID = System.Int32;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class ConfigSignalPropertiesBase:ConfigPart , IConfigSignalProperties
    {
        private int m_rawdataChannel;

        private int m_traceType;

        /// <summary>
        /// The TraceType setter never changes this flag. It changes only through TraceTypeSpecified
        /// or the two copy methods.
        /// </summary>
        bool m_traceTypeFieldSpecified;

        string m_detectorName;

        string m_traceName;

        UnitEnum m_yAxisUnit;

        double m_yAxisMultiplier;

        bool m_collectTrace;

        bool m_collectTraceFieldSpecified;

        double m_sampleInterval;

        bool m_sampleIntervalFieldSpecified;

        int m_signalIndex;

        bool m_signalIndexFieldSpecified;

        /// <summary>
        /// Explicit false matches the bool default. The device-capabilities copy resets it to
        /// false, so only the public setter or OnCopyFrom can make it true.
        /// </summary>
        bool m_diagnosticSignal = false;    

        /// <summary>
        /// Protected, so instances come only from subclasses such as ConfigSignalProperties and
        /// ConfigSpectrumProperties. Like the other config parts, it fixes the first base argument
        /// to false and the third to null.
        /// </summary>
        protected ConfigSignalPropertiesBase(ConfigBaseType root): base ( false, root, null)
        {
        }
        
        #region IConfigSignalProperties Members

        public int RawdataChannel
        {
            get
            {
                return this.m_rawdataChannel;
            }
            set
            {
                if (this.m_rawdataChannel != value)
                {
                    m_rawdataChannel = value;
                    OnPropertyChanged("RawdataChannel");
                }
            }
        }

        public int TraceType
        {
            get
            {
                return this.m_traceType;
            }
            set
            {
                if (this.m_traceType != value)
                {
                    m_traceType = value;
                    OnPropertyChanged("TraceType");
                }
            }
        }

        /// <summary>
        /// Changing this flag leaves TraceType alone, and TraceType keeps its stored value while
        /// the flag is false.
        /// </summary>
        public bool TraceTypeSpecified
        {
            get
            {
                return this.m_traceTypeFieldSpecified;
            }
            set
            {
                if (this.m_traceTypeFieldSpecified != value)
                {
                    m_traceTypeFieldSpecified = value;
                    OnPropertyChanged("TraceTypeSpecified");
                }
            }
        }

        public string DetectorName
        {
            get
            {
                return this.m_detectorName;
            }
            set
            {
                if (this.m_detectorName != value)
                {
                    m_detectorName = value;
                    OnPropertyChanged("DetectorName");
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
                if (this.m_yAxisMultiplier != value)
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }

        public bool CollectTrace
        {
            get
            {
                return this.m_collectTrace;
            }
            set
            {
                if (this.m_collectTrace != value)
                {
                    m_collectTrace = value;
                    OnPropertyChanged("CollectTrace");
                }
            }
        }

        public bool CollectTraceSpecified
        {
            get
            {
                return this.m_collectTraceFieldSpecified;
            }
            set
            {
                if (this.m_collectTraceFieldSpecified != value)
                {
                    m_collectTraceFieldSpecified = value;
                    OnPropertyChanged("CollectTraceSpecified");
                }
            }
        }

        public double SampleInterval
        {
            get
            {
                return this.m_sampleInterval;
            }
            set
            {
                if (this.m_sampleInterval != value)
                {
                    m_sampleInterval = value;
                    OnPropertyChanged("SampleInterval");
                }
            }
        }

        public bool SampleIntervalSpecified
        {
            get
            {
                return this.m_sampleIntervalFieldSpecified;
            }
            set
            {
                if (this.m_sampleIntervalFieldSpecified != value)
                {
                    m_sampleIntervalFieldSpecified = value;
                    OnPropertyChanged("SampleIntervalSpecified");
                }
            }
        }

        public int SignalIndex
        {
            get
            {
                return this.m_signalIndex;
            }
            set
            {
                if (this.m_signalIndex != value)
                {
                    m_signalIndex = value;
                    OnPropertyChanged("SignalIndex");
                }
            }
        }

        public bool SignalIndexSpecified
        {
            get
            {
                return this.m_signalIndexFieldSpecified;
            }
            set
            {
                if (this.m_signalIndexFieldSpecified != value)
                {
                    m_signalIndexFieldSpecified = value;
                    OnPropertyChanged("SignalIndexSpecified");
                }
            }
        }

        /// <summary>
        /// The comparison is written value-first, which gives the same result as the other setters.
        /// This is the only value that the device-capabilities copy never takes from its source.
        /// </summary>
        public bool DiagnosticSignal
        {
            get
            {
                return this.m_diagnosticSignal;
            } 
            set
            {
                if( value != this.m_diagnosticSignal )
                {
                    this.m_diagnosticSignal = value;
                    this.OnPropertyChanged("DiagnosticSignal");
                }
            }
        }

        /// <summary>
        /// Public entry point that forwards to the virtual OnCopyFromDeviceCapabilities. On a
        /// ConfigSpectrumProperties the call therefore also runs that class's override and copies
        /// its axis values. A null source throws NullReferenceException on the first read.
        /// </summary>
        public void CopyFromDeviceCapabilities(ISignalProperties source)
        {
            this.OnCopyFromDeviceCapabilities(source);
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
        /// Runs the ConfigPart copy first, then casts. The cast accepts any
        /// ConfigSignalPropertiesBase, so a ConfigSignalProperties and a ConfigSpectrumProperties
        /// can copy these shared values from each other, although the ConfigSpectrumProperties
        /// override then applies its own, stricter cast.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ConfigSignalPropertiesBase bsrc = (ConfigSignalPropertiesBase)src;
                      
            // CollectTrace, SampleInterval and TraceType each get their Specified flag just before
            // their value, while SignalIndex takes its value first and its flag after. Listeners
            // see change events in exactly this order.
            this.CollectTraceSpecified = bsrc.CollectTraceSpecified;
            this.CollectTrace = bsrc.CollectTrace;
            this.DetectorName = bsrc.DetectorName;
            this.RawdataChannel = bsrc.RawdataChannel;
            this.SampleIntervalSpecified = bsrc.SampleIntervalSpecified;
            this.SampleInterval = bsrc.SampleInterval;
            this.TraceName = bsrc.TraceName;
            this.TraceTypeSpecified = bsrc.TraceTypeSpecified;
            this.TraceType = bsrc.TraceType;
            this.YAxisMultiplier = bsrc.YAxisMultiplier;
            this.YAxisUnit = bsrc.YAxisUnit;
            this.SignalIndex = bsrc.SignalIndex;
            this.SignalIndexSpecified = bsrc.SignalIndexSpecified;
            this.DiagnosticSignal = bsrc.DiagnosticSignal;
        }

        /// <summary>
        /// Mirrors OnCopyFrom field by field but makes no base call, so ConfigPart-level state is
        /// not touched. An override should call this first, as ConfigSpectrumProperties does, so
        /// the shared values are filled too.
        /// </summary>
        protected virtual void OnCopyFromDeviceCapabilities(ISignalProperties source)
        {
            this.CollectTraceSpecified = source.CollectTraceSpecified;
            this.CollectTrace = source.CollectTrace;
            this.DetectorName = source.DetectorName;
            this.RawdataChannel = source.RawdataChannel;
            this.SampleIntervalSpecified = source.SampleIntervalSpecified;
            this.SampleInterval = source.SampleInterval;
            this.TraceName = source.TraceName;
            this.TraceTypeSpecified = source.TraceTypeSpecified;
            this.TraceType = source.TraceType;
            this.YAxisMultiplier = source.YAxisMultiplier;
            this.YAxisUnit = source.YAxisUnit;
            this.SignalIndex = source.SignalIndex;
            this.SignalIndexSpecified = source.SignalIndexSpecified;
            // A device-capabilities source never marks a signal as diagnostic. For example, an
            // instance with DiagnosticSignal true becomes false and raises one DiagnosticSignal
            // change; one already false raises none.
            this.DiagnosticSignal = false ;
        }
        #endregion
    }
}
