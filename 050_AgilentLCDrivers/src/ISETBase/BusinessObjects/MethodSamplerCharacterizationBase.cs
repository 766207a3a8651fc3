/*
 * Holds a sampler characterization's syringe volume together with display settings for it (format
 * string, input mask and unit), and copies these between instances, a serializer object and a
 * description object. Instance copies carry all four values. The serializer round trip through
 * ISETBase.Serializer.SamplerCharacterization carries only SyringeVolume, and descriptions supply
 * the volume plus ModuleCharacterization. Each setter raises OnPropertyChanged only when the value
 * actually changes.
 */
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Base class for sampler characterization based on .Net BusinessObjects
    /// </summary>
    abstract public class MethodSamplerCharacterizationBase : MethodCharacterizationBase, IMethodSamplerCharacterization
    {
        #region private data

        /// <summary>
        /// The volume is 0.0 until set, and the three display strings are null.
        /// </summary>
        private double m_syringeVolume;
        private string m_syringeVolumeFormatString;
        private string m_syringeVolumeInputMask;
        private string m_syringeVolumeUnit;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodSamplerCharacterizationBase(LCDrivers.LCBaseBO.LCMethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        { }

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodSamplerCharacterizationBase(LCDrivers.LCBaseBO.LCMethodBaseType root, MethodSamplerCharacterizationBase lower, MethodSamplerCharacterizationBase upper, MethodSamplerCharacterizationBase fullDefault, MethodSamplerCharacterizationBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        { }

        #endregion

        #region Property Accessors

        public double SyringeVolume
        {
            get { return m_syringeVolume; }
            // The comparison uses !=, so writing NaN always counts as a change, since NaN never
            // equals itself.
            set { if (m_syringeVolume != value) { m_syringeVolume = value; OnPropertyChanged("SyringeVolume"); } }
        }

        /// <summary>
        /// The display helpers are marked to stay out of reports and to be skipped by limit checks,
        /// unlike SyringeVolume itself.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SyringeVolume_FormatString
        {
            get { return m_syringeVolumeFormatString; }
            set { if (m_syringeVolumeFormatString != value) { m_syringeVolumeFormatString = value; OnPropertyChanged("SyringeVolume_FormatString"); } }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SyringeVolume_InputMask
        {
            get { return m_syringeVolumeInputMask; }
            set { if (m_syringeVolumeInputMask != value) { m_syringeVolumeInputMask = value; OnPropertyChanged("SyringeVolume_InputMask"); } }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SyringeVolume_Unit
        {
            get { return m_syringeVolumeUnit; }
            set { if (m_syringeVolumeUnit != value) { m_syringeVolumeUnit = value; OnPropertyChanged("SyringeVolume_Unit"); } }
        }

        #endregion

        #region  serialization

        protected override object CreateSerializerObject()
        {
            return new LCDrivers.ISETBase.Serializer.SamplerCharacterization();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast goes through object; a src that is not a MethodSamplerCharacterizationBase
            // throws InvalidCastException after the base copy has run.
            MethodSamplerCharacterizationBase srcBO = (MethodSamplerCharacterizationBase)(object)src;

            this.SyringeVolume = srcBO.SyringeVolume;
            // Format string, mask and unit travel only on this instance-to-instance path; neither
            // serializer method nor CopyFromDescriptions touches them.
            this.SyringeVolume_FormatString = srcBO.SyringeVolume_FormatString;
            this.SyringeVolume_InputMask = srcBO.SyringeVolume_InputMask;
            this.SyringeVolume_Unit = srcBO.SyringeVolume_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ISETBase.Serializer.SamplerCharacterization ser = (ISETBase.Serializer.SamplerCharacterization)serObj;

            // The value is assigned straight from the serializer field, with no conversion helper,
            // and a loaded object keeps whatever format, mask and unit it already had.
            this.SyringeVolume = ser.SyringeVolume;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ISETBase.Serializer.SamplerCharacterization ser = (ISETBase.Serializer.SamplerCharacterization)serObj;

            // Only the volume is written out; the display strings have no place in this serializer
            // object here.
            ser.SyringeVolume = SyringeVolume;
        }

        internal void CopyFromDescriptions(SamplerCharacterization charactarization)
        {
            this.ModuleCharacterization = charactarization.ModuleCharacterization;
            // Only the volume and ModuleCharacterization come from the description; the display
            // strings are left as they were.
            this.SyringeVolume = charactarization.SyringeVolume;
        }
    }
    #endregion
}
