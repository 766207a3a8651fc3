/*
 * Holds the volume part of a sampler pretreatment step: a volume mode, a volume value, and three
 * meta strings for unit, format and input mask. VolumeValueSpecified is not stored but derived
 * from the mode. The OnPropertyChanged override adds its notification whenever the mode changes.
 * Copying and serialization carry the mode and value, with the mode passing through
 * PretreatmentHelper.MapVolumeMode. Reading from the serializer treats the value differently when
 * the object holds infrastructure data.
 */
using Agilent.DriverBase.DriverBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class VolumeType : LCBaseBO.PretreatmentPart, IVolume
    {
        #region members
        /// <summary>
        /// Decides whether VolumeValue counts as specified; only Vol_Specified makes
        /// VolumeValueSpecified true.
        /// </summary>
        private VolumeModeEnum m_volumeMode;
        private double m_volumeValue;
        private string m_volumeValueUnit;
        private string m_volumeValueFormatString;
        private string m_volumeValueInputMask;
        #endregion

        #region construction
        public VolumeType(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public VolumeType(SamplerPretreatment root, VolumeType lower, VolumeType upper, VolumeType fullDefault, VolumeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region public properties
        public VolumeModeEnum VolumeMode
        {
            get
            {
                return m_volumeMode;
            }
            set
            {
                if (m_volumeMode != value)
                {
                    m_volumeMode = value;
                    // Property names here are plain string literals. The OnPropertyChanged
                    // override compares against "VolumeMode" exactly, so renaming one means
                    // changing both.
                    this.OnPropertyChanged("VolumeMode");
                }
            }
        }
        public double VolumeValue
        {
            get
            {
                return m_volumeValue;
            }
            set
            {
                if (m_volumeValue != value)
                {
                    m_volumeValue = value;
                    this.OnPropertyChanged("VolumeValue");
                }
            }
        }
        /// <summary>
        /// Derived, never stored. It follows VolumeMode and is also what OnCopyToSerializer writes
        /// as the serializer's specified flag.
        /// </summary>
        public bool VolumeValueSpecified
        {
            get
            {
                return this.VolumeMode == VolumeModeEnum.Vol_Specified;
            }
        }

        #region meta property (NoLimitCheck, IncludeIntoReport)
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string VolumeValue_Unit
        {
            get
            {
                return m_volumeValueUnit;
            }
            set
            {
                if (m_volumeValueUnit != value)
                {
                    m_volumeValueUnit = value;
                    this.OnPropertyChanged("VolumeValue_Unit");
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string VolumeValue_FormatString
        {
            get
            {
                return m_volumeValueFormatString;
            }
            set
            {
                if (m_volumeValueFormatString != value)
                {
                    m_volumeValueFormatString = value;
                    this.OnPropertyChanged("VolumeValue_FormatString");
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string VolumeValue_InputMask
        {
            get
            {
                return m_volumeValueInputMask;
            }
            set
            {
                if (m_volumeValueInputMask != value)
                {
                    m_volumeValueInputMask = value;
                    this.OnPropertyChanged("VolumeValue_InputMask");
                }
            }
        }
        #endregion
        #endregion

        #region mapping

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // update some dependent meta properties
            if (propertyName == "VolumeMode")
            {
                // Listeners bound to VolumeValueSpecified get their own notification after the
                // base one for VolumeMode, because that property has no setter to raise it. Since
                // the VolumeMode setter notifies only on a real change, this fires only then too.
                this.OnPropertyChanged("VolumeValueSpecified");
            }
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.VolumeType();
        }
        /// <summary>
        /// The mode is copied before the value, and only these two; the meta strings keep this
        /// object's values.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            VolumeMode = ((VolumeType)src).VolumeMode;
            VolumeValue = ((VolumeType)src).VolumeValue;
        }
        /// <summary>
        /// VolumeMode must be read before VolumeValue. The non-infrastructure branch below passes
        /// VolumeValueSpecified, which is derived from the mode, so this order decides which mode
        /// that argument reflects.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            VolumeMode = PretreatmentHelper.MapVolumeMode(((Serializer.VolumeType)serObj).VolumeMode);

            // Infrastructure data passes FromSerDouble only the serializer's value and specified
            // flag. Other data also passes the full default's VolumeValue and this object's
            // VolumeValueSpecified. That cast requires FullDefault to be a VolumeType.
            if (base.ContainsInfrastructureData)
            {
                // built in infrastructure needs transparent serialization format -> reset default guards
                VolumeValue = DriverBaseBO.BusinessObject.FromSerDouble(((Serializer.VolumeType)serObj).VolumeValue, ((Serializer.VolumeType)serObj).VolumeValueSpecified);
            }
            else
            {
                // everything else requires that default guards are initialized
                VolumeValue = DriverBaseBO.BusinessObject.FromSerDouble(((Serializer.VolumeType)serObj).VolumeValue, ((Serializer.VolumeType)serObj).VolumeValueSpecified,
                                                                                                                     ((VolumeType)this.FullDefault).VolumeValue,
                                                                                                                     VolumeValueSpecified);
            }
        }
        /// <summary>
        /// The specified flag is written from the mode, and VolumeValue is written whatever the
        /// mode, so a non-specified mode still carries the stored number. Example: Vol_Specified
        /// with 5.0 gives flag true and value 5.0.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.VolumeType)serObj).VolumeMode = PretreatmentHelper.MapVolumeMode(this.VolumeMode);
            ((Serializer.VolumeType)serObj).VolumeValueSpecified = this.VolumeValueSpecified;
            ((Serializer.VolumeType)serObj).VolumeValue = this.VolumeValue;
        }
        #endregion
    }
}
