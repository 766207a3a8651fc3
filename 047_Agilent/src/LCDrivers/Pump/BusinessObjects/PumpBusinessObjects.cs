/*
 * Holds pump device capabilities and two pump settings parts, purge and bottle solvent filling, as
 * business objects. Each can be copied from another object of its own type, and to or from a
 * matching type in Agilent.LCDrivers.Pump.Serializer. PumpDeviceCapabilities is the capability
 * container; it creates a PumpDeviceCapabilityType with itself as root, and that capability builds
 * one SupportedPumpCapabilitiesType from the same root and keeps it for its lifetime. The settings
 * parts store plain fields behind setters that call OnPropertyChanged only when the stored value
 * actually changes. Copying runs the base step first and then assigns values through those
 * setters, so a copy notifies only for properties whose values differ.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    /// <summary>
    /// Pump-specific capability object that pairs the base LC capability data with one nested
    /// SupportedPumpCapabilitiesType. Its Root property and its copy methods all cast to pump
    /// types, so it works only with a PumpDeviceCapabilities root and with PumpDeviceCapabilityType
    /// sources.
    /// </summary>
    public sealed class PumpDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.LCDeviceCapabilityBaseType, IPumpDeviceCapability {

        // Member variable
        private readonly SupportedPumpCapabilitiesType m_supportedPumpCapabilities;

        /// <summary>
        /// Internal, so only code in this assembly can construct it, such as
        /// PumpDeviceCapabilities.OnCreateDeviceCapability, which passes itself as root.
        /// </summary>
        internal PumpDeviceCapabilityType(PumpDeviceCapabilities root)
            : base(root) {               
            // The nested object is given the same root that was passed to the base constructor, so
            // both parts are built from one container.
            m_supportedPumpCapabilities = new SupportedPumpCapabilitiesType(root);
            // Registration happens exactly once per instance, because this constructor is the only
            // place the readonly field is assigned.
            RegisterNestedObject(m_supportedPumpCapabilities);
        }
        
        /// <summary>
        /// Factory override used by the base type. The root is cast before construction, so any
        /// CapabilitiesBaseType that isn't a PumpDeviceCapabilities throws InvalidCastException and
        /// no instance is made.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) {
            return new PumpDeviceCapabilityType((PumpDeviceCapabilities)root);
        }

        /// <summary>
        /// Concrete-typed access to the nested capabilities, always the instance created in the
        /// constructor.
        /// </summary>
        public SupportedPumpCapabilitiesType SupportedPumpCapabilities {
            get {
                return m_supportedPumpCapabilities;
            }
        }

        /// <summary>
        /// Explicit interface implementation. Callers holding only IPumpDeviceCapability see
        /// ISupportedPumpCapabilities, while callers of the class get
        /// SupportedPumpCapabilitiesType; both receive the same object.
        /// </summary>
        ISupportedPumpCapabilities IPumpDeviceCapability.SupportedPumpCapabilities {
            get {
                return SupportedPumpCapabilities;
            }
        }

        /// <summary>
        /// Copies from another business object. Derived classes should override this method.
        /// </summary>
        /// <param name="src">The source.</param>
        protected override void OnCopyFrom(IBusinessObject src) {
            // Base data is copied before the nested part, so the pump-specific copy always follows
            // the base step.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is not a PumpDeviceCapabilityType. The
            // source's nested data goes into this object's existing nested instance through
            // CopyFrom, rather than by swapping references.
            SupportedPumpCapabilities.CopyFrom(((PumpDeviceCapabilityType)src).SupportedPumpCapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Casts serObj to the serializer's PumpDeviceCapabilityType, a separate type with the
            // same simple name in the Serializer namespace. It then passes this object's nested
            // instance and the serializer's SupportedPumpCapabilities part to
            // BusinessObject.FromSerObject. A serObj of any other type makes the cast throw.
            BusinessObject.FromSerObject(SupportedPumpCapabilities, ((Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType
	)serObj).SupportedPumpCapabilities);
        }

        /// <summary>
        /// Tells whether this pump's contacts board is supported.
        /// </summary>
        public override bool IsExternalContactsBoardSupported {
            get {
                // Answered from the nested supported-capabilities object, so the result follows
                // whatever construction or the latest copy left there, not any field of this
                // class.
                return SupportedPumpCapabilities.IsExternalContactsBoardSupported;
            }
        }

        /// <summary>
        /// Carries the same IncludeIntoReport(false) and NoLimitCheck pair that marks the
        /// display-string properties of the settings parts below.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public PumpDeviceCapabilities Root {
        get {
            // Casts base.Root back to the pump container type. If the base held a different
            // capabilities type, this cast would throw InvalidCastException.
            return (PumpDeviceCapabilities)base.Root;
        }
        }

    } // of type PumpDeviceCapabilityType
} // of namespace Agilent.LCDrivers.Pump.BusinessObjects

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    /// <summary>
    /// Pump capability container whose one addition to the base is producing
    /// PumpDeviceCapabilityType objects tied to itself.
    /// </summary>
    public sealed class PumpDeviceCapabilities : Agilent.LCDrivers.LCBaseBO.LCCapabilitiesBaseType {

        /// <summary>
        /// Internal constructor that hands the IBOService straight to the base and does nothing
        /// else.
        /// </summary>
        internal PumpDeviceCapabilities(IBOService service)
            : base(service) {
        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() {
            // Passing this as root is what makes the casts in PumpDeviceCapabilityType.Root and
            // CreateDeviceCapability hold for capabilities made here.
            return new PumpDeviceCapabilityType(this);
        }
    } // of type PumpDeviceCapabilities
} // of namespace Agilent.LCDrivers.Pump.BusinessObjects
namespace Agilent.LCDrivers.Pump.BusinessObjects {
	/// <summary>
	/// Defines the Pump's Purge Settings Class.
	/// </summary>
    public sealed class PurgeType : Agilent.DriverBase.DriverBaseBO.DeviceSettingsPart, IPurge {
        /// <summary>
        /// Backing fields for the two purge values. They stay at the C# defaults, false and 0.0,
        /// until they are set, copied or read from a serializer.
        /// </summary>
        private bool purgeOnField;
        
        private double durationField;

        /// <summary>
        /// Constructs the PurgeType.
        /// </summary>
        /// <param name="deviceSettings">Device settings.</param>
        public PurgeType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings) {
            //NOTE: Do not delete or modify this constructor.
        }

        /// <summary>
        /// Gets or sets the purgeOn.
        /// </summary>
        public bool PurgeOn {
            get {
                return this.purgeOnField;
            }
            set {
                // The equality guard means assigning the current value notifies nobody. Only a
                // real change reaches OnPropertyChanged with the property's name.
                if ((this.purgeOnField != value)) {
                    this.purgeOnField = value;
                    // The name is passed as a string literal, so renaming the property also
                    // requires changing this string, or notifications will carry the old name.
                    OnPropertyChanged("PurgeOn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                // The setter compares doubles with !=, and NaN never equals itself, so assigning
                // NaN notifies every time, even when the field already holds NaN. Every other
                // value, including a negative or zero duration, is stored with no range check.
                if ((this.durationField != value)) {
                    this.durationField = value;
                    OnPropertyChanged("Duration");
                }
            }
        }
        
        
        /// <summary>
        /// Display metadata kept beside the Duration value. Neither OnCopyFrom nor the serializer
        /// methods below read or write these three strings.
        /// </summary>
        private string duration_UnitField;
        
        private string duration_FormatStringField;
        
        private string duration_InputMaskField;
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string Duration_Unit {
            get {
                return this.duration_UnitField;
            }
            set {
                // String != compares contents, so an equal string from another instance raises
                // nothing. Null assigned over null is also no change, but null over an empty
                // string counts as a change.
                if ((value != this.duration_UnitField)) {
                    this.duration_UnitField = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string Duration_FormatString {
            get {
                return this.duration_FormatStringField;
            }
            set {
                if ((value != this.duration_FormatStringField)) {
                    this.duration_FormatStringField = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string Duration_InputMask {
            get {
                return this.duration_InputMaskField;
            }
            set {
                if ((value != this.duration_InputMaskField)) {
                    this.duration_InputMaskField = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        
        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns>The PurgeType.</returns>
        protected override object CreateSerializerObject() {
            // Returns a new, empty serializer PurgeType. OnCopyToSerializer and
            // OnCopyFromSerializer cast to this same type, so all three must name the same class.
            return new Agilent.LCDrivers.Pump.Serializer.PurgeType();
        }
        
        /// <summary>
        /// Copies from another business object. Derived classes should override this method.
        /// </summary>
        /// <param name="src">Source business object to copy from</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // The base copy runs first, then the two purge values.
            base.OnCopyFrom(src);
            
            // Throws InvalidCastException if src is any other business object type.
            PurgeType purgeTypeSrc = ((PurgeType)(src));
            // Assigning through the properties rather than the fields makes the copy raise
            // notifications. Example: the target holds PurgeOn true and Duration 0, and the source
            // holds PurgeOn true and Duration 2.5. PurgeOn is equal, so nothing is raised;
            // Duration becomes 2.5 and raises a single Duration notification.
            this.PurgeOn = purgeTypeSrc.PurgeOn;
            // Duration_Unit, Duration_FormatString and Duration_InputMask are not copied, so the
            // target keeps its own display strings after this call.
            this.Duration = purgeTypeSrc.Duration;
        }
        
        /// <summary>
        /// Copies from serializer. Derived classes should override this method.
        /// </summary>
        /// <param name="serObj">Serializer object to copy from</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Cast to the serializer PurgeType; a serObj of another type throws
            // InvalidCastException.
            Agilent.LCDrivers.Pump.Serializer.PurgeType serializerObject = ((Agilent.LCDrivers.Pump.Serializer.PurgeType)(serObj));
            // Each serializer field passes through BusinessObject.FromSerBool or FromSerDouble
            // before reaching the setter, so any notification reflects the converted value.
            this.PurgeOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serializerObject.PurgeOn);
            this.Duration = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.Duration);
        }
        
        /// <summary>
        /// Copies to serializer. Derived classes should override this method.
        /// </summary>
        /// <param name="serObj">Serializer object to copy to</param>
        protected override void OnCopyToSerializer(object serObj) {
            // The base step runs before the purge values are written.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PurgeType serializerObject = ((Agilent.LCDrivers.Pump.Serializer.PurgeType)(serObj));
            // Values are written straight to the serializer fields, with no conversion helper,
            // unlike the reading direction. The Duration display strings are not written.
            serializerObject.PurgeOn = this.PurgeOn;
            serializerObject.Duration = this.Duration;
        }
    }
}
namespace Agilent.LCDrivers.Pump.BusinessObjects {
	/// <summary>
	/// Defines the Pump's BottleSolvents Settings Class.
	/// </summary>
    public sealed class BottleSolventsType : Agilent.DriverBase.DriverBaseBO.DeviceSettingsPart, IBottleSolvents {
        /// <summary>
        /// For each solvent channel, A to D, the class keeps three values: a download flag, a
        /// filling value and a maximum filling value. They default to false and 0.0 until set or
        /// copied.
        /// </summary>
        private bool downloadBottleFillingAOnField;
        
        private double bottleFillingAField;

        private double bottleMaxFillingAField;

		
		/// <summary>
		/// Channel B fields, the same set as channel A.
		/// </summary>
		private bool downloadBottleFillingBOnField;
		
		private double bottleFillingBField;
		
		private double bottleMaxFillingBField;


		/// <summary>
		/// Channel C fields, the same set again.
		/// </summary>
		private bool downloadBottleFillingCOnField;
		
		private double bottleFillingCField;
		
        private double bottleMaxFillingCField;


        /// <summary>
        /// Channel D fields. Adding a further channel means adding its fields, its properties and
        /// its lines in all three copy methods.
        /// </summary>
        private bool downloadBottleFillingDOnField;

        private double bottleFillingDField;

        private double bottleMaxFillingDField;

        /// <summary>
        /// Constructs the BottleSolventsType.
        /// </summary>
        /// <param name="deviceSettings">Device settings.</param>
        public BottleSolventsType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings) {
            //NOTE: Do not delete or modify this constructor.
        }

        /// <summary>
        /// Gets or sets the downloadBottleFillingAOn.
        /// </summary>
        public bool DownloadBottleFillingAOn {
            get {
                return this.downloadBottleFillingAOnField;
            }
            set {
                // Same change guard as the other setters: only a different value reaches
                // OnPropertyChanged with "DownloadBottleFillingAOn".
                if ((this.downloadBottleFillingAOnField != value)) {
                    this.downloadBottleFillingAOnField = value;
                    OnPropertyChanged("DownloadBottleFillingAOn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleFillingA.
        /// </summary>
        public double BottleFillingA {
            get {
                return this.bottleFillingAField;
            }
            set {
                // Neither this setter nor the BottleMaxFillingA setter compares the two values, so
                // a filling above the maximum is stored as given. NaN is treated as changed on
                // every assignment, as with PurgeType.Duration.
                if ((this.bottleFillingAField != value)) {
                    this.bottleFillingAField = value;
                    OnPropertyChanged("BottleFillingA");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleMaxFillingA.
        /// </summary>
        public double BottleMaxFillingA {
            get {
                return this.bottleMaxFillingAField;
            }
            set {
                // Setting the maximum doesn't clamp or recheck BottleFillingA; each setter touches
                // only its own field.
                if ((this.bottleMaxFillingAField != value)) {
                    this.bottleMaxFillingAField = value;
                    OnPropertyChanged("BottleMaxFillingA");
                }
            }
        }
        /// <summary>
        /// Gets or sets the downloadBottleFillingBOn.
        /// </summary>
        public bool DownloadBottleFillingBOn {
            get {
                return this.downloadBottleFillingBOnField;
            }
            set {
                // Channel B mirrors channel A exactly. Each setter writes only its own field and
                // raises only its own name.
                if ((this.downloadBottleFillingBOnField != value)) {
                    this.downloadBottleFillingBOnField = value;
                    OnPropertyChanged("DownloadBottleFillingBOn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleFillingB.
        /// </summary>
        public double BottleFillingB {
            get {
                return this.bottleFillingBField;
            }
            set {
                // The same double guard as BottleFillingA applies, including the NaN case.
                if ((this.bottleFillingBField != value)) {
                    this.bottleFillingBField = value;
                    OnPropertyChanged("BottleFillingB");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleMaxFillingB.
        /// </summary>
        public double BottleMaxFillingB {
            get {
                return this.bottleMaxFillingBField;
            }
            set {
                if ((this.bottleMaxFillingBField != value)) {
                    this.bottleMaxFillingBField = value;
                    OnPropertyChanged("BottleMaxFillingB");
                }
            }
        }
        /// <summary>
        /// Gets or sets the downloadBottleFillingCOn.
        /// </summary>
        public bool DownloadBottleFillingCOn {
            get {
                return this.downloadBottleFillingCOnField;
            }
            set {
                // Channel C repeats the pattern; its values are independent of the other channels.
                if ((this.downloadBottleFillingCOnField != value)) {
                    this.downloadBottleFillingCOnField = value;
                    OnPropertyChanged("DownloadBottleFillingCOn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleFillingC.
        /// </summary>
        public double BottleFillingC {
            get {
                return this.bottleFillingCField;
            }
            set {
                if ((this.bottleFillingCField != value)) {
                    this.bottleFillingCField = value;
                    OnPropertyChanged("BottleFillingC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the bottleMaxFillingC.
        /// </summary>
        public double BottleMaxFillingC {
            get {
                return this.bottleMaxFillingCField;
            }
            set {
                if ((this.bottleMaxFillingCField != value)) {
                    this.bottleMaxFillingCField = value;
                    OnPropertyChanged("BottleMaxFillingC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the downloadBottleFillingDOn.
        /// </summary>
        public bool DownloadBottleFillingDOn {
            get {
                return this.downloadBottleFillingDOnField;
            }
            set {
                // Channel D repeats the pattern; its values are independent of the other channels.
                if ((this.downloadBottleFillingDOnField != value)) {
                    this.downloadBottleFillingDOnField = value;
                    OnPropertyChanged("DownloadBottleFillingDOn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the bottleFillingD.
        /// </summary>
        public double BottleFillingD {
            get {
                return this.bottleFillingDField;
            }
            set {
                // No link to BottleMaxFillingD is checked here.
                if ((this.bottleFillingDField != value)) {
                    this.bottleFillingDField = value;
                    OnPropertyChanged("BottleFillingD");
                }
            }
        }

        /// <summary>
        /// Gets or sets the bottleMaxFillingD.
        /// </summary>
        public double BottleMaxFillingD {
            get {
                return this.bottleMaxFillingDField;
            }
            set {
                if ((this.bottleMaxFillingDField != value)) {
                    this.bottleMaxFillingDField = value;
                    OnPropertyChanged("BottleMaxFillingD");
                }
            }
        }


        /// <summary>
        /// Display metadata: a Unit, a FormatString and an InputMask for the filling and for the
        /// maximum filling of each channel, 24 strings in all. None belong to the download flags.
        /// </summary>
        private string bottleFillingA_UnitField;
        
        private string bottleFillingA_FormatStringField;
        
        private string bottleFillingA_InputMaskField;
        
        private string bottleMaxFillingA_UnitField;
        
        private string bottleMaxFillingA_FormatStringField;
        
        private string bottleMaxFillingA_InputMaskField;
        
        private string bottleFillingB_UnitField;
        
        private string bottleFillingB_FormatStringField;
        
        private string bottleFillingB_InputMaskField;
        
        private string bottleMaxFillingB_UnitField;
        
        private string bottleMaxFillingB_FormatStringField;
        
        private string bottleMaxFillingB_InputMaskField;
        
        private string bottleFillingC_UnitField;
        
        private string bottleFillingC_FormatStringField;
        
        private string bottleFillingC_InputMaskField;
        
        private string bottleMaxFillingC_UnitField;
        
        private string bottleMaxFillingC_FormatStringField;
        
        private string bottleMaxFillingC_InputMaskField;
        
        private string bottleFillingD_UnitField;

        private string bottleFillingD_FormatStringField;

        private string bottleFillingD_InputMaskField;

        private string bottleMaxFillingD_UnitField;

        private string bottleMaxFillingD_FormatStringField;

        private string bottleMaxFillingD_InputMaskField;

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingA_Unit {
            get {
                return this.bottleFillingA_UnitField;
            }
            set {
                // Strings are compared by content: null equals null, while null and an empty
                // string differ.
                if ((value != this.bottleFillingA_UnitField)) {
                    this.bottleFillingA_UnitField = value;
                    OnPropertyChanged("BottleFillingA_Unit");
                }
            }
        }
        
        /// <summary>
        /// Attribute order varies among these properties but has no effect. Each one carries
        /// IncludeIntoReport(false) and NoLimitCheckAttribute(true).
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingA_FormatString {
            get {
                return this.bottleFillingA_FormatStringField;
            }
            set {
                if ((value != this.bottleFillingA_FormatStringField)) {
                    this.bottleFillingA_FormatStringField = value;
                    OnPropertyChanged("BottleFillingA_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingA_InputMask {
            get {
                return this.bottleFillingA_InputMaskField;
            }
            set {
                if ((value != this.bottleFillingA_InputMaskField)) {
                    this.bottleFillingA_InputMaskField = value;
                    OnPropertyChanged("BottleFillingA_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingA_Unit {
            get {
                return this.bottleMaxFillingA_UnitField;
            }
            set {
                if ((value != this.bottleMaxFillingA_UnitField)) {
                    this.bottleMaxFillingA_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingA_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingA_FormatString {
            get {
                return this.bottleMaxFillingA_FormatStringField;
            }
            set {
                if ((value != this.bottleMaxFillingA_FormatStringField)) {
                    this.bottleMaxFillingA_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingA_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingA_InputMask {
            get {
                return this.bottleMaxFillingA_InputMaskField;
            }
            set {
                if ((value != this.bottleMaxFillingA_InputMaskField)) {
                    this.bottleMaxFillingA_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingA_InputMask");
                }
            }
        }
        
        /// <summary>
        /// The channel B display strings follow the same pattern and guard as channel A.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingB_Unit {
            get {
                return this.bottleFillingB_UnitField;
            }
            set {
                if ((value != this.bottleFillingB_UnitField)) {
                    this.bottleFillingB_UnitField = value;
                    OnPropertyChanged("BottleFillingB_Unit");
                }
            }
        }
        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingB_FormatString {
            get {
                return this.bottleFillingB_FormatStringField;
            }
            set {
                if ((value != this.bottleFillingB_FormatStringField)) {
                    this.bottleFillingB_FormatStringField = value;
                    OnPropertyChanged("BottleFillingB_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingB_InputMask {
            get {
                return this.bottleFillingB_InputMaskField;
            }
            set {
                if ((value != this.bottleFillingB_InputMaskField)) {
                    this.bottleFillingB_InputMaskField = value;
                    OnPropertyChanged("BottleFillingB_InputMask");
                }
            }
        }
        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingB_Unit {
            get {
                return this.bottleMaxFillingB_UnitField;
            }
            set {
                if ((value != this.bottleMaxFillingB_UnitField)) {
                    this.bottleMaxFillingB_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingB_Unit");
                }
            }
        }
        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingB_FormatString {
            get {
                return this.bottleMaxFillingB_FormatStringField;
            }
            set {
                if ((value != this.bottleMaxFillingB_FormatStringField)) {
                    this.bottleMaxFillingB_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingB_FormatString");
                }
            }
        }
        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingB_InputMask {
            get {
                return this.bottleMaxFillingB_InputMaskField;
            }
            set {
                if ((value != this.bottleMaxFillingB_InputMaskField)) {
                    this.bottleMaxFillingB_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingB_InputMask");
                }
            }
        }
        
        /// <summary>
        /// The channel C display strings follow the same pattern and guard.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingC_Unit {
            get {
                return this.bottleFillingC_UnitField;
            }
            set {
                if ((value != this.bottleFillingC_UnitField)) {
                    this.bottleFillingC_UnitField = value;
                    OnPropertyChanged("BottleFillingC_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingC_FormatString {
            get {
                return this.bottleFillingC_FormatStringField;
            }
            set {
                if ((value != this.bottleFillingC_FormatStringField)) {
                    this.bottleFillingC_FormatStringField = value;
                    OnPropertyChanged("BottleFillingC_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingC_InputMask {
            get {
                return this.bottleFillingC_InputMaskField;
            }
            set {
                if ((value != this.bottleFillingC_InputMaskField)) {
                    this.bottleFillingC_InputMaskField = value;
                    OnPropertyChanged("BottleFillingC_InputMask");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingC_Unit {
            get {
                return this.bottleMaxFillingC_UnitField;
            }
            set {
                if ((value != this.bottleMaxFillingC_UnitField)) {
                    this.bottleMaxFillingC_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingC_Unit");
                }
            }
        }
        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingC_FormatString {
            get {
                return this.bottleMaxFillingC_FormatStringField;
            }
            set {
                if ((value != this.bottleMaxFillingC_FormatStringField)) {
                    this.bottleMaxFillingC_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingC_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingC_InputMask {
            get {
                return this.bottleMaxFillingC_InputMaskField;
            }
            set {
                if ((value != this.bottleMaxFillingC_InputMaskField)) {
                    this.bottleMaxFillingC_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingC_InputMask");
                }
            }
        }
        
        /// <summary>
        /// The channel D display strings follow the same pattern and guard.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingD_Unit
        {
            get {
                return this.bottleFillingD_UnitField;
            }
            set {
                if ((value != this.bottleFillingD_UnitField)) {
                    this.bottleFillingD_UnitField = value;
                    OnPropertyChanged("BottleFillingD_Unit");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingD_FormatString
        {
            get {
                return this.bottleFillingD_FormatStringField;
            }
            set {
                if ((value != this.bottleFillingD_FormatStringField)) {
                    this.bottleFillingD_FormatStringField = value;
                    OnPropertyChanged("BottleFillingD_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleFillingD_InputMask
        {
            get {
                return this.bottleFillingD_InputMaskField;
            }
            set {
                if ((value != this.bottleFillingD_InputMaskField)) {
                    this.bottleFillingD_InputMaskField = value;
                    OnPropertyChanged("BottleFillingD_InputMask");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingD_Unit
        {
            get {
                return this.bottleMaxFillingD_UnitField;
            }
            set {
                if ((value != this.bottleMaxFillingD_UnitField)) {
                    this.bottleMaxFillingD_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingD_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingD_FormatString
        {
            get {
                return this.bottleMaxFillingD_FormatStringField;
            }
            set {
                if ((value != this.bottleMaxFillingD_FormatStringField)) {
                    this.bottleMaxFillingD_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingD_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BottleMaxFillingD_InputMask
        {
            get {
                return this.bottleMaxFillingD_InputMaskField;
            }
            set {
                if ((value != this.bottleMaxFillingD_InputMaskField)) {
                    this.bottleMaxFillingD_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingD_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns>The BottleSolventsType.</returns>
        protected override object CreateSerializerObject() {
            // Creates an empty serializer BottleSolventsType. Both serializer copy methods below
            // cast to this same type.
            return new Agilent.LCDrivers.Pump.Serializer.BottleSolventsType();
        }
        
        /// <summary>
        /// Copies from another business object. Derived classes should override this method.
        /// </summary>
        /// <param name="src">Source business object to copy from</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // The base copy runs before any channel value is assigned.
            base.OnCopyFrom(src);

            // Throws InvalidCastException for a source of any other type.
            BottleSolventsType botSolventsTypeSrc = ((BottleSolventsType)(src));

            // Order affects only the sequence of notifications, because no setter reads another
            // property: copying fillings before maxima stores the same values as any other order.
            // Example: if source and target differ only in BottleFillingB, say 0.5 versus 1.0, a
            // single BottleFillingB notification is raised.
            this.BottleFillingA = botSolventsTypeSrc.BottleFillingA;
            this.BottleFillingB = botSolventsTypeSrc.BottleFillingB;
            this.BottleFillingC = botSolventsTypeSrc.BottleFillingC;
            this.BottleFillingD = botSolventsTypeSrc.BottleFillingD;
            this.BottleMaxFillingA = botSolventsTypeSrc.BottleMaxFillingA;
            this.BottleMaxFillingB = botSolventsTypeSrc.BottleMaxFillingB;
            this.BottleMaxFillingC = botSolventsTypeSrc.BottleMaxFillingC;
            this.BottleMaxFillingD = botSolventsTypeSrc.BottleMaxFillingD;
            // The four download flags are copied after all eight numeric values.
            this.DownloadBottleFillingAOn = botSolventsTypeSrc.DownloadBottleFillingAOn;
            this.DownloadBottleFillingBOn = botSolventsTypeSrc.DownloadBottleFillingBOn;
            this.DownloadBottleFillingCOn = botSolventsTypeSrc.DownloadBottleFillingCOn;
            this.DownloadBottleFillingDOn = botSolventsTypeSrc.DownloadBottleFillingDOn;
            // Unlike PurgeType.OnCopyFrom, this copies the display strings as well: all 24 Unit,
            // FormatString and InputMask values go through their setters with the content-equality
            // guard.
            this.BottleFillingA_FormatString = botSolventsTypeSrc.BottleFillingA_FormatString;
            this.BottleFillingA_InputMask = botSolventsTypeSrc.BottleFillingA_InputMask;
            this.BottleFillingA_Unit = botSolventsTypeSrc.BottleFillingA_Unit;
            this.BottleFillingB_FormatString = botSolventsTypeSrc.BottleFillingB_FormatString;
            this.BottleFillingB_InputMask = botSolventsTypeSrc.BottleFillingB_InputMask;
            this.BottleFillingB_Unit = botSolventsTypeSrc.BottleFillingB_Unit;
            this.BottleFillingC_FormatString = botSolventsTypeSrc.BottleFillingC_FormatString;
            this.BottleFillingC_InputMask = botSolventsTypeSrc.BottleFillingC_InputMask;
            this.BottleFillingC_Unit = botSolventsTypeSrc.BottleFillingC_Unit;
            this.BottleFillingD_FormatString = botSolventsTypeSrc.BottleFillingD_FormatString;
            this.BottleFillingD_InputMask = botSolventsTypeSrc.BottleFillingD_InputMask;
            this.BottleFillingD_Unit = botSolventsTypeSrc.BottleFillingD_Unit;
            this.BottleMaxFillingA_FormatString = botSolventsTypeSrc.BottleMaxFillingA_FormatString;
            this.BottleMaxFillingA_InputMask = botSolventsTypeSrc.BottleMaxFillingA_InputMask;
            this.BottleMaxFillingA_Unit = botSolventsTypeSrc.BottleMaxFillingA_Unit;
            this.BottleMaxFillingB_FormatString = botSolventsTypeSrc.BottleMaxFillingB_FormatString;
            this.BottleMaxFillingB_InputMask = botSolventsTypeSrc.BottleMaxFillingB_InputMask;
            this.BottleMaxFillingB_Unit = botSolventsTypeSrc.BottleMaxFillingB_Unit;
            this.BottleMaxFillingC_FormatString = botSolventsTypeSrc.BottleMaxFillingC_FormatString;
            this.BottleMaxFillingC_InputMask = botSolventsTypeSrc.BottleMaxFillingC_InputMask;
            this.BottleMaxFillingC_Unit = botSolventsTypeSrc.BottleMaxFillingC_Unit;
            this.BottleMaxFillingD_FormatString = botSolventsTypeSrc.BottleMaxFillingD_FormatString;
            this.BottleMaxFillingD_InputMask = botSolventsTypeSrc.BottleMaxFillingD_InputMask;
            this.BottleMaxFillingD_Unit = botSolventsTypeSrc.BottleMaxFillingD_Unit;
        }

        /// <summary>
        /// Copies from serializer. Derived classes should override this method.
        /// </summary>
        /// <param name="serObj">Serializer object to copy from</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Cast to the serializer BottleSolventsType; another object type throws
            // InvalidCastException.
            Agilent.LCDrivers.Pump.Serializer.BottleSolventsType serializerObject 
                            = ((Agilent.LCDrivers.Pump.Serializer.BottleSolventsType)(serObj));
            // Only the 12 value properties are read from the serializer; the 24 display strings
            // keep whatever this instance already holds.
            this.BottleFillingA = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleFillingA);
            this.BottleFillingB = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleFillingB);
            this.BottleFillingC = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleFillingC);
            this.BottleFillingD = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleFillingD);
            this.BottleMaxFillingA = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleMaxFillingA);
            this.BottleMaxFillingB = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleMaxFillingB);
            this.BottleMaxFillingC = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleMaxFillingC);
            this.BottleMaxFillingD = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(serializerObject.BottleMaxFillingD);
            // Flags pass through FromSerBool and numbers through FromSerDouble before reaching the
            // setters, so the change guard compares converted values.
            this.DownloadBottleFillingAOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serializerObject.DownloadBottleFillingAOn);
            this.DownloadBottleFillingBOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serializerObject.DownloadBottleFillingBOn);
            this.DownloadBottleFillingCOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serializerObject.DownloadBottleFillingCOn);
            this.DownloadBottleFillingDOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serializerObject.DownloadBottleFillingDOn);
        }
        
        /// <summary>
        /// Copies to serializer. Derived classes should override this method.
        /// </summary>
        /// <param name="serObj">Serializer object to copy to</param>
        protected override void OnCopyToSerializer(object serObj) {
            // The base step runs before the derived values are written.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.BottleSolventsType serializerObject = ((Agilent.LCDrivers.Pump.Serializer.BottleSolventsType)(serObj));
            // Writes the 12 values directly, with no conversion helper. The display strings are
            // not written, so a round trip through the serializer carries the values only.
            serializerObject.BottleFillingA = this.BottleFillingA;
            serializerObject.BottleFillingB = this.BottleFillingB;
            serializerObject.BottleFillingC = this.BottleFillingC;
            serializerObject.BottleFillingD = this.BottleFillingD;
            serializerObject.BottleMaxFillingA = this.BottleMaxFillingA;
            serializerObject.BottleMaxFillingB = this.BottleMaxFillingB;
            serializerObject.BottleMaxFillingC = this.BottleMaxFillingC;
            serializerObject.BottleMaxFillingD = this.BottleMaxFillingD;
            serializerObject.DownloadBottleFillingAOn = this.DownloadBottleFillingAOn;
            serializerObject.DownloadBottleFillingBOn = this.DownloadBottleFillingBOn;
            serializerObject.DownloadBottleFillingCOn = this.DownloadBottleFillingCOn;
            serializerObject.DownloadBottleFillingDOn = this.DownloadBottleFillingDOn;
            }
    }
}
