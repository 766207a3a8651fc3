/*
 * Keeps the sampler's seat-cap volume and label, each with a "specified" flag, plus display
 * strings for the volume, and copies them between instances, a serializer object and a description
 * object. The flags travel with their values: SeatCapVolumeSpecified is written next to the
 * volume, and SeatCapVolumeLabelSpecified is passed to ToSerString together with the label. On
 * load, the label flag is rebuilt from whether the stored label is null. UISeatCapVolumeLabel
 * turns the label into display text and falls back to a fixed resource string when no label is
 * specified.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Defines the characteristics of the sampler.
    /// </summary>
    abstract public class MethodSamplerParameterTypeBase : MethodPart, IMethodSamplerParameterType
    {
        #region private data

        /// <summary>
        /// Backing values for the volume and label and their specified flags; both flags start
        /// false.
        /// </summary>
        private double m_seatCapVolumeField;
        private bool m_seatCapVolumeFieldSpecified;
        private string m_seatCapVolumeLabel;
        private bool m_seatCapVolumeLabelSpecified;
        private string m_seatCapVolumeUnit;
        private string m_seatCapVolumeFormatString;
        private string m_seatCapVolumeInputMask;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodSamplerParameterTypeBase(LCDrivers.LCBaseBO.LCMethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        { }

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodSamplerParameterTypeBase(LCDrivers.LCBaseBO.LCMethodBaseType root, MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper, MethodSamplerParameterTypeBase fullDefault, MethodSamplerParameterTypeBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        { }
        #endregion

        #region Property Accessors

        /// <summary>
        /// Get or Set SeatCapVolume value
        /// </summary>
        public double SeatCapVolume
        {
            get { return m_seatCapVolumeField; }
            set { if (m_seatCapVolumeField != value) { m_seatCapVolumeField = value; OnPropertyChanged("SeatCapVolume"); } }
        }

        /// <summary>
        /// Get or Set is seat cap is specified or not.
        /// </summary>
        public bool SeatCapVolumeSpecified
        {
            get { return m_seatCapVolumeFieldSpecified; }
            // The setter is private, so the flag changes only through this class's copy methods
            // and never from outside code.
            private set { if (m_seatCapVolumeFieldSpecified != value) { m_seatCapVolumeFieldSpecified = value; OnPropertyChanged("SeatCapVolumeSpecified"); } }
        }

        /// <summary>
        /// Get or Set the seat cap volume label.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SeatCapVolumeLabel
        {
            get { return m_seatCapVolumeLabel; }
            // This setter also raises a change for UISeatCapVolumeLabel, because that property is
            // computed from the label.
            set { if (m_seatCapVolumeLabel != value) { m_seatCapVolumeLabel = value; OnPropertyChanged("SeatCapVolumeLabel"); OnPropertyChanged("UISeatCapVolumeLabel"); } }
        }

        /// <summary>
        /// if SeatCapVolumeLabel is specified, return the  localized UI SeatCapVolumeLabel ; else return the default resource
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string UISeatCapVolumeLabel
        {
            get
            {
                // Only the flag is checked, not the text: a label set while the flag is false
                // still shows the resource default, and a specified null label is handed to the
                // localization helper as is.
                if (SeatCapVolumeLabelSpecified)
                {
                    return ISETHelper.GetLocalizedEmulationSeatCapVolumeLabelString(SeatCapVolumeLabel);
                }
                return Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.String_Emulation_SamplerSeatLabel_Seat;
            }
        }

        /// <summary>
        /// Determines whether a specified <see cref="SeatCapVolumeLabel"/> value should be serialized.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool SeatCapVolumeLabelSpecified
        {
            get { return m_seatCapVolumeLabelSpecified; }
            set { if (m_seatCapVolumeLabelSpecified != value) { m_seatCapVolumeLabelSpecified = value; OnPropertyChanged("SeatCapVolumeLabelSpecified"); } }
        }

        /// <summary>
        /// These display settings are kept out of reports and limit checks, and they are copied
        /// only between instances, not through the serializer.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SeatCapVolume_FormatString
        {
            get { return m_seatCapVolumeFormatString; }
            set { if (m_seatCapVolumeFormatString != value) { m_seatCapVolumeFormatString = value; OnPropertyChanged("SeatCapVolume_FormatString"); } }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SeatCapVolume_InputMask
        {
            get { return m_seatCapVolumeInputMask; }
            set { if (m_seatCapVolumeInputMask != value) { m_seatCapVolumeInputMask = value; OnPropertyChanged("SeatCapVolume_InputMask"); } }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SeatCapVolume_Unit
        {
            get { return m_seatCapVolumeUnit; }
            set { if (m_seatCapVolumeUnit != value) { m_seatCapVolumeUnit = value; OnPropertyChanged("SeatCapVolume_Unit"); } }
        }

        #endregion

        #region  serialization

        protected override object CreateSerializerObject()
        {
            return new LCDrivers.ISETBase.Serializer.SamplerParameterType();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            MethodSamplerParameterTypeBase srcBO = (MethodSamplerParameterTypeBase)(object)src;

            this.SeatCapVolume = srcBO.SeatCapVolume;
            // Each flag is copied right after its value, so the copy keeps the same specified or
            // unspecified state as the source.
            this.SeatCapVolumeSpecified = srcBO.SeatCapVolumeSpecified;

            this.SeatCapVolumeLabel = srcBO.SeatCapVolumeLabel;
            this.SeatCapVolumeLabelSpecified = srcBO.SeatCapVolumeLabelSpecified;

            this.SeatCapVolume_FormatString = srcBO.SeatCapVolume_FormatString;
            this.SeatCapVolume_InputMask = srcBO.SeatCapVolume_InputMask;
            this.SeatCapVolume_Unit = srcBO.SeatCapVolume_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ISETBase.Serializer.SamplerParameterType ser = (ISETBase.Serializer.SamplerParameterType)serObj;

            // The volume passes through FromSerDouble, while its flag is taken as stored.
            this.SeatCapVolume = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(ser.SeatCapVolume);
            this.SeatCapVolumeSpecified = ser.SeatCapVolumeSpecified;

            this.SeatCapVolumeLabel = FromSerString(ser.SeatCapVolumeLabel);
            // The flag is derived, not read from a stored field: any non-null stored label sets
            // it, and a null label clears it. For example, a stored "Seat" gives true, and null
            // gives false.
            this.SeatCapVolumeLabelSpecified = (ser.SeatCapVolumeLabel != null);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ISETBase.Serializer.SamplerParameterType ser = (ISETBase.Serializer.SamplerParameterType)serObj;

            // The volume is written even when its flag is false; the flag is written next to it.
            ser.SeatCapVolume = SeatCapVolume;
            ser.SeatCapVolumeSpecified = SeatCapVolumeSpecified;
            // The two-argument ToSerString receives the label together with its flag.
            ser.SeatCapVolumeLabel = ToSerString(SeatCapVolumeLabel, SeatCapVolumeLabelSpecified);
        }

        internal void CopyFromDescriptions(SamplerParameterType samplerParameterType)
        {
            // Values and both flags come from the description; the volume's format, mask and unit
            // are not taken from it.
            this.SeatCapVolume = samplerParameterType.SeatCapVolume;
            this.SeatCapVolumeSpecified = samplerParameterType.SeatCapVolumeSpecified;
            this.SeatCapVolumeLabel = samplerParameterType.SeatCapVolumeLabel;
            this.SeatCapVolumeLabelSpecified = samplerParameterType.SeatCapVolumeLabelSpecified;

            // SetupUnits runs last, after the volume and label values are in place.
            this.SetupUnits();
        }
    }
    #endregion
}
