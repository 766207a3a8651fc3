/*
 * Holds a prep pump cluster's purge status as a bindable status part: whether a purge is running,
 * whether it has a set duration or runs without end, the remaining time, and display metadata for
 * that time. Each setter raises change notifications only when the stored value differs, and the
 * enum setters also announce their localized display strings. Values come in from a serializer
 * object through OnCopyFromSerializer, which maps each serializer enum to its business enum, and
 * go out through OnCopyToSerializer with the reverse mappings. OnCopyFrom copies every property,
 * including the format string, input mask and unit, which the serializer overrides here do not
 * touch.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects {
    using System;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

    
    /// <summary>
    /// Sealed status part whose root is always a PrepPumpClusterStatus, as both constructors
    /// require.
    /// </summary>
    public sealed class PurgeStatusType : Agilent.DriverBase.DriverBaseBO.StatusPart, IPurgeStatusType {
        
        private PurgeStateEnum purgeStateField;
        
        /// <summary>
        /// Raw remaining-time number; it carries no unit of its own, and the matching unit text
        /// lives in remainingTime_UnitField.
        /// </summary>
        private double remainingTimeField;
        
        /// <summary>
        /// The three metadata strings start as null until a setter or OnCopyFrom assigns them.
        /// </summary>
        private string remainingTime_FormatStringField;
        
        private string remainingTime_InputMaskField;
        
        private string remainingTime_UnitField;
        
        private PurgeTimeStateEnum purgeTimeStateField;
        
        #region Enumeration support
        #region Get EnumStrings lists
        /// <summary>
        /// Returns user friendly list of string for enum values
        /// </summary>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPurgeStateEnumStringList() {
            // Builds a new list on each call that pairs each localized label with its boxed enum
            // value, Idle first and then Purging, so a bound selector shows text but stores the
            // enum.
            System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> enumList = new System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            enumList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PrepPumpClusterStatusResources.Enum_PurgeState_Idle, ((object)(PurgeStateEnum.PurgeState_Idle))));
            enumList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PrepPumpClusterStatusResources.Enum_PurgeState_Purging, ((object)(PurgeStateEnum.PurgeState_Purging))));
            return enumList;
        }
        #endregion
        #region Serialize enum in/out
        /// <summary>
        /// Turns a serializer purge state into the business enum; any value other than the two
        /// listed throws ArgumentException, so a new serializer member makes OnCopyFromSerializer
        /// fail.
        /// </summary>
        private static Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeStateEnum MapPurgeState(Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum src) {
            switch (src) {
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Idle: return PurgeStateEnum.PurgeState_Idle;
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Purging: return PurgeStateEnum.PurgeState_Purging;
            default: throw new ArgumentException(String.Format("Enum value {0} not supported", ((object)(src)).ToString())); }
        }

        /// <summary>
        /// Reverse overload, picked by the parameter type; OnCopyToSerializer uses it, and it
        /// throws ArgumentException for any value that is not one of the two named members, such as
        /// an integer cast to the enum.
        /// </summary>
        private static Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum MapPurgeState(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeStateEnum src) {
            switch (src) {
                case Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeStateEnum.PurgeState_Idle: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Idle;
                case Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeStateEnum.PurgeState_Purging: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Purging;
            default: throw new ArgumentException(String.Format("Enum value {0} not supported", ((object)(src)).ToString())); }
        }

        /// <summary>
        /// Same mapping pattern for the duration mode: both named modes map one to one and anything
        /// else throws ArgumentException.
        /// </summary>
        private static Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeTimeStateEnum MapPurgeTimeState(Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum src) {
            switch (src) {
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_DefinedDuration: return PurgeTimeStateEnum.PurgeTimeState_DefinedDuration;
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_InfinitePurging: return PurgeTimeStateEnum.PurgeTimeState_InfinitePurging;
            default: throw new ArgumentException(String.Format("Enum value {0} not supported", ((object)(src)).ToString())); }
        }

        /// <summary>
        /// Reverse of the duration-mode mapping, used when writing to the serializer object.
        /// </summary>
        private static Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum MapPurgeTimeState(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeTimeStateEnum src) {
            switch (src) {
                case Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeTimeStateEnum.PurgeTimeState_DefinedDuration: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_DefinedDuration;
                case Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PurgeTimeStateEnum.PurgeTimeState_InfinitePurging: return Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_InfinitePurging;
            default: throw new ArgumentException(String.Format("Enum value {0} not supported", ((object)(src)).ToString())); }
        }
        #endregion
        #endregion
        
        public PurgeStatusType(PrepPumpClusterStatus root) : 
                base(root) {
        }
        
        public PurgeStatusType(PrepPumpClusterStatus root, PurgeStatusType defaultData) : 
                base(root, defaultData) {
        }
        
        public PurgeStateEnum PurgeState {
            get {
                return this.purgeStateField;
            }
            set {
                // The equality check stops repeated writes of the same state from raising
                // notifications.
                if ((this.purgeStateField != value)) {
                    this.purgeStateField = value;
                    this.OnPropertyChanged("PurgeState");
                    // The display text is derived from PurgeState, so bound labels must be told to
                    // re-read it whenever the state changes.
                    this.OnPropertyChanged("PurgeState_DisplayValue");
                }
            }
        }
        
        public string PurgeState_DisplayValue {
            get {
                // Any value outside the two cases, for example an integer cast to the enum, yields
                // an empty string.
                string result = String.Empty;
                switch (PurgeState) {
                    case PurgeStateEnum.PurgeState_Idle:
                        result = PrepPumpClusterStatusResources.Enum_PurgeState_Idle;
                        break;
                    case PurgeStateEnum.PurgeState_Purging:
                        result = PrepPumpClusterStatusResources.Enum_PurgeState_Purging;
                        break;
                }
                return result;
            }
        }
        
        public PurgeTimeStateEnum PurgeTimeState {
            get {
                return this.purgeTimeStateField;
            }
            set {
                // Same change guard as PurgeState, so redundant writes raise no notifications.
                if ((this.purgeTimeStateField != value)) {
                    this.purgeTimeStateField = value;
                    this.OnPropertyChanged("PurgeTimeState");
                    this.OnPropertyChanged("PurgeTimeState_DisplayValue");
                }
            }
        }
        
        public string PurgeTimeState_DisplayValue {
            get {
                string result = String.Empty;
                switch (PurgeTimeState) {
                    case PurgeTimeStateEnum.PurgeTimeState_DefinedDuration:
                        // DefinedDuration gives an empty string, the same as an unknown value, so
                        // only InfinitePurging produces visible text.
                        result = "";
                        break;
                    case PurgeTimeStateEnum.PurgeTimeState_InfinitePurging:
                        result = PrepPumpClusterStatusResources.Enum_PurgeTimeState_InfinitePurging;
                        break;
                }
                return result;
            }
        }
        
        public double RemainingTime {
            get {
                return this.remainingTimeField;
            }
            set {
                // Exact double comparison: any difference, however small, replaces the value and
                // raises RemainingTime.
                if ((this.remainingTimeField != value)) {
                    this.remainingTimeField = value;
                    this.OnPropertyChanged("RemainingTime");
                }
            }
        }
        
        /// <summary>
        /// The format string, input mask and unit share these two attributes and the same
        /// change-guarded setter; OnPropertyChanged is raised only under their own names.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RemainingTime_FormatString {
            get {
                return this.remainingTime_FormatStringField;
            }
            set {
                if ((this.remainingTime_FormatStringField != value)) {
                    this.remainingTime_FormatStringField = value;
                    this.OnPropertyChanged("RemainingTime_FormatString");
                }
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RemainingTime_InputMask {
            get {
                return this.remainingTime_InputMaskField;
            }
            set {
                if ((this.remainingTime_InputMaskField != value)) {
                    this.remainingTime_InputMaskField = value;
                    this.OnPropertyChanged("RemainingTime_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RemainingTime_Unit {
            get {
                return this.remainingTime_UnitField;
            }
            set {
                if ((this.remainingTime_UnitField != value)) {
                    this.remainingTime_UnitField = value;
                    this.OnPropertyChanged("RemainingTime_Unit");
                }
            }
        }
        
        /// <summary>
        /// Every notification from this class passes through here. When the name is PurgeState, it
        /// also raises PurgeState_DisplayValue. That nested call comes back through this override,
        /// but its name is not PurgeState, so the nesting stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "PurgeState")) {
                this.OnPropertyChanged("PurgeState_DisplayValue");
            }
        }
        
        /// <summary>
        /// Supplies the concrete serializer type that the base class works with; the two serializer
        /// overrides below cast their argument to this same type.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType();
        }
        
        /// <summary>
        /// The base copy runs first. The cast throws InvalidCastException if src is not a
        /// PurgeStatusType. Each value is assigned through its setter, so only properties that
        /// actually differ raise notifications.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            PurgeStatusType castObj = ((PurgeStatusType)(src));
            this.PurgeState = castObj.PurgeState;
            this.PurgeTimeState = castObj.PurgeTimeState;
            this.RemainingTime = castObj.RemainingTime;
            this.RemainingTime_FormatString = castObj.RemainingTime_FormatString;
            this.RemainingTime_InputMask = castObj.RemainingTime_InputMask;
            this.RemainingTime_Unit = castObj.RemainingTime_Unit;
        }
        
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException if serObj is a different serializer type than
            // the one CreateSerializerObject builds.
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType castObj = ((Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)(serObj));
            // The state is mapped first and then passed to FromSerEnum. If the mapping on the next
            // line throws, PurgeState has already been updated, and PurgeTimeState and
            // RemainingTime keep their old values.
            this.PurgeState = BusinessObject.FromSerEnum<PurgeStateEnum>(MapPurgeState(castObj.PurgeState));
            this.PurgeTimeState = BusinessObject.FromSerEnum<PurgeTimeStateEnum>(MapPurgeTimeState(castObj.PurgeTimeState));
            // Only the three serialized fields are read here; the format string, input mask and
            // unit keep their current values.
            this.RemainingTime = BusinessObject.FromSerDouble(castObj.RemainingTime);
        }
        
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            // Uses the same cast as OnCopyFromSerializer, with the same failure for a foreign
            // serializer type.
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType castObj = ((Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)(serObj));
            // Throws ArgumentException if either enum holds an unnamed value, leaving castObj
            // partly written.
            castObj.PurgeState = MapPurgeState(this.PurgeState);
            castObj.PurgeTimeState = MapPurgeTimeState(this.PurgeTimeState);
            // The double is written as stored, with no conversion, unlike the read path, which
            // passes it through FromSerDouble.
            castObj.RemainingTime = this.RemainingTime;
        }
    }
}
