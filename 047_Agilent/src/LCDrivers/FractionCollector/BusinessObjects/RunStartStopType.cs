using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Specifies the actual values of run start/stop events.
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        /// <summary>
        /// Exposed both as a writable BindingList for this assembly's code and as a read-only list
        /// through IRunStartStop.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag> m_peakDetectorsField;

        private double m_temperatureField;

        private string m_temperature_UnitField;
        private string m_temperature_FormatStringField;
        private string m_temperature_InputMaskField;

        /// <summary>
        /// Initializes a new instance of <see cref="RunStartStopType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        public RunStartStopType(FractionCollectorDiag root)
            : base(root)
        {
            m_peakDetectorsField = new BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag>();

            // One peak detector entry is created per configured peak detector; the root's
            // configuration must be a FractionCollectorConfig and be set before this constructor
            // runs, or the cast or Count fails.
            for (int i = 0; i < ((FractionCollectorConfig)root.Configuration).PeakDetectors.Count; i++)
            {
                // The type and index arguments are ignored by CreatePeakDetector; every entry
                // starts as a fresh detector on the same root.
                m_peakDetectorsField.Add(CreatePeakDetector(null, i));
            }

            RegisterNestedObjectList(m_peakDetectorsField);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="RunStartStopType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default data</param>
        public RunStartStopType(FractionCollectorDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
            m_peakDetectorsField = new BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag>();

            for (int i = 0; i < ((FractionCollectorConfig)root.Configuration).PeakDetectors.Count; i++)
            {
                m_peakDetectorsField.Add(CreatePeakDetector(null, i));
            }

            RegisterNestedObjectList(m_peakDetectorsField);
        }

        /// <summary>
        /// Gets or sets the actual temperature.
        /// </summary>
        public double Temperature
        {
            get
            {
                return m_temperatureField;
            }

            set
            {
                if (m_temperatureField != value)
                {
                    m_temperatureField = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }
        /// <summary>
        /// Gets or sets the unit of Temperature.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get
            {
                return m_temperature_UnitField;
            }

            set
            {
                if (!Equals(m_temperature_UnitField, value))
                {
                    m_temperature_UnitField = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }
        /// <summary>
        /// Gets or sets the string format for Temperature.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get
            {
                return m_temperature_FormatStringField;
            }

            set
            {
                if (!Equals(m_temperature_FormatStringField, value))
                {
                    m_temperature_FormatStringField = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }
        /// <summary>
        /// Gets or sets the input mask for Temperature.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get
            {
                return m_temperature_InputMaskField;
            }

            set
            {
                if (!Equals(m_temperature_InputMaskField, value))
                {
                    m_temperature_InputMaskField = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Actual specifications of peak detectors.
        /// </summary>
        public BindingList<PeakDetectorDiagType> PeakDetectors
        {
            get { return m_peakDetectorsField.InnerList; }
        }

        /// <summary>
        /// Explicit interface implementation so outside callers through IRunStartStop cannot add or
        /// remove detectors.
        /// </summary>
        IReadOnlyBindingList<IPeakDetectorDiag> IRunStartStop.PeakDetectors
        {
            get { return m_peakDetectorsField; }
        }

        /// <summary>
        /// Signature matches the factory delegate ListHelper expects when it has to grow the list
        /// during a copy.
        /// </summary>
        private PeakDetectorDiagType CreatePeakDetector(Type type, int index)
        {
            PeakDetectorDiagType diag = new PeakDetectorDiagType((FractionCollectorDiag)Root);
            return diag;
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new ser.RunStartStopType();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            RunStartStopType srcRunStartStop = (RunStartStopType)src;

            // Only Temperature is copied; its unit, format and input mask strings stay as they
            // were.
            Temperature = srcRunStartStop.Temperature;

            // ListHelper may add entries through CreatePeakDetector so the list can follow the
            // source's count, which need not match the configured count.
            ListHelper.CopyFrom(PeakDetectors, srcRunStartStop.PeakDetectors, CreatePeakDetector);
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ser.RunStartStopType srcRunStartStop = (ser.RunStartStopType)serObj;

            Temperature = FromSerDouble(srcRunStartStop.Temperature);

            // The serializer list can hold a different number of detectors than the configuration;
            // the same factory is used to fill missing entries.
            ListHelper.CopyFromSerializer(PeakDetectors, srcRunStartStop.PeakDetectors, CreatePeakDetector);
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ser.RunStartStopType serDestination = (ser.RunStartStopType)serObj;

            serDestination.Temperature = Temperature;

            // The true argument is passed on to ListHelper when converting every peak detector.
            serDestination.PeakDetectors = ListHelper.CopyToSerializer<PeakDetectorDiagType, ser.PeakDetectorDiagType>(PeakDetectors, true);
        }
    }
}
