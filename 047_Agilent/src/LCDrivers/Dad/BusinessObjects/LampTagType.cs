/*
 * Holds a lamp's identification, usage and last-test data as one part of a DAD status object, and
 * reports each change through OnPropertyChanged. Every setter stores a value and raises the
 * notification only when it differs from the stored one. Unlike CellTagType, no property here
 * depends on a device capability, so each getter returns its stored field unchanged. Values arrive
 * from another LampTagType in OnCopyFrom, and move to and from a serializer LampTagType in
 * OnCopyFromSerializer and OnCopyToSerializer. The unit, format-string and input-mask strings move
 * only in OnCopyFrom.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using System;
    using Agilent.LCDrivers.Dad.Utility.NumericFormatter;
    using Agilent.Utility.DateFormatter;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// General information on lamp item.
    /// </summary>
    public sealed class LampTagType : StatusPart, ILampTag {
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private System.DateTime productionDateField;
        
        /// <summary>
        /// A double compared with != in its setter; because NaN never equals itself, assigning NaN
        /// raises the change notification every time.
        /// </summary>
        private double minimumLifeTimeField;
        
        /// <summary>
        /// An int, so unlike the doubles it is read from the serializer through FromSerInt, and its
        /// setter's equality test is exact.
        /// </summary>
        private int numberOfIgnitionsField;
        
        private double burnTimeField;
        
        private System.DateTime lastPassedTestDateField;
        
        /// <summary>
        /// The second int value, handled like numberOfIgnitionsField in both serializer copies.
        /// </summary>
        private int lastPassedTestIntensityField;

        /// <summary>
        /// This field and the eleven metadata fields after it have private setters, so within this
        /// class only OnCopyFrom assigns them. The serializer copies never touch them.
        /// </summary>
        private string minimumLifeTime_UnitField;

        private string minimumLifeTime_FormatStringField;

        private string minimumLifeTime_InputMaskField;

        private string numberOfIgnitions_UnitField;

        private string numberOfIgnitions_FormatStringField;

        private string numberOfIgnitions_InputMaskField;

        private string burnTime_UnitField;

        private string burnTime_FormatStringField;

        private string burnTime_InputMaskField;

        private string lastPassedTestIntensity_UnitField;

        private string lastPassedTestIntensity_FormatStringField;

        private string lastPassedTestIntensity_InputMaskField;

        /// <summary>
        /// Neither constructor body sets a field: the root and the optional defaultData go to
        /// StatusPart, and values otherwise arrive through the setters and the copy methods.
        /// </summary>
        public LampTagType(DadStatus root) : base(root) {
        }
        public LampTagType(DadStatus root, LampTagType defaultData) : base(root, defaultData) {
        }
        
        /// <summary>
        /// String != compares contents, so assigning an equal string, or null over null, raises no
        /// notification.
        /// </summary>
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                if ((this.productNumberField != value)) {
                    this.productNumberField = value;
                    this.OnPropertyChanged("ProductNumber");
                }
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                if ((this.serialNumberField != value)) {
                    this.serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in Kind is treated
        /// as unchanged and raises nothing.
        /// </summary>
        public System.DateTime ProductionDate {
            get {
                return this.productionDateField;
            }
            set {
                if ((this.productionDateField != value)) {
                    this.productionDateField = value;
                    this.OnPropertyChanged("ProductionDate");
                }
            }
        }
        
        public double MinimumLifeTime {
            get {
                return this.minimumLifeTimeField;
            }
            set {
                if ((this.minimumLifeTimeField != value)) {
                    this.minimumLifeTimeField = value;
                    this.OnPropertyChanged("MinimumLifeTime");
                }
            }
        }
        
        /// <summary>
        /// Example: with 120 stored, assigning 120 does nothing, while 121 is stored and raises
        /// "NumberOfIgnitions".
        /// </summary>
        public int NumberOfIgnitions {
            get {
                return this.numberOfIgnitionsField;
            }
            set {
                if ((this.numberOfIgnitionsField != value)) {
                    this.numberOfIgnitionsField = value;
                    this.OnPropertyChanged("NumberOfIgnitions");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as MinimumLifeTime: it is a double, so the NaN rule noted on its field
        /// applies here too.
        /// </summary>
        public double BurnTime {
            get {
                return this.burnTimeField;
            }
            set {
                if ((this.burnTimeField != value)) {
                    this.burnTimeField = value;
                    this.OnPropertyChanged("BurnTime");
                }
            }
        }
        
        public System.DateTime LastPassedTestDate {
            get {
                return this.lastPassedTestDateField;
            }
            set {
                if ((this.lastPassedTestDateField != value)) {
                    this.lastPassedTestDateField = value;
                    this.OnPropertyChanged("LastPassedTestDate");
                }
            }
        }
        
        public int LastPassedTestIntensity {
            get {
                return this.lastPassedTestIntensityField;
            }
            set {
                if ((this.lastPassedTestIntensityField != value)) {
                    this.lastPassedTestIntensityField = value;
                    this.OnPropertyChanged("LastPassedTestIntensity");
                }
            }
        }
        
        /// <summary>
        /// The private setter means outside code can only read this value; inside the class it
        /// changes only when OnCopyFrom copies it from another LampTagType.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MinimumLifeTime_Unit {
            get {
                return this.minimumLifeTime_UnitField;
            }
            private set {
                if ((this.minimumLifeTime_UnitField != value)) {
                    this.minimumLifeTime_UnitField = value;
                    this.OnPropertyChanged("MinimumLifeTime_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MinimumLifeTime_FormatString {
            get {
                return this.minimumLifeTime_FormatStringField;
            }
            private set {
                if ((this.minimumLifeTime_FormatStringField != value)) {
                    this.minimumLifeTime_FormatStringField = value;
                    this.OnPropertyChanged("MinimumLifeTime_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MinimumLifeTime_InputMask {
            get {
                return this.minimumLifeTime_InputMaskField;
            }
            private set {
                if ((this.minimumLifeTime_InputMaskField != value)) {
                    this.minimumLifeTime_InputMaskField = value;
                    this.OnPropertyChanged("MinimumLifeTime_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfIgnitions_Unit {
            get {
                return this.numberOfIgnitions_UnitField;
            }
            private set {
                if ((this.numberOfIgnitions_UnitField != value)) {
                    this.numberOfIgnitions_UnitField = value;
                    this.OnPropertyChanged("NumberOfIgnitions_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfIgnitions_FormatString {
            get {
                return this.numberOfIgnitions_FormatStringField;
            }
            private set {
                if ((this.numberOfIgnitions_FormatStringField != value)) {
                    this.numberOfIgnitions_FormatStringField = value;
                    this.OnPropertyChanged("NumberOfIgnitions_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfIgnitions_InputMask {
            get {
                return this.numberOfIgnitions_InputMaskField;
            }
            private set {
                if ((this.numberOfIgnitions_InputMaskField != value)) {
                    this.numberOfIgnitions_InputMaskField = value;
                    this.OnPropertyChanged("NumberOfIgnitions_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BurnTime_Unit {
            get {
                return this.burnTime_UnitField;
            }
            private set {
                if ((this.burnTime_UnitField != value)) {
                    this.burnTime_UnitField = value;
                    this.OnPropertyChanged("BurnTime_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BurnTime_FormatString {
            get {
                return this.burnTime_FormatStringField;
            }
            private set {
                if ((this.burnTime_FormatStringField != value)) {
                    this.burnTime_FormatStringField = value;
                    this.OnPropertyChanged("BurnTime_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BurnTime_InputMask {
            get {
                return this.burnTime_InputMaskField;
            }
            private set {
                if ((this.burnTime_InputMaskField != value)) {
                    this.burnTime_InputMaskField = value;
                    this.OnPropertyChanged("BurnTime_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LastPassedTestIntensity_Unit {
            get {
                return this.lastPassedTestIntensity_UnitField;
            }
            private set {
                if ((this.lastPassedTestIntensity_UnitField != value)) {
                    this.lastPassedTestIntensity_UnitField = value;
                    this.OnPropertyChanged("LastPassedTestIntensity_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LastPassedTestIntensity_FormatString {
            get {
                return this.lastPassedTestIntensity_FormatStringField;
            }
            private set {
                if ((this.lastPassedTestIntensity_FormatStringField != value)) {
                    this.lastPassedTestIntensity_FormatStringField = value;
                    this.OnPropertyChanged("LastPassedTestIntensity_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LastPassedTestIntensity_InputMask {
            get {
                return this.lastPassedTestIntensity_InputMaskField;
            }
            private set {
                if ((this.lastPassedTestIntensity_InputMaskField != value)) {
                    this.lastPassedTestIntensity_InputMaskField = value;
                    this.OnPropertyChanged("LastPassedTestIntensity_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies a new serializer LampTagType, which is the type that both serializer copy
        /// methods cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.LampTagType();
        }

        /// <summary>
        /// The base copy runs first. Each property then goes through its own setter, so the target
        /// raises one notification for each value that actually changed.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a LampTagType; any other IBusinessObject throws InvalidCastException
            // here.
            LampTagType s = (LampTagType)src;

            // Every getter on the source returns its stored field as is, so after all twenty
            // assignments each property of this object matches the source.
            this.ProductNumber = s.ProductNumber;
            this.SerialNumber = s.SerialNumber;
            this.ProductionDate = s.ProductionDate;
            this.MinimumLifeTime = s.MinimumLifeTime;
            this.NumberOfIgnitions = s.NumberOfIgnitions;
            this.BurnTime = s.BurnTime;
            this.LastPassedTestDate = s.LastPassedTestDate;
            this.LastPassedTestIntensity = s.LastPassedTestIntensity;
            // The private setters are callable here because s is an instance of the same class.
            this.MinimumLifeTime_Unit = s.MinimumLifeTime_Unit;
            this.MinimumLifeTime_FormatString = s.MinimumLifeTime_FormatString;
            this.MinimumLifeTime_InputMask = s.MinimumLifeTime_InputMask;
            this.NumberOfIgnitions_Unit = s.NumberOfIgnitions_Unit;
            this.NumberOfIgnitions_FormatString = s.NumberOfIgnitions_FormatString;
            this.NumberOfIgnitions_InputMask = s.NumberOfIgnitions_InputMask;
            this.BurnTime_Unit = s.BurnTime_Unit;
            this.BurnTime_FormatString = s.BurnTime_FormatString;
            this.BurnTime_InputMask = s.BurnTime_InputMask;
            this.LastPassedTestIntensity_Unit = s.LastPassedTestIntensity_Unit;
            this.LastPassedTestIntensity_FormatString = s.LastPassedTestIntensity_FormatString;
            this.LastPassedTestIntensity_InputMask = s.LastPassedTestIntensity_InputMask;
        }

        /// <summary>
        /// Reads only the eight value properties; the twelve metadata strings keep whatever they
        /// held before.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Dad.Serializer.LampTagType src = (Agilent.LCDrivers.Dad.Serializer.LampTagType)serObj;

            // Strings go through FromSerString, doubles through FromSerDouble and ints through
            // FromSerInt, while the two DateTime values are taken as they are.
            this.ProductNumber = BusinessObject.FromSerString(src.ProductNumber);
            this.SerialNumber = BusinessObject.FromSerString(src.SerialNumber);
            this.ProductionDate = src.ProductionDate;
            this.MinimumLifeTime = BusinessObject.FromSerDouble(src.MinimumLifeTime);
            this.NumberOfIgnitions = BusinessObject.FromSerInt(src.NumberOfIgnitions);
            this.BurnTime = BusinessObject.FromSerDouble(src.BurnTime);
            this.LastPassedTestDate = src.LastPassedTestDate;
            this.LastPassedTestIntensity = BusinessObject.FromSerInt(src.LastPassedTestIntensity);
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer for the same eight properties and leaves the metadata
        /// strings out.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Dad.Serializer.LampTagType dest = (Agilent.LCDrivers.Dad.Serializer.LampTagType)serObj;

            // Only the two strings pass through a conversion helper, ToSerString, on the way out.
            dest.ProductNumber = BusinessObject.ToSerString(this.ProductNumber);
            dest.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
            dest.ProductionDate = this.ProductionDate;
            // Doubles, ints and dates are written as they are, even though reading them back goes
            // through FromSerDouble and FromSerInt.
            dest.MinimumLifeTime = this.MinimumLifeTime;
            dest.NumberOfIgnitions = this.NumberOfIgnitions;
            dest.BurnTime = this.BurnTime;
            dest.LastPassedTestDate = this.LastPassedTestDate;
            dest.LastPassedTestIntensity = this.LastPassedTestIntensity;
        }
    }
}
