using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object defines what Sampler-specific parameters exist for this Module. 
    /// </summary>
    public sealed class MethodSamplerParameterType : Agilent.DriverBase.DriverBaseBO.MethodPart
#if DEBUG 
        , INotifyPropertyChanged, IDataErrorInfo 
#endif // DEBUG
        , IMethodSamplerParameterType
    {
        private double m_seatCapVolumeField;
        private bool m_seatCapVolumeFieldSpecified;
        private string m_seatCapVolume_FormatString;
        private string m_seatCapVolume_InputMask;
        private string m_seatCapVolume_Unit;
        public MethodSamplerParameterType(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        public MethodSamplerParameterType(PumpMethod root, MethodSamplerParameterType lower, MethodSamplerParameterType upper, MethodSamplerParameterType fullDefault, MethodSamplerParameterType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>Dead volume in the sampler seat capillary</summary>
        public double SeatCapVolume
        {
            get { return m_seatCapVolumeField; }
            set { if (m_seatCapVolumeField != value) { m_seatCapVolumeField = value; OnPropertyChanged("SeatCapVolume"); } }
        }

        /// <summary>Dead volume in the sampler seat capillary. Gets or sets a value indicating whether the value of SeatCapVolume has been specified.</summary>
        public bool SeatCapVolumeSpecified
        {
            get { return m_seatCapVolumeFieldSpecified; }
            private set { if (m_seatCapVolumeFieldSpecified != value) { m_seatCapVolumeFieldSpecified = value; OnPropertyChanged("SeatCapVolumeSpecified"); } }
        }

        /// <summary>Format String for SeatCapVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SeatCapVolume_FormatString
        {
            get { return m_seatCapVolume_FormatString; }
            set { if (m_seatCapVolume_FormatString != value) { m_seatCapVolume_FormatString = value; OnPropertyChanged("SeatCapVolume_FormatString"); } }
        }

        /// <summary>Input mask for SeatCapVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SeatCapVolume_InputMask
        {
            get { return m_seatCapVolume_InputMask; }
            set { if (m_seatCapVolume_InputMask != value) { m_seatCapVolume_InputMask = value; OnPropertyChanged("SeatCapVolume_InputMask"); } }
        }

        /// <summary>Unit for SeatCapVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SeatCapVolume_Unit
        {
            get { return m_seatCapVolume_Unit; }
            set { if (m_seatCapVolume_Unit != value) { m_seatCapVolume_Unit = value; OnPropertyChanged("SeatCapVolume_Unit"); } }
        }

        /// <summary>
        /// Create a corresponding object to serialize. 
        /// Can be overwritten in case more complex serialization is required (for exmaple DataSet is used for serialization of some objects).
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.SamplerParameterType();
        }

        /// <summary>
        /// Make copy of all members of src and all subobjects into this.
        /// Should be overwritten by all complex objects with sub-objects inside.
        /// </summary>
        /// <param name="src">source for the copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodSamplerParameterType _src = (MethodSamplerParameterType)src;
            SeatCapVolume = _src.SeatCapVolume;
            SeatCapVolumeSpecified = _src.SeatCapVolumeSpecified;
            SeatCapVolume_FormatString = _src.SeatCapVolume_FormatString;
            SeatCapVolume_InputMask = _src.SeatCapVolume_InputMask;
            SeatCapVolume_Unit = _src.SeatCapVolume_Unit;
        }

        /// <summary>
        /// Copies members from serialized variable to business object.
        /// Can be overwritten to copy more members of business object from members of serialized variable.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SamplerParameterType _serObj = (Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)serObj;
            SeatCapVolume = BusinessObject.FromSerDouble(_serObj.SeatCapVolume);
            SeatCapVolumeSpecified = _serObj.SeatCapVolumeSpecified;
        }

        /// <summary>
        /// Copies members from business object to serialized variable.
        /// Can be overwritten to copy more members of serialized variable from business object.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SamplerParameterType _serObj = (Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)serObj;
            _serObj.SeatCapVolume = SeatCapVolume;
            _serObj.SeatCapVolumeSpecified = SeatCapVolumeSpecified;
        }

        internal void CopyFromDescriptions(Pump.BusinessObjects.SamplerParameterType samplerParameterType)
        {
            SeatCapVolume = samplerParameterType.SeatCapVolume;
            SeatCapVolumeSpecified = samplerParameterType.SeatCapVolumeSpecified;

            SetupUnits();
        }
    }
}
