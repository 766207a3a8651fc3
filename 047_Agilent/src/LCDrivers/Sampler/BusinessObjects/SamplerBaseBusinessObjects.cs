/*
 * Two sampler method parts keep numeric settings that are gated by an enable flag, raise change
 * notifications, and copy their state from peer objects and to and from serializer objects. Each
 * numeric value's "Specified" property is derived from the flag and has no storage of its own, so
 * the OnPropertyChanged override announces it again whenever the flag changes. When reading from a
 * serializer object, the flag is assigned first, so the derived Specified values are current
 * before the numbers are converted through FromSerDouble. When writing, every value is written
 * together with its Specified flag. The unit, format-string and input-mask strings are left out of
 * reports and limit checks, and these copy overrides do not copy them.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// One valve switch time and the flag that enables it.
    /// </summary>
    public sealed class ValveSwitchTimesType : MethodPart, IValveSwitchTimes
    {
        #region Fields
        /// <summary>
        /// Backs SwitchTimeEnabled and is also the only source of SwitchTimeSpecified.
        /// </summary>
        private bool m_switchTimeEnabled;
        private double m_switchTime;
        private string m_switchTimeUnit;
        private string m_switchTimeFormatString;
        private string m_switchTimeInputMask;
        #endregion

		#region Construction and Copying
		/// <summary>
		/// Passes root and data type straight to the MethodPart base.
		/// </summary>
		internal ValveSwitchTimesType(SamplerMethod root, DataType type) : base( root, type ) { }

        /// <summary>
        /// The lower, upper, full-default and default instances go to the base; FullDefault is read
        /// back in OnCopyFromSerializer.
        /// </summary>
        internal ValveSwitchTimesType(SamplerMethod root, ValveSwitchTimesType lower, ValveSwitchTimesType upper, ValveSwitchTimesType fullDefault, ValveSwitchTimesType defaultData) : base( root, lower, upper, fullDefault, defaultData )
        {
        }
        #endregion

        #region Custom and standard properties
        public bool SwitchTimeEnabled
        {
            get { return m_switchTimeEnabled; }
            // The notification is raised only when the value actually changes, so assigning true
            // twice raises "SwitchTimeEnabled" once.
            set { if (m_switchTimeEnabled != value) { m_switchTimeEnabled = value; OnPropertyChanged("SwitchTimeEnabled"); } }
        }

        public double SwitchTime
        {
            get { return m_switchTime; }
            // Uses double inequality, so assigning 0.0 over 0.0 is silent, but assigning NaN
            // always raises a notification because NaN != NaN is true.
            set { if (m_switchTime != value) { m_switchTime = value; OnPropertyChanged("SwitchTime"); } }
        }

        /// <summary>
        /// Derived from the flag with no backing field: the value is true exactly when
        /// SwitchTimeEnabled is true. Its change notice comes from the OnPropertyChanged override.
        /// </summary>
        public bool SwitchTimeSpecified { get { return SwitchTimeEnabled; } }

        /// <summary>
        /// These three display strings are skipped by reporting and limit checking, and the copy
        /// overrides below never touch them.
        /// </summary>
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string SwitchTime_Unit { get { return m_switchTimeUnit; } set { if (m_switchTimeUnit != value) { m_switchTimeUnit = value; OnPropertyChanged("SwitchTime_Unit"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]        
		public string SwitchTime_FormatString { get { return m_switchTimeFormatString; } set { if (m_switchTimeFormatString != value) { m_switchTimeFormatString = value; OnPropertyChanged("SwitchTime_FormatString"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string SwitchTime_InputMask { get { return m_switchTimeInputMask; } set { if (m_switchTimeInputMask != value) { m_switchTimeInputMask = value; OnPropertyChanged("SwitchTime_InputMask"); } } }

        #endregion

        #region Property change handling
        /// <summary>
        /// The base notification runs first. For "SwitchTimeEnabled" the override then raises
        /// "SwitchTimeSpecified", which re-enters this method, matches no case and stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "SwitchTimeEnabled":
                    OnPropertyChanged("SwitchTimeSpecified");
                break;
            }
        }
        #endregion

		#region Copy overrides for standard business objects
        /// <summary>
        /// Supplies the serializer-side counterpart that OnCopyToSerializer and
        /// OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject() { return new Serializer.ValveSwitchTimesType(); }

        /// <summary>
        /// The base copy runs before the typed fields. A source of any other runtime type fails at
        /// the cast with InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var typedSrc = (ValveSwitchTimesType)src;
            // The flag is copied before the time. This order matters for listeners, because
            // SwitchTimeSpecified changes as soon as the flag is assigned.
            SwitchTimeEnabled = typedSrc.SwitchTimeEnabled;
            SwitchTime = typedSrc.SwitchTime;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var typedSerObj = (Serializer.ValveSwitchTimesType)serObj;
            // Assigned before SwitchTime so that SwitchTimeSpecified, passed as the last argument
            // below, already reflects the incoming flag.
            SwitchTimeEnabled = typedSerObj.SwitchTimeEnabled;
            if (ContainsInfrastructureData)
            {
                // With infrastructure data, only the serialized value and its own Specified flag
                // are handed to FromSerDouble.
                SwitchTime = FromSerDouble(typedSerObj.SwitchTime, typedSerObj.SwitchTimeSpecified);
            }
            else
            {
                // Otherwise FromSerDouble also receives FullDefault's switch time and the local
                // Specified flag. The cast throws if FullDefault is not a ValveSwitchTimesType.
                SwitchTime = FromSerDouble(typedSerObj.SwitchTime, typedSerObj.SwitchTimeSpecified, ((ValveSwitchTimesType)FullDefault).SwitchTime, SwitchTimeSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var typedSerObj = (Serializer.ValveSwitchTimesType)serObj;
            typedSerObj.SwitchTimeEnabled = SwitchTimeEnabled;
            // The Specified flag is written along with the value, so the serialized form records
            // whether the switch time applies.
            typedSerObj.SwitchTimeSpecified = SwitchTimeSpecified;
            typedSerObj.SwitchTime = SwitchTime;
        }
        #endregion

    }  // end ValveSwitchTimesType

    /// <summary>
    /// Four rinse settings, two speeds and two volumes, all gated by the single injector purge kit
    /// flag.
    /// </summary>
    public sealed class RinseValveType : MethodPart, IRinseValve
    {
        #region Fields
        /// <summary>
        /// Drives all four Specified properties at once.
        /// </summary>
        private bool m_injectorPurgeKitEnabled;
        private double m_rinseDrawSpeed;
        private double m_rinseEjectSpeed;
        private double m_rinseVolume;
        private double m_rinseVolume2;
        private string m_rinseDrawSpeedUnit;
        private string m_rinseDrawSpeedFormatString;
        private string m_rinseDrawSpeedInputMask;
        private string m_rinseEjectSpeedUnit;
        private string m_rinseEjectSpeedFormatString;
        private string m_rinseEjectSpeedInputMask;
        private string m_rinseVolumeUnit;
        private string m_rinseVolumeFormatString;
        private string m_rinseVolumeInputMask;
        private string m_rinseVolume2Unit;
        private string m_rinseVolume2FormatString;
        private string m_rinseVolume2InputMask;
        #endregion

		#region Construction and Copying
		/// <summary>
		/// Passes root and data type straight to the MethodPart base.
		/// </summary>
		internal RinseValveType(SamplerMethod root, DataType type) : base( root, type ) { }

        /// <summary>
        /// FullDefault, given here through the base, supplies the fallback values used in
        /// OnCopyFromSerializer.
        /// </summary>
        internal RinseValveType(SamplerMethod root, RinseValveType lower, RinseValveType upper, RinseValveType fullDefault, RinseValveType defaultData) : base( root, lower, upper, fullDefault, defaultData )
        {
        }
        #endregion

        #region Custom and standard properties
        public bool InjectorPurgeKitEnabled
        {
            get { return m_injectorPurgeKitEnabled; }
            // The notification is raised only on a real change. That change also fans out to the
            // four Specified notices in the override below.
            set { if (m_injectorPurgeKitEnabled != value) { m_injectorPurgeKitEnabled = value; OnPropertyChanged("InjectorPurgeKitEnabled"); } }
        }

        public double RinseDrawSpeed
        {
            get { return m_rinseDrawSpeed; }
            set { if (m_rinseDrawSpeed != value) { m_rinseDrawSpeed = value; OnPropertyChanged("RinseDrawSpeed"); } }
        }

        /// <summary>
        /// All four Specified properties return the same flag, so the four numbers are always
        /// marked as applicable or not together.
        /// </summary>
        public bool RinseDrawSpeedSpecified { get { return InjectorPurgeKitEnabled; } }

        public double RinseEjectSpeed
        {
            get { return m_rinseEjectSpeed; }
            set { if (m_rinseEjectSpeed != value) { m_rinseEjectSpeed = value; OnPropertyChanged("RinseEjectSpeed"); } }
        }

        public bool RinseEjectSpeedSpecified { get { return InjectorPurgeKitEnabled; } }

        public double RinseVolume
        {
            get { return m_rinseVolume; }
            set { if (m_rinseVolume != value) { m_rinseVolume = value; OnPropertyChanged("RinseVolume"); } }
        }

        public bool RinseVolumeSpecified { get { return InjectorPurgeKitEnabled; } }

        public double RinseVolume2
        {
            get { return m_rinseVolume2; }
            set { if (m_rinseVolume2 != value) { m_rinseVolume2 = value; OnPropertyChanged("RinseVolume2"); } }
        }

        public bool RinseVolume2Specified { get { return InjectorPurgeKitEnabled; } }

        /// <summary>
        /// Display metadata for each numeric setting. Reporting and limit checks skip it, and the
        /// copy overrides do not transfer it.
        /// </summary>
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public string RinseDrawSpeed_Unit { get { return m_rinseDrawSpeedUnit; } set { if (m_rinseDrawSpeedUnit != value) { m_rinseDrawSpeedUnit = value; OnPropertyChanged("RinseDrawSpeed_Unit"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]        
		public string RinseDrawSpeed_FormatString { get { return m_rinseDrawSpeedFormatString; } set { if (m_rinseDrawSpeedFormatString != value) { m_rinseDrawSpeedFormatString = value; OnPropertyChanged("RinseDrawSpeed_FormatString"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string RinseDrawSpeed_InputMask { get { return m_rinseDrawSpeedInputMask; } set { if (m_rinseDrawSpeedInputMask != value) { m_rinseDrawSpeedInputMask = value; OnPropertyChanged("RinseDrawSpeed_InputMask"); } } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public string RinseEjectSpeed_Unit { get { return m_rinseEjectSpeedUnit; } set { if (m_rinseEjectSpeedUnit != value) { m_rinseEjectSpeedUnit = value; OnPropertyChanged("RinseEjectSpeed_Unit"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]        
		public string RinseEjectSpeed_FormatString { get { return m_rinseEjectSpeedFormatString; } set { if (m_rinseEjectSpeedFormatString != value) { m_rinseEjectSpeedFormatString = value; OnPropertyChanged("RinseEjectSpeed_FormatString"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string RinseEjectSpeed_InputMask { get { return m_rinseEjectSpeedInputMask; } set { if (m_rinseEjectSpeedInputMask != value) { m_rinseEjectSpeedInputMask = value; OnPropertyChanged("RinseEjectSpeed_InputMask"); } } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public string RinseVolume_Unit { get { return m_rinseVolumeUnit; } set { if (m_rinseVolumeUnit != value) { m_rinseVolumeUnit = value; OnPropertyChanged("RinseVolume_Unit"); } } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]        
		public string RinseVolume_FormatString { get { return m_rinseVolumeFormatString; } set { if (m_rinseVolumeFormatString != value) { m_rinseVolumeFormatString = value; OnPropertyChanged("RinseVolume_FormatString"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string RinseVolume_InputMask { get { return m_rinseVolumeInputMask; } set { if (m_rinseVolumeInputMask != value) { m_rinseVolumeInputMask = value; OnPropertyChanged("RinseVolume_InputMask"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string RinseVolume2_Unit { get { return m_rinseVolume2Unit; } set { if (m_rinseVolume2Unit != value) { m_rinseVolume2Unit = value; OnPropertyChanged("RinseVolume2_Unit"); } } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]        
		public string RinseVolume2_FormatString { get { return m_rinseVolume2FormatString; } set { if (m_rinseVolume2FormatString != value) { m_rinseVolume2FormatString = value; OnPropertyChanged("RinseVolume2_FormatString"); } } }
        [IncludeIntoReport(false)][NoLimitCheck(true)]
        public string RinseVolume2_InputMask { get { return m_rinseVolume2InputMask; } set { if (m_rinseVolume2InputMask != value) { m_rinseVolume2InputMask = value; OnPropertyChanged("RinseVolume2_InputMask"); } } }

        #endregion

        #region Property change handling
        /// <summary>
        /// A single "InjectorPurgeKitEnabled" change produces five notifications: the flag itself
        /// and the four derived Specified properties. Each re-entry matches no case, so there is no
        /// further recursion.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "InjectorPurgeKitEnabled":
                    OnPropertyChanged("RinseDrawSpeedSpecified");
                    OnPropertyChanged("RinseEjectSpeedSpecified");
                    OnPropertyChanged("RinseVolumeSpecified");
                    OnPropertyChanged("RinseVolume2Specified");
                break;
            }
        }
        #endregion

		#region Copy overrides for standard business objects
        /// <summary>
        /// Creates the serializer-side type that the two serializer copy methods cast to.
        /// </summary>
        protected override object CreateSerializerObject() { return new Serializer.RinseValveType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source that is not a RinseValveType fails here with InvalidCastException after the
            // base copy has already run.
            var typedSrc = (RinseValveType)src;
            // The flag is set before the four values, matching the order used when reading from
            // the serializer.
            InjectorPurgeKitEnabled = typedSrc.InjectorPurgeKitEnabled;
            RinseDrawSpeed = typedSrc.RinseDrawSpeed;
            RinseEjectSpeed = typedSrc.RinseEjectSpeed;
            RinseVolume = typedSrc.RinseVolume;
            RinseVolume2 = typedSrc.RinseVolume2;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var typedSerObj = (Serializer.RinseValveType)serObj;
            // Must come first. The Specified arguments passed in the else branch read this flag,
            // so a later assignment would hand FromSerDouble a stale value.
            InjectorPurgeKitEnabled = typedSerObj.InjectorPurgeKitEnabled;
            if (ContainsInfrastructureData)
            {
                // Infrastructure data path: each value is converted from its serialized number and
                // its own Specified flag only.
                RinseDrawSpeed = FromSerDouble(typedSerObj.RinseDrawSpeed, typedSerObj.RinseDrawSpeedSpecified);
                RinseEjectSpeed = FromSerDouble(typedSerObj.RinseEjectSpeed, typedSerObj.RinseEjectSpeedSpecified);
                RinseVolume = FromSerDouble(typedSerObj.RinseVolume, typedSerObj.RinseVolumeSpecified);
                RinseVolume2 = FromSerDouble(typedSerObj.RinseVolume2, typedSerObj.RinseVolume2Specified);
            }
            else
            {
                // The method data path also passes FullDefault's value and the local Specified
                // flag. Because all four local flags are the same, one flag governs all four
                // conversions.
                RinseDrawSpeed = FromSerDouble(typedSerObj.RinseDrawSpeed, typedSerObj.RinseDrawSpeedSpecified, ((RinseValveType)FullDefault).RinseDrawSpeed, RinseDrawSpeedSpecified);
                RinseEjectSpeed = FromSerDouble(typedSerObj.RinseEjectSpeed, typedSerObj.RinseEjectSpeedSpecified, ((RinseValveType)FullDefault).RinseEjectSpeed, RinseEjectSpeedSpecified);
                RinseVolume = FromSerDouble(typedSerObj.RinseVolume, typedSerObj.RinseVolumeSpecified, ((RinseValveType)FullDefault).RinseVolume, RinseVolumeSpecified);
                RinseVolume2 = FromSerDouble(typedSerObj.RinseVolume2, typedSerObj.RinseVolume2Specified, ((RinseValveType)FullDefault).RinseVolume2, RinseVolume2Specified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var typedSerObj = (Serializer.RinseValveType)serObj;
            typedSerObj.InjectorPurgeKitEnabled = InjectorPurgeKitEnabled;
            // Each Specified flag is written next to its value, and all four carry the same
            // InjectorPurgeKitEnabled state.
            typedSerObj.RinseDrawSpeedSpecified = RinseDrawSpeedSpecified;
            typedSerObj.RinseDrawSpeed = RinseDrawSpeed;
            typedSerObj.RinseEjectSpeedSpecified = RinseEjectSpeedSpecified;
            typedSerObj.RinseEjectSpeed = RinseEjectSpeed;
            typedSerObj.RinseVolumeSpecified = RinseVolumeSpecified;
            typedSerObj.RinseVolume = RinseVolume;
            typedSerObj.RinseVolume2Specified = RinseVolume2Specified;
            typedSerObj.RinseVolume2 = RinseVolume2;
        }
        #endregion

    }  // end RinseValveType

}
