/*
 * Holds the identification and physical data of a cell as one part of a DAD status object, and
 * reports every change through OnPropertyChanged. Each setter stores a value and raises the
 * notification only when the new value differs from the stored one. Cell name and revision depend
 * on the extended-cell-info capability read from the root's configuration, so their getters return
 * an empty string on devices without it. Values move in three ways: from another CellTagType in
 * OnCopyFrom, and from and to a serializer CellTagType in OnCopyFromSerializer and
 * OnCopyToSerializer. The unit, format-string and input-mask strings move only in OnCopyFrom.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using System;
    using Agilent.LCDrivers.Dad.Utility.NumericFormatter;
    using Agilent.Utility.DateFormatter;
    using Agilent.DriverBase.DriverBaseBO;

    public sealed class CellTagType : StatusPart, ICellTag {

        /// <summary>
        /// Written by the setter whatever the device capability is; the CellName getter hides it
        /// while CellNameSpecified is false, but it is never cleared.
        /// </summary>
        private string cellNameField;

        private string productNumberField;

        private string serialNumberField;

        /// <summary>
        /// Follows the same rule as cellNameField: it is always stored, and CellRevision shows it
        /// only while CellRevisionSpecified is true.
        /// </summary>
        private string cellRevisionField;

        private System.DateTime productionDateField;

        private double pathLengthField;

        private double cellVolumeField;

        private double maximumPressureField;

        private System.DateTime lastPassedTestDateField;

        /// <summary>
        /// This field and the eight unit, format-string and input-mask fields after it have private
        /// setters, so within this class only OnCopyFrom assigns them. The serializer copies never
        /// touch them.
        /// </summary>
        private string pathLength_UnitField;

        private string pathLength_FormatStringField;

        private string pathLength_InputMaskField;

        private string cellVolume_UnitField;

        private string cellVolume_FormatStringField;

        private string cellVolume_InputMaskField;

        private string maximumPressure_UnitField;

        private string maximumPressure_FormatStringField;

        private string maximumPressure_InputMaskField;

        /// <summary>
        /// The root's Configuration must be a DadConfig, otherwise the casts in CellNameSpecified
        /// and CellRevisionSpecified throw InvalidCastException when those properties are read.
        /// </summary>
        public CellTagType(DadStatus root) : base(root) {
        }
        /// <summary>
        /// defaultData goes straight to the base constructor; neither constructor body sets a field
        /// of this class.
        /// </summary>
        public CellTagType(DadStatus root, CellTagType defaultData) : base(root, defaultData) {
        }

        /// <summary>
        /// Read fresh from the configuration on every call rather than cached, so a change in the
        /// capability shows up on the next read of CellName or CellRevision.
        /// </summary>
        public bool CellNameSpecified {
            get {
                return ((DadConfig)(this.Root.Configuration)).DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported;
            }
        }

        /// <summary>
        /// Example: with the capability off and the field holding "A1", this getter returns an
        /// empty string. Once the capability is on, it returns "A1" again, because the field was
        /// kept.
        /// </summary>
        public string CellName {
            get {
                if (this.CellNameSpecified)
                {
                  return this.cellNameField;
                }
                else
                {
                  return System.String.Empty;
                }
            }
            // The setter ignores the capability, so a value written while it is off is kept.
            // String != compares contents, so assigning an equal string, or null over null, raises
            // no notification.
            set {
                if ((this.cellNameField != value)) {
                    this.cellNameField = value;
                    this.OnPropertyChanged("CellName");
                }
            }
        }
        
        /// <summary>
        /// Uses the same expression as CellNameSpecified, so the two flags agree at any moment.
        /// </summary>
        public bool CellRevisionSpecified {
            get {
                return ((DadConfig)(this.Root.Configuration)).DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported;
            }
        }

        /// <summary>
        /// Gated like CellName: it returns an empty string while CellRevisionSpecified is false,
        /// and the stored field otherwise.
        /// </summary>
        public string CellRevision {
            get {
                if (this.CellRevisionSpecified)
                {
                  return this.cellRevisionField;
                }
                else
                {
                  return System.String.Empty;
                }
            }
            set {
                if ((this.cellRevisionField != value)) {
                    this.cellRevisionField = value;
                    this.OnPropertyChanged("CellRevision");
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
        
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in Kind counts as
        /// unchanged and raises nothing.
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

        /// <summary>
        /// Setting 10.0 over 10.0 raises nothing, while 6.0 over 10.0 stores the value and raises
        /// "PathLength". NaN never equals itself, so assigning NaN raises the notification every
        /// time.
        /// </summary>
        public double PathLength {
            get {
                return this.pathLengthField;
            }
            set {
                if ((this.pathLengthField != value)) {
                    this.pathLengthField = value;
                    this.OnPropertyChanged("PathLength");
                }
            }
        }

        public double CellVolume {
            get {
                return this.cellVolumeField;
            }
            set {
                if ((this.cellVolumeField != value)) {
                    this.cellVolumeField = value;
                    this.OnPropertyChanged("CellVolume");
                }
            }
        }
        
        public double MaximumPressure {
            get {
                return this.maximumPressureField;
            }
            set {
                if ((this.maximumPressureField != value)) {
                    this.maximumPressureField = value;
                    this.OnPropertyChanged("MaximumPressure");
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
        
        /// <summary>
        /// Like the other eight metadata strings, this property carries IncludeIntoReport(false)
        /// and NoLimitCheck(true); the measured values above carry no attributes.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PathLength_Unit {
            get {
                return this.pathLength_UnitField;
            }
            private set {
                if ((this.pathLength_UnitField != value)) {
                    this.pathLength_UnitField = value;
                    this.OnPropertyChanged("PathLength_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PathLength_FormatString {
            get {
                return this.pathLength_FormatStringField;
            }
            private set {
                if ((this.pathLength_FormatStringField != value)) {
                    this.pathLength_FormatStringField = value;
                    this.OnPropertyChanged("PathLength_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PathLength_InputMask {
            get {
                return this.pathLength_InputMaskField;
            }
            private set {
                if ((this.pathLength_InputMaskField != value)) {
                    this.pathLength_InputMaskField = value;
                    this.OnPropertyChanged("PathLength_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CellVolume_Unit {
            get {
                return this.cellVolume_UnitField;
            }
            private set {
                if ((this.cellVolume_UnitField != value)) {
                    this.cellVolume_UnitField = value;
                    this.OnPropertyChanged("CellVolume_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CellVolume_FormatString {
            get {
                return this.cellVolume_FormatStringField;
            }
            private set {
                if ((this.cellVolume_FormatStringField != value)) {
                    this.cellVolume_FormatStringField = value;
                    this.OnPropertyChanged("CellVolume_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CellVolume_InputMask {
            get {
                return this.cellVolume_InputMaskField;
            }
            private set {
                if ((this.cellVolume_InputMaskField != value)) {
                    this.cellVolume_InputMaskField = value;
                    this.OnPropertyChanged("CellVolume_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPressure_Unit {
            get {
                return this.maximumPressure_UnitField;
            }
            private set {
                if ((this.maximumPressure_UnitField != value)) {
                    this.maximumPressure_UnitField = value;
                    this.OnPropertyChanged("MaximumPressure_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPressure_FormatString {
            get {
                return this.maximumPressure_FormatStringField;
            }
            private set {
                if ((this.maximumPressure_FormatStringField != value)) {
                    this.maximumPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaximumPressure_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPressure_InputMask {
            get {
                return this.maximumPressure_InputMaskField;
            }
            private set {
                if ((this.maximumPressure_InputMaskField != value)) {
                    this.maximumPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaximumPressure_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies a new serializer CellTagType, which is the type OnCopyFromSerializer and
        /// OnCopyToSerializer cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.CellTagType();
        }

        /// <summary>
        /// The base copy runs first. Each value then goes through its setter, so the target raises
        /// one notification for each value that actually changed.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a CellTagType; any other IBusinessObject throws InvalidCastException
            // here.
            CellTagType s = (CellTagType)src;

            // CellName and CellRevision are read through the gated getters. If the source's device
            // lacks extended cell info, the target receives empty strings even when the source's
            // fields hold text.
            this.CellName = s.CellName;
            this.CellRevision = s.CellRevision;
            this.ProductNumber = s.ProductNumber;
            this.SerialNumber = s.SerialNumber;
            this.ProductionDate = s.ProductionDate;
            this.PathLength = s.PathLength;
            this.CellVolume = s.CellVolume;
            this.MaximumPressure = s.MaximumPressure;
            this.LastPassedTestDate = s.LastPassedTestDate;
            this.PathLength_Unit = s.PathLength_Unit;
            this.PathLength_FormatString = s.PathLength_FormatString;
            this.PathLength_InputMask = s.PathLength_InputMask;
            this.CellVolume_Unit = s.CellVolume_Unit;
            this.CellVolume_FormatString = s.CellVolume_FormatString;
            this.CellVolume_InputMask = s.CellVolume_InputMask;
            this.MaximumPressure_Unit = s.MaximumPressure_Unit;
            this.MaximumPressure_FormatString = s.MaximumPressure_FormatString;
            this.MaximumPressure_InputMask = s.MaximumPressure_InputMask;
        }

        /// <summary>
        /// Reads only the nine value properties; the units, format strings and input masks keep
        /// what they held before.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Dad.Serializer.CellTagType src = (Agilent.LCDrivers.Dad.Serializer.CellTagType)serObj;

            // Strings pass through FromSerString and doubles through FromSerDouble, while the two
            // DateTime values are taken as they are.
            this.CellName = BusinessObject.FromSerString(src.CellName);
            this.CellRevision = BusinessObject.FromSerString(src.CellRevision);
            this.ProductNumber = BusinessObject.FromSerString(src.ProductNumber);
            this.SerialNumber = BusinessObject.FromSerString(src.SerialNumber);
            this.ProductionDate = src.ProductionDate;
            this.PathLength = BusinessObject.FromSerDouble(src.PathLength);
            this.CellVolume = BusinessObject.FromSerDouble(src.CellVolume);
            this.MaximumPressure = BusinessObject.FromSerDouble(src.MaximumPressure);
            this.LastPassedTestDate = src.LastPassedTestDate;
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer: strings go through ToSerString, but doubles and dates are
        /// written directly with no conversion helper.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Dad.Serializer.CellTagType dest = (Agilent.LCDrivers.Dad.Serializer.CellTagType)serObj;

            // Both names are read through their getters, so a device without extended cell info
            // writes empty strings here rather than the stored fields.
            dest.CellName = BusinessObject.ToSerString(this.CellName);
            dest.CellRevision = BusinessObject.ToSerString(this.CellRevision);
            dest.ProductNumber = BusinessObject.ToSerString(this.ProductNumber);
            dest.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
            dest.ProductionDate = this.ProductionDate;
            dest.PathLength = this.PathLength;
            dest.CellVolume = this.CellVolume;
            dest.MaximumPressure = this.MaximumPressure;
            dest.LastPassedTestDate = this.LastPassedTestDate;
        }
    }
}
