using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object contains characterization of a Sampler.
    /// </summary>
    public sealed class MethodSamplerCharacterization : MethodBaseCharacterization
#if DEBUG 
        , INotifyPropertyChanged, IDataErrorInfo 
#endif // DEBUG
        , IMethodSamplerCharacterization
    {
        private double m_syringeVolume;
        private string m_syringeVolume_FormatString;
        private string m_syringeVolume_InputMask;
        private string m_syringeVolume_Unit;
        public MethodSamplerCharacterization(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        public MethodSamplerCharacterization(PumpMethod root, MethodSamplerCharacterization lower, MethodSamplerCharacterization upper, MethodSamplerCharacterization fullDefault, MethodSamplerCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>Volume of the syringe.</summary>
        public double SyringeVolume
        {
            get { return m_syringeVolume; }
            set { if (m_syringeVolume != value) { m_syringeVolume = value; OnPropertyChanged("SyringeVolume"); } }
        }

        /// <summary>Format String for SyringeVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SyringeVolume_FormatString
        {
            get { return m_syringeVolume_FormatString; }
            set { if (m_syringeVolume_FormatString != value) { m_syringeVolume_FormatString = value; OnPropertyChanged("SyringeVolume_FormatString"); } }
        }

        /// <summary>Input mask for SyringeVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SyringeVolume_InputMask
        {
            get { return m_syringeVolume_InputMask; }
            set { if (m_syringeVolume_InputMask != value) { m_syringeVolume_InputMask = value; OnPropertyChanged("SyringeVolume_InputMask"); } }
        }

        /// <summary>Unit for SyringeVolume.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SyringeVolume_Unit
        {
            get { return m_syringeVolume_Unit; }
            set { if (m_syringeVolume_Unit != value) { m_syringeVolume_Unit = value; OnPropertyChanged("SyringeVolume_Unit"); } }
        }

        /// <summary>
        /// Create a corresponding object to serialize. 
        /// Can be overwritten in case more complex serialization is required (for exmaple DataSet is used for serialization of some objects).
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization();
        }

        /// <summary>
        /// Make copy of all members of src and all subobjects into this.
        /// Should be overwritten by all complex objects with sub-objects inside.
        /// </summary>
        /// <param name="src">source for the copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodSamplerCharacterization _src = (MethodSamplerCharacterization)src;
            SyringeVolume = _src.SyringeVolume;
            SyringeVolume_FormatString = _src.SyringeVolume_FormatString;
            SyringeVolume_InputMask = _src.SyringeVolume_InputMask;
            SyringeVolume_Unit = _src.SyringeVolume_Unit;
        }

        /// <summary>
        /// Copies members from serialized variable to business object.
        /// Can be overwritten to copy more members of business object from members of serialized variable.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization)serObj;
            SyringeVolume = _serObj.SyringeVolume;
        }

        /// <summary>
        /// Copies members from business object to serialized variable.
        /// Can be overwritten to copy more members of serialized variable from business object.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization)serObj;
            _serObj.SyringeVolume = SyringeVolume;
        }

        internal void CopyFromDescriptions(Pump.BusinessObjects.SamplerCharacterization charactarization)
        {
            ModuleCharacterization = charactarization.ModuleCharacterization;
            SyringeVolume = charactarization.SyringeVolume;
        }
    }
}
