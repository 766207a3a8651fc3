/*
 * Holds the cluster-level view of a column identification tag: its presence state, descriptive
 * text, a nested geometry object, numeric limits, an injection count, and unit, format and
 * input-mask strings for four of the numbers. Data comes in three ways. The explicit
 * IIdTag.CopyFromColumnCompStatus method reads a driver-level tag, OnCopyFrom reads another
 * instance of this class, and OnCopyFromSerializer reads a serializer object; OnCopyToSerializer
 * writes the other way. Every setter raises OnPropertyChanged only when the stored value actually
 * changes, so re-copying unchanged data produces no notifications. Three MapState overloads
 * translate between this namespace's state enum, the serializer enum and the driver enum.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    using System.Xml.Serialization;
    using Agilent.LCDrivers.ColumnCompCluster.Serializer;
    using Drv = Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.DriverBase.DriverBaseBO;
    
    
    /// <summary>
    ///Business Object type for ColumnCompTagType
    ///</summary>
	public sealed class ColumnCompTagType : StatusPart, IIdTag {

        /// <summary>
        /// Both constructors start this at Undefined. The driver mapping has no Undefined case, so
        /// after a copy from driver status this holds one of the three other states. Undefined can
        /// still arrive from the serializer or from another instance.
        /// </summary>
        private ColumnCompIdTagStateEnum stateField;
        private string descriptionField;
        /// <summary>
        /// Created once in each constructor and never reassigned, because Geometry has no setter.
        /// Every copy path writes into this same instance rather than replacing it, which keeps the
        /// registration made in the constructor valid.
        /// </summary>
        private ColumnCompIdTagGeometryType geometryField;
        private double particleSizeField;
        private string productNumberField;
        private string serialNumberField;
        private string batchNumberField;
        private double voidVolumeField;
        private int maxPressureField;
        private int maxTemperatureField;
        private double maxPHField;
        private int injectionsField;
        private string commentField;
        /// <summary>
        /// None of the twelve unit, format and mask strings is set in either constructor, so they
        /// stay null until assigned. Only OnCopyFrom copies them; the driver copy and both
        /// serializer hooks leave them untouched.
        /// </summary>
        private string particleSize_UnitField;
        private string particleSize_FormatStringField;
        private string particleSize_InputMaskField;
        private string voidVolume_UnitField;
        private string voidVolume_FormatStringField;
        private string voidVolume_InputMaskField;
        private string maxPressure_UnitField;
        private string maxPressure_FormatStringField;
        private string maxPressure_InputMaskField;
        private string maxTemperature_UnitField;
        private string maxTemperature_FormatStringField;
        private string maxTemperature_InputMaskField;

        /// <summary>
        /// Builds the nested geometry with the same root and registers it with the base before
        /// setting any other field. Strings start as empty rather than null, numbers at zero and
        /// the state at Undefined.
        /// </summary>
        public ColumnCompTagType(ColumnCompClusterStatus root)
            : base(root) {
            this.geometryField = new ColumnCompIdTagGeometryType(root);
            this.RegisterNestedObject(this.geometryField);
            this.stateField = ColumnCompIdTagStateEnum.Undefined;
            this.descriptionField = "";
            this.particleSizeField = 0D;
            this.productNumberField = "";
            this.serialNumberField = "";
            this.batchNumberField = "";
            this.voidVolumeField = 0D;
            this.maxPressureField = 0;
            this.maxTemperatureField = 0;
            this.maxPHField = 0D;
            this.injectionsField = 0;
            this.commentField = "";
        }

        /// <summary>
        /// Passes defaultData to the base and seeds only the geometry from defaultData.Geometry.
        /// The scalar fields still start at the same empty, zero and Undefined values as the other
        /// constructor, not at defaultData's values. defaultData must be non-null, since its
        /// Geometry is read directly.
        /// </summary>
        public ColumnCompTagType (ColumnCompClusterStatus root, ColumnCompTagType defaultData)
            : base(root, defaultData) 
        {
            this.geometryField = new ColumnCompIdTagGeometryType(root, defaultData.Geometry);
            this.RegisterNestedObject(this.geometryField);
            this.stateField = ColumnCompIdTagStateEnum.Undefined;
            this.descriptionField = "";
            this.particleSizeField = 0D;
            this.productNumberField = "";
            this.serialNumberField = "";
            this.batchNumberField = "";
            this.voidVolumeField = 0D;
            this.maxPressureField = 0;
            this.maxTemperatureField = 0;
            this.maxPHField = 0D;
            this.injectionsField = 0;
            this.commentField = "";
        }


        #region mapping

        /// <summary>
        /// Serializer enum to business enum, matched by name for all four states. Any other value,
        /// such as an integer cast outside the defined members, throws a plain System.Exception.
        /// </summary>
        private static ColumnCompIdTagStateEnum MapState(
            Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompIdTagStateEnum src) {
            switch (src) {

                case Serializer.ColumnCompIdTagStateEnum.NotPresent:
                    return ColumnCompIdTagStateEnum.NotPresent;
                case Serializer.ColumnCompIdTagStateEnum.Inserted:
                    return ColumnCompIdTagStateEnum.Inserted;
                case Serializer.ColumnCompIdTagStateEnum.ReadingData:
                    return ColumnCompIdTagStateEnum.ReadingData;
                case Serializer.ColumnCompIdTagStateEnum.Undefined:
                    return ColumnCompIdTagStateEnum.Undefined;
                default:
                    throw new System.Exception("invalid ColumnCompIdTagStateEnum");
            }
        }

        /// <summary>
        /// Business enum to serializer enum, the exact inverse of the overload above. It is used by
        /// OnCopyToSerializer, so an out-of-range State makes serialization throw.
        /// </summary>
        private static Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompIdTagStateEnum MapState(
            ColumnCompIdTagStateEnum src) {
            switch (src) {

                case ColumnCompIdTagStateEnum.NotPresent:
                    return Serializer.ColumnCompIdTagStateEnum.NotPresent;
                case ColumnCompIdTagStateEnum.Inserted:
                    return Serializer.ColumnCompIdTagStateEnum.Inserted;
                case ColumnCompIdTagStateEnum.ReadingData:
                    return Serializer.ColumnCompIdTagStateEnum.ReadingData;
                case ColumnCompIdTagStateEnum.Undefined:
                    return Serializer.ColumnCompIdTagStateEnum.Undefined;
                default:
                    throw new System.Exception("invalid ColumnCompIdTagStateEnum");
            }
        }

        #endregion


        #region Driver State(Cluster) --> Driver(Cluster)

        /// <summary>
        /// Driver enum to cluster enum. Only Inserted, NotPresent and ReadingData are accepted, and
        /// any other driver value throws. This path therefore never yields Undefined.
        /// </summary>
        private static ColumnCompIdTagStateEnum MapState(
            Drv.ColumnCompIdTagStateEnum src) {
            switch (src) {

                case Drv.ColumnCompIdTagStateEnum.Inserted:
                    return ColumnCompIdTagStateEnum.Inserted;
                case Drv.ColumnCompIdTagStateEnum.NotPresent:
                    return ColumnCompIdTagStateEnum.NotPresent;
                case Drv.ColumnCompIdTagStateEnum.ReadingData:
                    return ColumnCompIdTagStateEnum.ReadingData;
                default:
                    throw new System.Exception("invalid ColumnCompIdTagStateEnum");
            }
        }

        #endregion


        #region Dynamically attached interface

        /// <summary>
        /// Copies from ColumnCompStatus
        /// </summary>
        void IIdTag.CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.IIdTag source) {

            // The state is mapped before any field is touched. If the mapping throws, the object
            // is left entirely unchanged rather than half-copied.
            this.State = MapState(source.State);

            // fields
            this.Description = source.Content.Description;
            // The driver content carries Diameter and Length as flat values, so they are written
            // one by one into the existing nested geometry object, because this class cannot
            // replace it.
            this.Geometry.Diameter = source.Content.Diameter;
            this.Geometry.Length = source.Content.Length;
            // Each assignment goes through the property setter. A repeated copy of identical
            // driver data therefore raises notifications only for the values that really differ;
            // for example, MaxPressure staying at 400 raises nothing.
            this.ParticleSize = source.Content.ParticleSize;
            this.ProductNumber = source.Content.ProductNumber;
            this.SerialNumber = source.Content.SerialNumber;
            this.BatchNumber = source.Content.BatchNumber;
            this.VoidVolume = source.Content.VoidVolume;
            this.MaxPressure = source.Content.MaxPressure;
            this.MaxTemperature = source.Content.MaxTemperature;
            this.MaxPH = source.Content.MaxPH;
            this.Injections = source.Content.Injections;
            // The unit, format and mask strings are not part of the driver content and keep
            // whatever values they had before this copy.
            this.Comment = source.Content.Comment;
        }
        #endregion


        public ColumnCompIdTagStateEnum State {
            get {
                return this.stateField;
            }
            set {
                // Compare before assigning so that setting the current value again stays silent.
                // For strings, != compares contents, so assigning an equal but separate string
                // also raises no event.
                if ((this.stateField != value)) {
                    this.stateField = value;
                    // The name passed here must match the property name exactly, because it is the
                    // only link between this change and anything observing the property by name.
                    this.OnPropertyChanged("State");
                }
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Read-only: callers change geometry values through this instance, and the copy methods
        /// rely on it being the same object that was registered in the constructor.
        /// </summary>
        public ColumnCompIdTagGeometryType Geometry {
            get {
                return this.geometryField;
            }
        }

        /// <summary>
        /// The explicit interface member hands out the same nested instance, typed as the
        /// interface, so changes made through either view are shared.
        /// </summary>
        IIdTagGeometry IIdTag.Geometry 
        {
            get { return this.Geometry; }
        }
        
        public double ParticleSize {
            get {
                return this.particleSizeField;
            }
            set {
                // Doubles are compared exactly. A tiny rounding difference counts as a change and
                // raises a notification, while NaN never equals itself, so assigning NaN raises
                // the event every time.
                if ((this.particleSizeField != value)) {
                    this.particleSizeField = value;
                    this.OnPropertyChanged("ParticleSize");
                }
            }
        }
        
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
        
        public string BatchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                if ((this.batchNumberField != value)) {
                    this.batchNumberField = value;
                    this.OnPropertyChanged("BatchNumber");
                }
            }
        }
        
        public double VoidVolume {
            get {
                return this.voidVolumeField;
            }
            set {
                if ((this.voidVolumeField != value)) {
                    this.voidVolumeField = value;
                    this.OnPropertyChanged("VoidVolume");
                }
            }
        }
        
        /// <summary>
        /// Stored as a whole number, unlike ParticleSize, VoidVolume and MaxPH, which are doubles.
        /// A fractional driver or serializer value would have to be converted before it reaches
        /// this property.
        /// </summary>
        public int MaxPressure {
            get {
                return this.maxPressureField;
            }
            set {
                if ((this.maxPressureField != value)) {
                    this.maxPressureField = value;
                    this.OnPropertyChanged("MaxPressure");
                }
            }
        }
        
        public int MaxTemperature {
            get {
                return this.maxTemperatureField;
            }
            set {
                if ((this.maxTemperatureField != value)) {
                    this.maxTemperatureField = value;
                    this.OnPropertyChanged("MaxTemperature");
                }
            }
        }
        
        public double MaxPH {
            get {
                return this.maxPHField;
            }
            set {
                if ((this.maxPHField != value)) {
                    this.maxPHField = value;
                    this.OnPropertyChanged("MaxPH");
                }
            }
        }
        
        /// <summary>
        /// Counter kept as an int. It is copied as-is from the driver, from another instance or
        /// from the serializer, and is never incremented in this class.
        /// </summary>
        public int Injections {
            get {
                return this.injectionsField;
            }
            set {
                if ((this.injectionsField != value)) {
                    this.injectionsField = value;
                    this.OnPropertyChanged("Injections");
                }
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                if ((this.commentField != value)) {
                    this.commentField = value;
                    this.OnPropertyChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// All twelve unit, format and mask properties carry the same pair of attributes,
        /// NoLimitCheck(true) and IncludeIntoReport(false), though the order in which they are
        /// listed varies.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string ParticleSize_Unit {
            get {
                return this.particleSize_UnitField;
            }
            set {
                if ((this.particleSize_UnitField != value)) {
                    this.particleSize_UnitField = value;
                    this.OnPropertyChanged("ParticleSize_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string ParticleSize_FormatString {
            get {
                return this.particleSize_FormatStringField;
            }
            set {
                if ((this.particleSize_FormatStringField != value)) {
                    this.particleSize_FormatStringField = value;
                    this.OnPropertyChanged("ParticleSize_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string ParticleSize_InputMask {
            get {
                return this.particleSize_InputMaskField;
            }
            set {
                if ((this.particleSize_InputMaskField != value)) {
                    this.particleSize_InputMaskField = value;
                    this.OnPropertyChanged("ParticleSize_InputMask");
                }
            }
        }
        
        /// <summary>
        /// Same attribute pair as the ParticleSize helper strings, listed in reverse order; the
        /// order makes no difference to which attributes are present.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string VoidVolume_Unit {
            get {
                return this.voidVolume_UnitField;
            }
            set {
                if ((this.voidVolume_UnitField != value)) {
                    this.voidVolume_UnitField = value;
                    this.OnPropertyChanged("VoidVolume_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string VoidVolume_FormatString {
            get {
                return this.voidVolume_FormatStringField;
            }
            set {
                if ((this.voidVolume_FormatStringField != value)) {
                    this.voidVolume_FormatStringField = value;
                    this.OnPropertyChanged("VoidVolume_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string VoidVolume_InputMask {
            get {
                return this.voidVolume_InputMaskField;
            }
            set {
                if ((this.voidVolume_InputMaskField != value)) {
                    this.voidVolume_InputMaskField = value;
                    this.OnPropertyChanged("VoidVolume_InputMask");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MaxPressure_Unit {
            get {
                return this.maxPressure_UnitField;
            }
            set {
                if ((this.maxPressure_UnitField != value)) {
                    this.maxPressure_UnitField = value;
                    this.OnPropertyChanged("MaxPressure_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string MaxPressure_FormatString {
            get {
                return this.maxPressure_FormatStringField;
            }
            set {
                if ((this.maxPressure_FormatStringField != value)) {
                    this.maxPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaxPressure_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MaxPressure_InputMask {
            get {
                return this.maxPressure_InputMaskField;
            }
            set {
                if ((this.maxPressure_InputMaskField != value)) {
                    this.maxPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaxPressure_InputMask");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MaxTemperature_Unit {
            get {
                return this.maxTemperature_UnitField;
            }
            set {
                if ((this.maxTemperature_UnitField != value)) {
                    this.maxTemperature_UnitField = value;
                    this.OnPropertyChanged("MaxTemperature_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string MaxTemperature_FormatString {
            get {
                return this.maxTemperature_FormatStringField;
            }
            set {
                if ((this.maxTemperature_FormatStringField != value)) {
                    this.maxTemperature_FormatStringField = value;
                    this.OnPropertyChanged("MaxTemperature_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MaxTemperature_InputMask {
            get {
                return this.maxTemperature_InputMaskField;
            }
            set {
                if ((this.maxTemperature_InputMaskField != value)) {
                    this.maxTemperature_InputMaskField = value;
                    this.OnPropertyChanged("MaxTemperature_InputMask");
                }
            }
        }


        /// <summary>
        /// Returns a new, empty serializer-side object of the type that both serializer hooks below
        /// cast to. Changing the type here would make those casts throw.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Serializer.ColumnCompTagType(); 
        }

        /// <summary>
        /// The base copy runs first, then the source is cast. A source that is not a
        /// ColumnCompTagType throws InvalidCastException after the base part has already been
        /// copied.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);

            ColumnCompTagType x = (ColumnCompTagType)src;
            this.State = x.State;
            this.Description = x.Description;
            // Geometry is copied into the existing nested object through its own CopyFrom instead
            // of sharing the source's instance, so the two tags never share one geometry.
            this.Geometry.CopyFrom(x.Geometry);
            this.ParticleSize = x.ParticleSize;
            this.ProductNumber = x.ProductNumber;
            this.SerialNumber = x.SerialNumber;
            this.BatchNumber = x.BatchNumber;
            this.VoidVolume = x.VoidVolume;
            this.MaxPressure = x.MaxPressure;
            this.MaxTemperature = x.MaxTemperature;
            this.MaxPH = x.MaxPH;
            this.Injections = x.Injections;
            this.Comment = x.Comment;
            // Only this path copies the twelve unit, format and mask strings. A null in the source
            // overwrites a non-null value here and raises a notification.
            this.ParticleSize_Unit = x.ParticleSize_Unit;
            this.ParticleSize_FormatString = x.ParticleSize_FormatString;
            this.ParticleSize_InputMask = x.ParticleSize_InputMask;
            this.VoidVolume_Unit = x.VoidVolume_Unit;
            this.VoidVolume_FormatString = x.VoidVolume_FormatString;
            this.VoidVolume_InputMask = x.VoidVolume_InputMask;
            this.MaxPressure_Unit = x.MaxPressure_Unit;
            this.MaxPressure_FormatString = x.MaxPressure_FormatString;
            this.MaxPressure_InputMask = x.MaxPressure_InputMask;
            this.MaxTemperature_Unit = x.MaxTemperature_Unit;
            this.MaxTemperature_FormatString = x.MaxTemperature_FormatString;
            this.MaxTemperature_InputMask = x.MaxTemperature_InputMask;
        }

        /// <summary>
        /// Reads every value except the unit, format and mask strings, which keep their current
        /// values. The cast throws if serObj is not the type created by CreateSerializerObject.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);

            Serializer.ColumnCompTagType ser = (Serializer.ColumnCompTagType)serObj;
            // Two-step conversion: MapState turns the serializer enum into the business enum,
            // throwing on unknown values, and the result then passes through FromSerEnum.
            this.State = BusinessObject.FromSerEnum<ColumnCompIdTagStateEnum>(MapState(ser.State));
            this.Description = BusinessObject.FromSerString(ser.Description);
            // Fills the existing geometry in place from the serializer's geometry, matching the
            // rule that the nested instance is never replaced.
            BusinessObject.FromSerObject(this.Geometry, ser.Geometry);
            // Numbers are read through the FromSer helpers, while OnCopyToSerializer writes them
            // back by plain assignment, so the two directions are not fully symmetric.
            this.ParticleSize = BusinessObject.FromSerDouble(ser.ParticleSize);
            this.ProductNumber = BusinessObject.FromSerString(ser.ProductNumber);
            this.SerialNumber = BusinessObject.FromSerString(ser.SerialNumber);
            this.BatchNumber = BusinessObject.FromSerString(ser.BatchNumber);
            this.VoidVolume = BusinessObject.FromSerDouble(ser.VoidVolume);
            this.MaxPressure = BusinessObject.FromSerInt(ser.MaxPressure);
            this.MaxTemperature = BusinessObject.FromSerInt(ser.MaxTemperature);
            this.MaxPH = BusinessObject.FromSerDouble(ser.MaxPH);
            this.Injections = BusinessObject.FromSerInt(ser.Injections);
            this.Comment = BusinessObject.FromSerString(ser.Comment);
        }

        /// <summary>
        /// Writes every value except the unit, format and mask strings, mirroring
        /// OnCopyFromSerializer, so those strings do not survive a round trip through the
        /// serializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);

            Serializer.ColumnCompTagType ser = (Serializer.ColumnCompTagType)serObj;
            // Uses the business-to-serializer MapState overload; a State outside the four defined
            // members throws here and stops serialization.
            ser.State = MapState(this.State);
            ser.Description = BusinessObject.ToSerString(this.Description);
            // Unlike the business side, the serializer's Geometry is replaced with a freshly built
            // serializer object from the current nested geometry, rather than being filled in
            // place.
            ser.Geometry = BusinessObject.ToSerObject<Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompIdTagGeometryType>(this.Geometry);
            // Numeric values are assigned directly, while strings pass through ToSerString; only
            // the string fields get a conversion step on the way out.
            ser.ParticleSize = this.ParticleSize;
            ser.ProductNumber = BusinessObject.ToSerString(this.ProductNumber);
            ser.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
            ser.BatchNumber = BusinessObject.ToSerString(this.BatchNumber);
            ser.VoidVolume = this.VoidVolume;
            ser.MaxPressure = this.MaxPressure;
            ser.MaxTemperature = this.MaxTemperature;
            ser.MaxPH = this.MaxPH;
            ser.Injections = this.Injections;
            ser.Comment = BusinessObject.ToSerString(this.Comment);
        }
    }
}
