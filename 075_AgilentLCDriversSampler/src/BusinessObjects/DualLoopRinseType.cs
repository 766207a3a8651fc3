/*
 * Holds one sampler method's dual-loop rinse settings: a draw speed, an eject speed and a volume,
 * each paired with display strings for its unit, format and input mask. Every setter stores the
 * value and raises a change notification only when the value actually differs. The class plugs
 * into the MethodPart copy chain. OnCopyFrom takes values from another instance, and the two
 * serializer overrides move them to and from a same-named serializer class. All of these copy
 * paths carry only the three numbers, never the display strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Business object class for DualLoopRinseType
    /// </summary>
    public sealed class DualLoopRinseType : MethodPart, IDualLoopRinse
    {
        #region Fields
        /// <summary>
        /// Backing values for the three numeric rinse settings, the only state that the copy and
        /// serializer overrides transfer.
        /// </summary>
        private double m_rinseDrawSpeed;
        private double m_rinseEjectSpeed;
        private double m_rinseVolume;

        /// <summary>
        /// Display metadata for each numeric setting, three strings per value; these are written
        /// only through their own properties and are left out of every copy path below.
        /// </summary>
        private string m_rinseDrawSpeedUnit;
        private string m_rinseDrawSpeedFormatString;
        private string m_rinseDrawSpeedInputMask;
        private string m_rinseEjectSpeedUnit;
        private string m_rinseEjectSpeedFormatString;
        private string m_rinseEjectSpeedInputMask;
        private string m_rinseVolumeUnit;
        private string m_rinseVolumeFormatString;
        private string m_rinseVolumeInputMask;
        #endregion

        #region Ctros
        /// <summary>
        /// Passes the root method and the data type straight to the MethodPart base; all fields
        /// start at their defaults, 0.0 for the numbers and null for the strings.
        /// </summary>
        internal DualLoopRinseType(SamplerMethod root, DataType type)
            : base(root, type) { }

        /// <summary>
        /// Passes the root and the four companion instances unchanged to the base constructor,
        /// without reading any of their rinse values here.
        /// </summary>
        internal DualLoopRinseType(SamplerMethod root,
                                   DualLoopRinseType lower,
                                   DualLoopRinseType upper,
                                   DualLoopRinseType fullDefault,
                                   DualLoopRinseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }
        #endregion

        #region IDualLoopRinse
        /// <summary>
        /// The inequality check keeps repeated assignments of the same number silent. A NaN never
        /// equals itself, though, so assigning NaN raises the notification every time, even when
        /// the stored value is already NaN.
        /// </summary>
        public double RinseDrawSpeed
        {
            get { return m_rinseDrawSpeed; }
            set
            {
                if (m_rinseDrawSpeed != value)
                {
                    m_rinseDrawSpeed = value;
                    OnPropertyChanged("RinseDrawSpeed");
                }
            }
        }
        public double RinseEjectSpeed
        {
            get { return m_rinseEjectSpeed; }
            set
            {
                if (m_rinseEjectSpeed != value)
                {
                    m_rinseEjectSpeed = value;
                    OnPropertyChanged("RinseEjectSpeed");
                }
            }
        }
        public double RinseVolume
        {
            get { return m_rinseVolume; }
            set
            {
                if (m_rinseVolume != value)
                {
                    m_rinseVolume = value;
                    OnPropertyChanged("RinseVolume");
                }
            }
        }


        /// <summary>
        /// This and the eight following string properties carry IncludeIntoReport(false) and
        /// NoLimitCheck(true), unlike the three numeric values. A null-to-null assignment compares
        /// equal and raises nothing.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseDrawSpeed_Unit
        {
            get { return m_rinseDrawSpeedUnit; }
            set
            {
                if (m_rinseDrawSpeedUnit != value)
                {
                    m_rinseDrawSpeedUnit = value;
                    OnPropertyChanged("RinseDrawSpeed_Unit");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseDrawSpeed_FormatString
        {
            get { return m_rinseDrawSpeedFormatString; }
            set
            {
                if (m_rinseDrawSpeedFormatString != value)
                {
                    m_rinseDrawSpeedFormatString = value;
                    OnPropertyChanged("RinseDrawSpeed_FormatString");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseDrawSpeed_InputMask
        {
            get { return m_rinseDrawSpeedInputMask; }
            set
            {
                if (m_rinseDrawSpeedInputMask != value)
                {
                    m_rinseDrawSpeedInputMask = value;
                    OnPropertyChanged("RinseDrawSpeed_InputMask");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseEjectSpeed_Unit
        {
            get { return m_rinseEjectSpeedUnit; }
            set
            {
                if (m_rinseEjectSpeedUnit != value)
                {
                    m_rinseEjectSpeedUnit = value;
                    OnPropertyChanged("RinseEjectSpeed_Unit");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseEjectSpeed_FormatString
        {
            get { return m_rinseEjectSpeedFormatString; }
            set
            {
                if (m_rinseEjectSpeedFormatString != value)
                {
                    m_rinseEjectSpeedFormatString = value;
                    OnPropertyChanged("RinseEjectSpeed_FormatString");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseEjectSpeed_InputMask
        {
            get { return m_rinseEjectSpeedInputMask; }
            set
            {
                if (m_rinseEjectSpeedInputMask != value)
                {
                    m_rinseEjectSpeedInputMask = value;
                    OnPropertyChanged("RinseEjectSpeed_InputMask");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseVolume_Unit
        {
            get { return m_rinseVolumeUnit; }
            set
            {
                if (m_rinseVolumeUnit != value)
                {
                    m_rinseVolumeUnit = value;
                    OnPropertyChanged("RinseVolume_Unit");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseVolume_FormatString
        {
            get { return m_rinseVolumeFormatString; }
            set
            {
                if (m_rinseVolumeFormatString != value)
                {
                    m_rinseVolumeFormatString = value;
                    OnPropertyChanged("RinseVolume_FormatString");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RinseVolume_InputMask
        {
            get { return m_rinseVolumeInputMask; }
            set
            {
                if (m_rinseVolumeInputMask != value)
                {
                    m_rinseVolumeInputMask = value;
                    OnPropertyChanged("RinseVolume_InputMask");
                }
            }
        }

        #endregion

        #region CoR
        /// <summary>
        /// The full namespace is required because inside this class the bare name DualLoopRinseType
        /// resolves to the business object itself, not to the serializer type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType();
        }

        /// <summary>
        /// The base state is copied first, then the three numbers go through the public setters, so
        /// each one that differs raises its own change notification. The cast throws
        /// InvalidCastException if src is not this type. The unit, format and mask strings keep
        /// this instance's values.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            RinseDrawSpeed = ((DualLoopRinseType)src).RinseDrawSpeed;
            RinseEjectSpeed = ((DualLoopRinseType)src).RinseEjectSpeed;
            RinseVolume = ((DualLoopRinseType)src).RinseVolume;

        }

        /// <summary>
        /// Each serializer field is converted through FromSerDouble before being assigned through
        /// the setters, so notifications fire just as in OnCopyFrom. An object of any other type
        /// than the serializer class makes the cast throw.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            RinseDrawSpeed = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseDrawSpeed);
            RinseEjectSpeed = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseEjectSpeed);
            RinseVolume = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseVolume);
        }

        /// <summary>
        /// This is the reverse of OnCopyFromSerializer: after the base writes its part, the three
        /// doubles are assigned to the serializer object directly, with no conversion call, and the
        /// display strings are not written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseDrawSpeed = RinseDrawSpeed;
            ((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseEjectSpeed = RinseEjectSpeed;
            ((Agilent.LCDrivers.Sampler.Serializer.DualLoopRinseType)serObj).RinseVolume = RinseVolume;
        }
        #endregion
    }
}
