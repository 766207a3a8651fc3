/*
 * Models one composition row of the valve-cluster time table: the percentages of up to four
 * solvent channels, an optional curve type, and display metadata for each channel. Callers set
 * channels B, C and D. Channel A has a private setter and is recomputed as whatever remains of 100
 * after the others, based on the channel count cached from the root method's configuration. The
 * constructors and configuration changes refresh that count, and any change of B, C, D or the
 * count recalculates A. Rows flagged as infrastructure data skip the calculation and keep A as
 * loaded, while the copy methods move values to and from the serializer class and a pump-method
 * row.
 */
#pragma warning disable 1591
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    /// <summary>
    /// BO for Timetable time table command ChangeSolventCompositionType
    /// </summary>
    public sealed class ChangeSolventCompositionType : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, ITTChangeSolventComposition {
        // value types
        /// <summary>
        /// Percentage for channel A 
        /// </summary>
        private double m_percentA;
        /// <summary>
        /// Percentages for channels B to D; setting any of them through its property recalculates
        /// A.
        /// </summary>
        private double m_percentB;
        private double m_percentC;
        private double m_percentD;
        /// <summary>
        /// Curve value paired with m_curveTypeSpecified; every copy method transfers both together,
        /// and GetParameter shows the curve only when the flag is set.
        /// </summary>
        private int m_curveType;
        private bool m_curveTypeSpecified;
        // string values
        private string m_percentAUnit;
        /// <summary>
        /// Unit, format and input-mask strings per channel. GetParameter reads the units in both
        /// modes but the format strings only in curve mode. OnCopyFrom copies them, but neither
        /// serializer method nor the pump-method copies carry them.
        /// </summary>
        private string m_percentAFormatString;
        private string m_percentAInputMask;
        private string m_percentBUnit;
        private string m_percentBFormatString;
        private string m_percentBInputMask;
        private string m_percentCUnit;
        private string m_percentCFormatString;
        private string m_percentCInputMask;
        private string m_percentDUnit;
        private string m_percentDFormatString;
        private string m_percentDInputMask;
       
        /// <summary>
        /// Configuration value
        /// </summary>	
        private int m_numberOfPumpChannels;
        
        /// <summary>
        /// Init the object. Set all dependant values
        /// </summary>        
        private void Init() {
            // The channel count has to be loaded before A is computed, because the calculation
            // switches on it.
            UpdateConfigBackingFields();
            // The count setter recalculates A only when the value changes, and the backing field
            // starts at 0. A configuration reporting 0 channels would therefore never trigger it,
            // so this explicit call makes sure A is derived once in every constructor.
            UpdatePercentA();
        }
        
        /// <summary>
        /// New constructor
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        public ChangeSolventCompositionType(PumpValveClusterMethod root, DataType type) : 
                base(root, type) {
            // Init runs after the base constructor and reads Root.Configuration, so the root
            // passed in must carry a PumpValveClusterConfig.
            Init();
        }
        
        /// <summary>
        /// Constructor including predefined values
        /// </summary>
        /// <param name="root">The root method</param>
        /// <param name="lower">the lower values used for limit checking</param>
        /// <param name="upper">Upper values used for limit checking</param>
        /// <param name="fullDefault">Full default values</param>
        /// <param name="defaultData">Default data</param>
        public ChangeSolventCompositionType(PumpValveClusterMethod root, ChangeSolventCompositionType lower, ChangeSolventCompositionType upper, ChangeSolventCompositionType fullDefault, ChangeSolventCompositionType defaultData) : 
                base(root, lower, upper, fullDefault, defaultData) {
            // Init runs after the base constructor, so A is derived from whatever B, C and D hold
            // at that point.
            Init();
        }

        /// <summary>
        /// Update the variables dependend on config
        /// </summary>
        private void UpdateConfigBackingFields() {
            // The cast expects a PumpValveClusterConfig; a configuration of any other type throws
            // InvalidCastException here.
            PumpValveClusterConfig config = (PumpValveClusterConfig)Root.Configuration;
            NumberOfPumpChannels = config.SupportedPumpCapabilities.NumberOfPumpChannels;
        }

        /// <summary>
        /// Configuration changes: update the values depending on the configuration
        /// </summary>
        protected override void OnConfigChange() {
            // Base handling runs first, then the cached channel count is refreshed; A is
            // recalculated through the count setter only when the count actually differs.
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        //
        // Configuration values
        //

        /// <summary>
        /// Configuraion value.
        /// </summary>
        private int NumberOfPumpChannels {
            get {
                return this.m_numberOfPumpChannels;
            }
            set {
                // A count change alone can move A even though B, C and D stay the same: with 2
                // channels B=30 gives A=70, and switching to 1 channel then gives A=100.
                if (m_numberOfPumpChannels != value) {
                    m_numberOfPumpChannels = value;
                    UpdatePercentA();
                }
            }
        }
        
        /// <summary>
        /// Update the percentages
        /// </summary>
        private void UpdatePercentA() {
            // For infrastructure data A is a stored value, not a derived one, so it is left as
            // loaded or copied.
            if (!ContainsInfrastructureData) {                
                // percent A = 100 - (percentB + percentC + percentD)
                double val;
                // Counts other than 2 and 4, for example 1, 3 or 0, fall to the default branch,
                // which puts the full 100 on A.
                switch (this.NumberOfPumpChannels) {
                    case 4:                        
                        // Example: B=30, C=20, D=10 gives A = 100 - 60 = 40.
                        val = 100 - (this.PercentB + this.PercentC + this.PercentD);
                        break;
                    case 2:
                        // Only B counts with two channels; C and D are ignored even if they hold
                        // values, so B=25, C=50 gives A=75.
                        val = 100 - this.PercentB;
                        break;
                    default:                        
                        // Negative results are clamped to 0 just below, so A never goes negative,
                        // but the channels can then add up to more than 100. With 4 channels,
                        // B=60, C=50 and D=0 give 100 - 110 = -10, so A becomes 0 and the total is
                        // 110.
                        val = 100;
                        break;
                }
                // min value = 0
                PercentA = (val < 0) ? 0 : val;                
            }
        }
        //
        // math values
        //

        /// <summary>
        /// Property PercentA
        /// </summary>
        public double PercentA {
            get {
                return this.m_percentA;
            }
            // Only the calculation and the infrastructure-data branches of the copy methods assign
            // A. The change event fires only when the value differs.
            private set {
                if (m_percentA != value) {
                    m_percentA = value;
                    this.OnPropertyChanged("PercentA");
                }
            }
        }

        /// <summary>
        /// Property PercentB
        /// </summary>
        public double PercentB {
            get {
                return this.m_percentB;
            }
            set {
                // The change event for B is raised before A is recalculated, so listeners see
                // PercentB change first and then PercentA if it moved. C and D follow the same
                // order.
                if (m_percentB != value) {
                    m_percentB = value;
                    this.OnPropertyChanged("PercentB");
                    UpdatePercentA();
                }
            }
        }

        /// <summary>
        /// Property PercentC
        /// </summary>
        public double PercentC {
            get {
                return this.m_percentC;
            }
            set {
                if (m_percentC != value) {
                    m_percentC = value;
                    this.OnPropertyChanged("PercentC");
                    UpdatePercentA();
                }
            }
        }

        /// <summary>
        /// property PercentD
        /// </summary>
        public double PercentD {
            get {
                return this.m_percentD;
            }
            set {
                if (m_percentD != value) {
                    m_percentD = value;
                    this.OnPropertyChanged("PercentD");
                    UpdatePercentA();
                }
            }
        }
        
        /// <summary>
        /// Stored as given with no range check here; changing it does not touch the percentages.
        /// </summary>
        public int CurveType {
            get {
                return this.m_curveType;
            }
            set {
                if (m_curveType != value) {
                    m_curveType = value;
                    this.OnPropertyChanged("CurveType");
                }
            }
        }

        /// <summary>
        /// Chooses between the fixed-format and the curve variant of the row text in GetParameter.
        /// </summary>
        public bool CurveTypeSpecified {
            get {
                return this.m_curveTypeSpecified;
            }
            set {
                if (m_curveTypeSpecified != value) {
                    m_curveTypeSpecified = value;
                    this.OnPropertyChanged("CurveTypeSpecified");
                }
            }
        }
        
        //
        // UI formatting + limit functions
        //

        /// <summary>
        /// Metadata for the property PercentA
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentA_Unit {
            // Each metadata property is marked IncludeIntoReport(false) and NoLimitCheck(true),
            // and its setter raises a change event only when the string differs. None of them
            // affects the percentage calculation.
            get {
                return this.m_percentAUnit;
            }
            set {
                if (m_percentAUnit != value) {
                    m_percentAUnit = value;
                    this.OnPropertyChanged("PercentA_Unit");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentA
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string PercentA_FormatString {
            get {
                return this.m_percentAFormatString;
            }
            set {
                if (m_percentAFormatString != value) {
                    m_percentAFormatString = value;
                    this.OnPropertyChanged("PercentA_FormatString");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentA
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentA_InputMask {
            get {
                return this.m_percentAInputMask;
            }
            set {
                if (m_percentAInputMask != value) {
                    m_percentAInputMask = value;
                    this.OnPropertyChanged("PercentA_InputMask");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentB
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentB_Unit {
            get {
                return this.m_percentBUnit;
            }
            set {
                if (m_percentBUnit != value) {
                    m_percentBUnit = value;
                    this.OnPropertyChanged("PercentB_Unit");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentB
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentB_FormatString {
            get {
                return this.m_percentBFormatString;
            }
            set {
                if (m_percentBFormatString != value) {
                    m_percentBFormatString = value;
                    this.OnPropertyChanged("PercentB_FormatString");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentB
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string PercentB_InputMask {
            get {
                return this.m_percentBInputMask;
            }
            set {
                if (m_percentBInputMask != value) {
                    m_percentBInputMask = value;
                    this.OnPropertyChanged("PercentB_InputMask");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentC
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentC_Unit {
            get {
                return this.m_percentCUnit;
            }
            set {
                if (m_percentCUnit != value) {
                    m_percentCUnit = value;
                    this.OnPropertyChanged("PercentC_Unit");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentC
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentC_FormatString {
            get {
                return this.m_percentCFormatString;
            }
            set {
                if (m_percentCFormatString != value) {
                    m_percentCFormatString = value;
                    this.OnPropertyChanged("PercentC_FormatString");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentC
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentC_InputMask {
            get {
                return this.m_percentCInputMask;
            }
            set {
                if (m_percentCInputMask != value) {
                    m_percentCInputMask = value;
                    this.OnPropertyChanged("PercentC_InputMask");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentD
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string PercentD_Unit {
            get {
                return this.m_percentDUnit;
            }
            set {
                if (m_percentDUnit != value) {
                    m_percentDUnit = value;
                    this.OnPropertyChanged("PercentD_Unit");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentD
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentD_FormatString {
            get {
                return this.m_percentDFormatString;
            }
            set {
                if (m_percentDFormatString != value) {
                    m_percentDFormatString = value;
                    this.OnPropertyChanged("PercentD_FormatString");
                }
            }
        }

        /// <summary>
        /// Metadata for the property PercentD
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string PercentD_InputMask {
            get {
                return this.m_percentDInputMask;
            }
            set {
                if (m_percentDInputMask != value) {
                    m_percentDInputMask = value;
                    this.OnPropertyChanged("PercentD_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates an instance of an Serialize Class
        /// </summary>
        /// <returns>An instance of the serialize class</returns>
        protected override object CreateSerializerObject() {
            // OnCopyToSerializer and OnCopyFromSerializer cast to this same serializer type, so
            // the object created here must stay in step with them.
            return (object) new Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType();
        }
        
        /// <summary>
        /// Copy values from another BO
        /// </summary>
        /// <param name="src">The Source</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // The cast throws InvalidCastException if src is a different business object type.
            base.OnCopyFrom(src);
            ChangeSolventCompositionType srcObj = (ChangeSolventCompositionType) src;            
            
            // Each of these setters recalculates A from this object's own channel count, which can
            // differ from the source's. For normal rows the resulting A can therefore differ from
            // srcObj.PercentA.
            this.PercentB = srcObj.PercentB;
            this.PercentC = srcObj.PercentC;
            this.PercentD = srcObj.PercentD;                                       
            this.CurveType = srcObj.CurveType;
            this.CurveTypeSpecified = srcObj.CurveTypeSpecified;

            // A is taken over verbatim only here. UpdatePercentA does nothing for infrastructure
            // data, so the setters above cannot overwrite it afterwards.
            if (ContainsInfrastructureData){
                this.PercentA = srcObj.PercentA;
            }

            // Metadata strings are copied last; their setters do not touch the percentages, so
            // their order among themselves does not matter.
            PercentA_FormatString = srcObj.PercentA_FormatString;
            PercentA_InputMask = srcObj.PercentA_InputMask;
            PercentA_Unit = srcObj.PercentA_Unit;
            PercentB_FormatString = srcObj.PercentB_FormatString;
            PercentB_InputMask = srcObj.PercentB_InputMask;
            PercentB_Unit = srcObj.PercentB_Unit;
            PercentC_FormatString = srcObj.PercentC_FormatString;
            PercentC_InputMask = srcObj.PercentC_InputMask;
            PercentC_Unit = srcObj.PercentC_Unit;
            PercentD_FormatString = srcObj.PercentD_FormatString;
            PercentD_InputMask = srcObj.PercentD_InputMask;
            PercentD_Unit = srcObj.PercentD_Unit;
        }

        /// <summary>
        /// Copy the values from the serialize class into BO
        /// </summary>
        /// <param name="serObj">The Serialize object</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeSolventCompositionType srcObj = (Serializer.ChangeSolventCompositionType) serObj;
            
            // FromSerDouble converts each serialized value before the setters run, and each setter
            // then recalculates A.
            this.PercentB = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(srcObj.PercentB);
            this.PercentC = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(srcObj.PercentC);
            this.PercentD = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(srcObj.PercentD);
            // Curve fields are copied as they are, without conversion.
            this.CurveType = srcObj.CurveType;
            this.CurveTypeSpecified = srcObj.CurveTypeSpecified;

            // percent A is only read from the serializer for infrastructure data
            if (ContainsInfrastructureData) {
                // Outside infrastructure data the serialized A is ignored, and A stays at the
                // value just recalculated from B, C and D.
                this.PercentA = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(srcObj.PercentA);
            }
        }
        
        /// <summary>
        /// Copy the values from the BO into the serialized object
        /// </summary>
        /// <param name="serObj">the serialized object</param>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeSolventCompositionType dest = (Serializer.ChangeSolventCompositionType) serObj;
            // A is always written, even though reading it back ignores it for normal rows;
            // metadata strings are not serialized.
            dest.PercentA = this.PercentA;
            dest.PercentB = this.PercentB;
            dest.PercentC = this.PercentC;
            dest.PercentD = this.PercentD;
            dest.CurveType = this.CurveType;
            dest.CurveTypeSpecified = this.CurveTypeSpecified;
        }



        /// <summary>
        /// Create the description of the current row
        /// </summary>
        /// <returns>the row description</returns>
        protected override string GetParameter() {
            // Stays empty when the channel count matches none of the cases, for example 3
            // channels.
            string parameters = "";            
            // Without a curve type the values use the fixed "##0.0" format, so 40 becomes "40.0"
            // and 100 becomes "100.0". The channel count is read from the configuration directly
            // rather than from the cached field.
            if (!this.CurveTypeSpecified) {
                switch (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels) {
                    case 1:
                        // With one channel the calculation leaves A at 100, so only A and its unit
                        // are shown.
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel, PercentA.ToString("##0.0"), PercentA_Unit);
                        break;
                    case 2:                        
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel, new object[] {PercentA.ToString("##0.0"), PercentB.ToString("##0.0"), PercentA_Unit, PercentB_Unit});
                        break;
                    case 4:                        
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel, new object[] {PercentA.ToString("##0.0"), PercentB.ToString("##0.0"), PercentC.ToString("##0.0"), PercentD.ToString("##0.0"), PercentA_Unit, PercentB_Unit, PercentC_Unit, PercentD_Unit});
                        break;                    
                }
            } else {
                // The curve variant uses the cached count and each channel's own format string; a
                // null or empty format string makes double.ToString fall back to general
                // formatting.
                switch (NumberOfPumpChannels) {
                    case 1:
                        // Arguments are ordered as formatted percentages, then units, then the
                        // curve type last, so the resource strings' placeholders must follow this
                        // order.
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel_Curve, new object[] {PercentA.ToString(PercentA_FormatString), PercentA_Unit, CurveType});
                        break;
                    case 2:                        
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel_Curve, new object[] {PercentA.ToString(PercentA_FormatString), PercentB.ToString(PercentB_FormatString), PercentA_Unit, PercentB_Unit, CurveType});
                        break;
                    case 4:                        
                        parameters = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel_Curve, new object[] {PercentA.ToString(PercentA_FormatString), 
                                                                                                                                                                                               PercentB.ToString(PercentB_FormatString), 
                                                                                                                                                                                               PercentC.ToString(PercentC_FormatString), 
                                                                                                                                                                                               PercentD.ToString(PercentD_FormatString), 
                                                                                                                                                                                               PercentA_Unit, 
                                                                                                                                                                                               PercentB_Unit,
                                                                                                                                                                                               PercentC_Unit,
                                                                                                                                                                                               PercentD_Unit, CurveType});
                        break;                    
                }
            }            
            return parameters;
        }

        /// <summary>
        /// Copy the values from a pump method time table instance. Is used to convert a pump composition row time table to a valve/psv one
        /// </summary>
        /// <param name="source">the pump time table instance</param>
        internal void CopyFromPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType source)
        {
            // Takes over a pump-method row; Time is assigned directly, and the percentage setters
            // below recalculate A as they go.
            Time = source.Time;

            PercentB = source.PercentB;
            PercentC = source.PercentC;
            PercentD = source.PercentD;
            CurveType = source.CurveType; 
            CurveTypeSpecified = source.CurveTypeSpecified;
            
            // percent A is only taken over for infrastructure data,
            // otherwise it is calculated
            if (ContainsInfrastructureData)
            {
                // Uses the same rule as the serializer path: A from the pump row counts only for
                // infrastructure data.
                PercentA = source.PercentA;
            }
        }

        /// <summary>
        /// Copy to a pump method time table instance
        /// </summary>
        /// <param name="dest">the pump time table instance</param>
        internal void CopyToPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType dest)
        {
            // Only Time, B, C, D and the curve fields are transferred; A and the metadata strings
            // are not written to the pump row.
            dest.Time = base.Time;

            dest.PercentB = PercentB;
            dest.PercentC = PercentC;
            dest.PercentD = PercentD;            
            dest.CurveTypeSpecified = CurveTypeSpecified;
            dest.CurveType = CurveType;            
        }
    }
}
#pragma warning restore 1591
