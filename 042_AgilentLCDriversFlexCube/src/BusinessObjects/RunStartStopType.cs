/*
 * Holds the run start/stop diagnostic data for a FlexCube instrument as four nested parts: a pump,
 * a solvent selection valve set, and left and right valves. Each part is built against the same
 * FlexCubeDiag root and registered with the base class. The Specified flags are read live from the
 * instrument configuration reached through that root, and both serializer directions pass these
 * flags along. Copying from another business object reuses the existing nested instances, while
 * loading from a serializer object also passes the matching part of Default.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FlexCube.Serializer;
    
    
    /// <summary>
    ///<para>XSD type: RunStartStopType</para></summary>
    public sealed partial class RunStartStopType : DiagPart, IRunStartStopType {
        
        private FlexCubeDiagPumpType m_pumpField;
        
        private FlexCubeDiagSSValvesType m_sSVField;
        
        private FlexCubeDiagValveType m_valveLeftField;
        
        private FlexCubeDiagValveType m_valveRightField;
        
        /// <summary>
        /// Builds each nested part on the shared root before registering any of them, so every part
        /// already exists when registration begins.
        /// </summary>
        public RunStartStopType(FlexCubeDiag root) : 
                base(root) {
            this.m_pumpField = new FlexCubeDiagPumpType(root);
            this.m_valveRightField = new FlexCubeDiagValveType(root);
            this.m_valveLeftField = new FlexCubeDiagValveType(root);
            this.m_sSVField = new FlexCubeDiagSSValvesType(root);
            this.RegisterNestedObject(this.m_pumpField);
            this.RegisterNestedObject(this.m_valveRightField);
            this.RegisterNestedObject(this.m_valveLeftField);
            this.RegisterNestedObject(this.m_sSVField);
        }
        
        /// <summary>
        /// When defaultData is null, the null-conditional accesses pass null as the default to
        /// every nested constructor, so a missing default set never throws here.
        /// </summary>
        public RunStartStopType(FlexCubeDiag root, RunStartStopType defaultData) : 
                base(root, defaultData) {
            this.m_pumpField = new FlexCubeDiagPumpType(root, defaultData?.Pump);
            this.m_valveRightField = new FlexCubeDiagValveType(root, defaultData?.ValveRight);
            this.m_valveLeftField = new FlexCubeDiagValveType(root, defaultData?.ValveLeft);
            this.m_sSVField = new FlexCubeDiagSSValvesType(root, defaultData?.SSV);
            this.RegisterNestedObject(this.m_pumpField);
            this.RegisterNestedObject(this.m_valveRightField);
            this.RegisterNestedObject(this.m_valveLeftField);
            this.RegisterNestedObject(this.m_sSVField);
        }
        
        /// <summary>
        /// Nothing is cached, so the flag follows the configuration each time it is read. The
        /// Configuration getter casts twice, so a root whose configuration is not a FlexCubeConfig
        /// throws InvalidCastException here.
        /// </summary>
        public bool PumpSpecified {
            get {
                return Configuration.IsPumpInstalled;
            }
        }
        
        public FlexCubeDiagPumpType Pump {
            get {
                return this.m_pumpField;
            }
            // The != check stops a reassignment of the same value from raising a change
            // notification. The new part is not passed to RegisterNestedObject; only the
            // constructors register parts.
            set {
                if ((this.m_pumpField != value)) {
                    this.m_pumpField = value;
                    this.OnPropertyChanged("Pump");
                }
            }
        }
        
        /// <summary>
        /// Explicit interface members return the concrete part typed as its interface, so callers
        /// holding IRunStartStopType get the same instance as Pump.
        /// </summary>
        IFlexCubeDiagPumpType IRunStartStopType.Pump {
            get {
                return this.Pump;
            }
        }
        
        /// <summary>
        /// Read live from whether the configuration reports a solvent selection valve.
        /// </summary>
        public bool SSVSpecified {
            get {
                return Configuration.IsSolventSelectionValveInstalled;
            }
        }
        
        public FlexCubeDiagSSValvesType SSV {
            get {
                return this.m_sSVField;
            }
            set {
                if ((this.m_sSVField != value)) {
                    this.m_sSVField = value;
                    this.OnPropertyChanged("SSV");
                }
            }
        }
        
        IFlexCubeDiagSSValvesType IRunStartStopType.SSV {
            get {
                return this.SSV;
            }
        }
        
        /// <summary>
        /// Each valve flag follows its own head setting, so left and right can be present
        /// independently.
        /// </summary>
        public bool ValveLeftSpecified {
            get {
                return Configuration.ValveHeadLeftSpecified;
            }
        }
        
        public FlexCubeDiagValveType ValveLeft {
            get {
                return this.m_valveLeftField;
            }
            set {
                if ((this.m_valveLeftField != value)) {
                    this.m_valveLeftField = value;
                    this.OnPropertyChanged("ValveLeft");
                }
            }
        }
        
        IFlexCubeDiagValveType IRunStartStopType.ValveLeft {
            get {
                return this.ValveLeft;
            }
        }
        
        public bool ValveRightSpecified {
            get {
                return Configuration.ValveHeadRightSpecified;
            }
        }
        
        public FlexCubeDiagValveType ValveRight {
            get {
                return this.m_valveRightField;
            }
            set {
                if ((this.m_valveRightField != value)) {
                    this.m_valveRightField = value;
                    this.OnPropertyChanged("ValveRight");
                }
            }
        }
        
        IFlexCubeDiagValveType IRunStartStopType.ValveRight {
            get {
                return this.ValveRight;
            }
        }
        
        /// <summary>
        /// Supplies the matching serializer class so the base class has a target object for
        /// OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.FlexCube.Serializer.RunStartStopType();
        }
        
        /// <summary>
        /// The cast requires src to be a RunStartStopType; any other type throws
        /// InvalidCastException. Values are copied into the existing nested objects instead of
        /// replacing them, so the registered instances stay in place.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            RunStartStopType source = ((RunStartStopType)(src));
            this.Pump.CopyFrom(source.Pump);
            this.SSV.CopyFrom(source.SSV);
            this.ValveLeft.CopyFrom(source.ValveLeft);
            this.ValveRight.CopyFrom(source.ValveRight);
        }
        
        /// <summary>
        /// Each part is filled from its serializer counterpart. The matching part of Default and
        /// the current Specified flag are passed with it. If the instance was built without
        /// defaults, this.Default may not be a RunStartStopType, and its parts may not be usable
        /// here.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.RunStartStopType source = ((Agilent.LCDrivers.FlexCube.Serializer.RunStartStopType)(serObj));
            BusinessObject.FromSerObject(this.Pump, source.Pump, this.Default.Pump, PumpSpecified);
            BusinessObject.FromSerObject(this.SSV, source.SSV, this.Default.SSV, SSVSpecified);
            BusinessObject.FromSerObject(this.ValveLeft, source.ValveLeft, this.Default.ValveLeft, ValveLeftSpecified);
            BusinessObject.FromSerObject(this.ValveRight, source.ValveRight, this.Default.ValveRight, ValveRightSpecified);
        }
        
        /// <summary>
        /// Each serializer member is produced by ToSerObject from the current part together with
        /// its Specified flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.RunStartStopType dest = ((Agilent.LCDrivers.FlexCube.Serializer.RunStartStopType)(serObj));
            dest.Pump = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagPumpType>(this.Pump, PumpSpecified);
            dest.SSV = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagSSValvesType>(this.SSV, SSVSpecified);
            dest.ValveLeft = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagValveType>(this.ValveLeft, ValveLeftSpecified);
            dest.ValveRight = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagValveType>(this.ValveRight, ValveRightSpecified);
        }

        /// <summary>
        /// Hides the base Root by casting it to FlexCubeDiag. The attributes keep this helper out
        /// of limit checks and reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeDiag Root {
            get {
                return (FlexCubeDiag)base.Root;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public FlexCubeConfig Configuration {
            get {
                // Goes through DiagBaseType to reach the configuration and narrows it to
                // FlexCubeConfig. All four Specified flags depend on this.
                return (FlexCubeConfig)((DiagBaseType)this.Root).Configuration;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new RunStartStopType Default {
            get {
                return (RunStartStopType)base.Default;
            }
        }
    }
}
#pragma warning restore 1591
