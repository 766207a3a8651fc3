/*
 * Models two status parts of a column compartment cluster: a temperature status and an id-tag
 * geometry. Both derive from StatusPart and keep values in setters that raise OnPropertyChanged
 * only when the value actually changes. Each part copies itself from another instance of the same
 * type through OnCopyFrom, and moves data to and from a separate Serializer type through
 * CreateSerializerObject, OnCopyFromSerializer and OnCopyToSerializer. The temperature part can
 * also be filled from a single column compartment's temperature status, which needs mapping
 * between three enum types that share the same two members.
 */
using Element = System.Xml.Linq.XElement;
using AttributeType = System.Xml.Linq.XAttribute;

using System.Xml;
using System.Xml.Serialization;
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    /// <summary>
    /// Holds the actual temperature, the set temperature and the control mode, plus unit, format
    /// string and input mask strings for each temperature. The set temperature only counts as
    /// specified while the mode is TemperatureSet.
    /// </summary>
    public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus {
        private double actualTemperatureField;
        private TemperatureControlModeStatusEnum temperatureControlModeField;
        private double setTemperatureField;
        private string actualTemperature_UnitField;
        private string actualTemperature_FormatStringField;
        private string actualTemperature_InputMaskField;
        private string setTemperature_UnitField;
        private string setTemperature_FormatStringField;
        private string setTemperature_InputMaskField;

        /// <summary>
        /// Converts the serializer enum into this namespace's enum for OnCopyFromSerializer. Only
        /// NotControlled and TemperatureSet are handled; any other value throws, so a member added
        /// to the serializer enum needs a case here and in the reverse overload.
        /// </summary>
        static TemperatureControlModeStatusEnum MapTemperatureControlMode(Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlModeStatusEnum src) {
            switch (src) {
                case Serializer.TemperatureControlModeStatusEnum.NotControlled:
                    return BusinessObjects.TemperatureControlModeStatusEnum.NotControlled;
                case Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
                    return BusinessObjects.TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer to write the control mode into
        /// the serializer object.
        /// </summary>
        static Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlModeStatusEnum MapTemperatureControlMode(TemperatureControlModeStatusEnum src) {
            switch (src) {
                case TemperatureControlModeStatusEnum.NotControlled:
                    return Serializer.TemperatureControlModeStatusEnum.NotControlled;
                case TemperatureControlModeStatusEnum.TemperatureSet:
                    return Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }

        /// <summary>
        /// Converts the single column compartment's enum into this namespace's enum, used by
        /// CopyFromColumnCompStatus; unknown values throw just like the other overloads.
        /// </summary>
        static TemperatureControlModeStatusEnum MapTemperatureControlMode(Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum src) {
            switch (src) {
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum.NotControlled:
                    return BusinessObjects.TemperatureControlModeStatusEnum.NotControlled;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum.TemperatureSet:
                    return BusinessObjects.TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }

        public TemperatureStatusType(ColumnCompClusterStatus root)
            : base(root) {
        }

        /// <summary>
        /// The defaultData handed to the base is what OnCopyFromSerializer later reads back through
        /// Default when the data is not infrastructure data.
        /// </summary>
        public TemperatureStatusType(ColumnCompClusterStatus root, TemperatureStatusType defaultData)
            : base(root, defaultData) {
        }

        /// <summary>
        /// Copies every value from a single column compartment status. The mode is mapped before it
        /// is assigned, and the mapper throws on an unknown value; in that case the actual
        /// temperature and its three strings, assigned on the lines before, have already been
        /// updated, while the set temperature and its strings keep their old values.
        /// </summary>
        void ITemperatureStatus.CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.ITemperatureStatus source) {
            ActualTemperature = source.ActualTemperature;
            ActualTemperature_Unit = source.ActualTemperature_Unit;
            ActualTemperature_FormatString = source.ActualTemperature_FormatString;
            ActualTemperature_InputMask = source.ActualTemperature_InputMask;
            TemperatureControlMode = MapTemperatureControlMode(source.TemperatureControlMode);
            SetTemperature = source.SetTemperature;
            SetTemperature_Unit = source.SetTemperature_Unit;
            SetTemperature_FormatString = source.SetTemperature_FormatString;
            SetTemperature_InputMask = source.SetTemperature_InputMask;
        }

        /// <summary>
        /// Every setter in this file follows the same pattern: compare, store, then notify. Because
        /// NaN never equals itself, assigning NaN raises the notification on every assignment, even
        /// when the field already holds NaN.
        /// </summary>
        public double ActualTemperature {
            get {
                return this.actualTemperatureField;
            }
            set {
                if ((this.actualTemperatureField != value)) {
                    this.actualTemperatureField = value;
                    OnPropertyChanged("ActualTemperature");
                }
            }
        }

        /// <summary>
        /// The unit, format string and input mask strings are copied by OnCopyFrom and
        /// CopyFromColumnCompStatus, but the serializer overrides in this class never read or write
        /// them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ActualTemperature_Unit {
            get {
                return this.actualTemperature_UnitField;
            }
            set {
                if ((this.actualTemperature_UnitField != value)) {
                    this.actualTemperature_UnitField = value;
                    OnPropertyChanged("ActualTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ActualTemperature_FormatString {
            get {
                return this.actualTemperature_FormatStringField;
            }
            set {
                if ((this.actualTemperature_FormatStringField != value)) {
                    this.actualTemperature_FormatStringField = value;
                    OnPropertyChanged("ActualTemperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ActualTemperature_InputMask {
            get {
                return this.actualTemperature_InputMaskField;
            }
            set {
                if ((this.actualTemperature_InputMaskField != value)) {
                    this.actualTemperature_InputMaskField = value;
                    OnPropertyChanged("ActualTemperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Changing the mode also raises a notification for SetTemperatureSpecified through the
        /// OnPropertyChanged override below.
        /// </summary>
        public TemperatureControlModeStatusEnum TemperatureControlMode {
            get {
                return this.temperatureControlModeField;
            }
            set {
                if ((this.temperatureControlModeField != value)) {
                    this.temperatureControlModeField = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        public double SetTemperature {
            get {
                return this.setTemperatureField;
            }
            set {
                if ((this.setTemperatureField != value)) {
                    this.setTemperatureField = value;
                    OnPropertyChanged("SetTemperature");
                }
            }
        }

        /// <summary>
        /// Computed from the mode and has no backing field, so it is never assigned. For example,
        /// when the mode goes from NotControlled to TemperatureSet, listeners first receive
        /// TemperatureControlMode, then SetTemperatureSpecified, and this property now returns
        /// true.
        /// </summary>
        public bool SetTemperatureSpecified {
            get {
                return TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SetTemperature_Unit {
            get {
                return this.setTemperature_UnitField;
            }
            set {
                if ((this.setTemperature_UnitField != value)) {
                    this.setTemperature_UnitField = value;
                    OnPropertyChanged("SetTemperature_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SetTemperature_FormatString {
            get {
                return this.setTemperature_FormatStringField;
            }
            set {
                if ((this.setTemperature_FormatStringField != value)) {
                    this.setTemperature_FormatStringField = value;
                    OnPropertyChanged("SetTemperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SetTemperature_InputMask {
            get {
                return this.setTemperature_InputMaskField;
            }
            set {
                if ((this.setTemperature_InputMaskField != value)) {
                    this.setTemperature_InputMaskField = value;
                    OnPropertyChanged("SetTemperature_InputMask");
                }
            }
        }

        /// <summary>
        /// The base notification runs first, then the dependent property is announced. The nested
        /// call with SetTemperatureSpecified matches no case, so it stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            switch (propertyName) {
                case "TemperatureControlMode":
                    OnPropertyChanged("SetTemperatureSpecified");
                    break;
            }
        }
        #region Serialization Support
        /// <summary>
        /// The returned instance is the type that the OnCopyFromSerializer and OnCopyToSerializer
        /// overrides cast to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureStatusType(); ;
        }

        /// <summary>
        /// The cast throws if src is a different business object type. The mode is assigned before
        /// SetTemperature, so SetTemperatureSpecified already reflects the copied mode when the set
        /// temperature changes.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            TemperatureStatusType src2 = (TemperatureStatusType)src;
            ActualTemperature = src2.ActualTemperature;
            ActualTemperature_Unit = src2.ActualTemperature_Unit;
            ActualTemperature_FormatString = src2.ActualTemperature_FormatString;
            ActualTemperature_InputMask = src2.ActualTemperature_InputMask;
            TemperatureControlMode = src2.TemperatureControlMode;
            SetTemperature = src2.SetTemperature;
            SetTemperature_Unit = src2.SetTemperature_Unit;
            SetTemperature_FormatString = src2.SetTemperature_FormatString;
            SetTemperature_InputMask = src2.SetTemperature_InputMask;
        }

        /// <summary>
        /// The actual temperature and the mode are always taken from the serializer object; how the
        /// set temperature is handled depends on ContainsInfrastructureData.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.TemperatureStatusType)serObj;
            ActualTemperature = BusinessObject.FromSerDouble(ser.ActualTemperature);
            // Throws if the serializer holds a mode outside the two mapped members. This
            // assignment must stay ahead of the set-temperature step, because the else branch
            // below reads SetTemperatureSpecified, which is derived from the mode just stored.
            TemperatureControlMode = BusinessObject.FromSerEnum(MapTemperatureControlMode(ser.TemperatureControlMode));
            // With infrastructure data, an unspecified set temperature leaves the current value
            // untouched instead of overwriting it.
            if (ContainsInfrastructureData) {
                if (ser.SetTemperatureSpecified) {
                    SetTemperature = BusinessObject.FromSerDouble(ser.SetTemperature, ser.SetTemperatureSpecified);
                }
            }
            else {
                // Without infrastructure data, the helper also receives the default part's set
                // temperature and this part's own specified flag. For example, after a mode of
                // NotControlled is read, the last argument is false.
                SetTemperature = BusinessObject.FromSerDouble(ser.SetTemperature, ser.SetTemperatureSpecified, ((TemperatureStatusType)Default).SetTemperature, SetTemperatureSpecified);
            }
        }

        /// <summary>
        /// SetTemperatureSpecified is written from the current mode, and SetTemperature is written
        /// whether or not that flag is true.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.TemperatureStatusType)serObj;
            ser.ActualTemperature = ActualTemperature;
            ser.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
            ser.SetTemperatureSpecified = SetTemperatureSpecified;
            ser.SetTemperature = SetTemperature;
        }

        #endregion
    }

    /// <summary>
    /// Holds a length as an integer and a diameter as a double, each with its own unit, format
    /// string and input mask strings.
    /// </summary>
    public sealed class ColumnCompIdTagGeometryType : StatusPart, IIdTagGeometry {
        private int lengthField;
        private double diameterField;
        private string length_UnitField;
        private string length_FormatStringField;
        private string length_InputMaskField;
        private string diameter_UnitField;
        private string diameter_FormatStringField;
        private string diameter_InputMaskField;

        /// <summary>
        /// The fields already start at zero, so these assignments fail the inequality check in the
        /// setters and raise no change notification.
        /// </summary>
        public ColumnCompIdTagGeometryType(ColumnCompClusterStatus root)
            : base(root) {
            Length = 0;
            Diameter = 0;
        }

        public ColumnCompIdTagGeometryType(ColumnCompClusterStatus root, ColumnCompIdTagGeometryType defaultData)
            : base(root, defaultData) {
            Length = 0;
            Diameter = 0;
        }

        void IIdTagGeometry.CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags source) {
        }

        public int Length {
            get {
                return this.lengthField;
            }
            set {
                if ((this.lengthField != value)) {
                    this.lengthField = value;
                    OnPropertyChanged("Length");
                }
            }
        }

        public double Diameter {
            get {
                return this.diameterField;
            }
            set {
                if ((this.diameterField != value)) {
                    this.diameterField = value;
                    OnPropertyChanged("Diameter");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Length_Unit {
            get {
                return this.length_UnitField;
            }
            set {
                if ((this.length_UnitField != value)) {
                    this.length_UnitField = value;
                    OnPropertyChanged("Length_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_FormatString {
            get {
                return this.length_FormatStringField;
            }
            set {
                if ((this.length_FormatStringField != value)) {
                    this.length_FormatStringField = value;
                    OnPropertyChanged("Length_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Length_InputMask {
            get {
                return this.length_InputMaskField;
            }
            set {
                if ((this.length_InputMaskField != value)) {
                    this.length_InputMaskField = value;
                    OnPropertyChanged("Length_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Diameter_Unit {
            get {
                return this.diameter_UnitField;
            }
            set {
                if ((this.diameter_UnitField != value)) {
                    this.diameter_UnitField = value;
                    OnPropertyChanged("Diameter_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Diameter_FormatString {
            get {
                return this.diameter_FormatStringField;
            }
            set {
                if ((this.diameter_FormatStringField != value)) {
                    this.diameter_FormatStringField = value;
                    OnPropertyChanged("Diameter_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Diameter_InputMask {
            get {
                return this.diameter_InputMaskField;
            }
            set {
                if ((this.diameter_InputMaskField != value)) {
                    this.diameter_InputMaskField = value;
                    OnPropertyChanged("Diameter_InputMask");
                }
            }
        }

        #region Serialization Support
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompIdTagGeometryType(); ;
        }

        /// <summary>
        /// Copies all eight values, including the display strings; the cast throws if src is not
        /// this type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            ColumnCompIdTagGeometryType src2 = (ColumnCompIdTagGeometryType)src;
            Length = src2.Length;
            Diameter = src2.Diameter;
            Length_Unit = src2.Length_Unit;
            Length_FormatString = src2.Length_FormatString;
            Length_InputMask = src2.Length_InputMask;
            Diameter_Unit = src2.Diameter_Unit;
            Diameter_FormatString = src2.Diameter_FormatString;
            Diameter_InputMask = src2.Diameter_InputMask;
        }

        /// <summary>
        /// Only Length and Diameter are read from the serializer object. Unlike the temperature
        /// part, no default or infrastructure-data branch is involved.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.ColumnCompIdTagGeometryType)serObj;
            Length = BusinessObject.FromSerInt(ser.Length);
            Diameter = BusinessObject.FromSerDouble(ser.Diameter);
        }

        /// <summary>
        /// Writes only the two numeric values; the unit, format string and input mask strings are
        /// not transferred by this override.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.ColumnCompIdTagGeometryType)serObj;
            ser.Length = Length;
            ser.Diameter = Diameter;
        }

        #endregion
    }
}
