/*
 * Configuration part that describes an installed valve by a head ID, with optional generic-valve
 * values for positions, ports and maximum pressure. Valve facts come from an LCValveDescriptionsBO
 * lookup by head ID. When the head's base type is Generic, the three Specified flags are set, and
 * NumPositions and NumPorts then return the stored generic values instead of the description's.
 * Every real change of HeadID, including through MappedHeadID or AdaptValveHeadInformation,
 * re-derives those flags. Copy overrides move all values between instances and serializer objects,
 * and GetValveType builds a merged description copy.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Implements both the FlexCube valve interface and a valve head description interface, so the
    /// same object can be passed to code expecting either one.
    /// </summary>
    public sealed class FlexCubeValveInstalledType : ConfigPart, IFlexCubeValveInstalled, IValveHeadDescription {
        private string m_headIDField;

        private int m_genericValveNumPositionsField;

        /// <summary>
        /// Specified flags are normally derived from IsGenericValve through AdaptNewValveType, but
        /// OnCopyFrom copies them straight from the source.
        /// </summary>
        private bool m_genericValveNumPositionsFieldSpecified;

        private int m_genericValveNumPortsField;

        private bool m_genericValveNumPortsFieldSpecified;

        private double m_genericValveMaxPressureField;

        private bool m_genericValveMaxPressureFieldSpecified;

        /// <summary>
        /// Lookup of predefined valve descriptions by head ID; NumPositions, NumPorts,
        /// IsGenericValve, MappedHeadID and GetValveType query it on every read.
        /// </summary>
        private readonly LCValveDescriptionsBO m_valveDescriptions = new LCValveDescriptionsBO();

        /// <summary>
        /// Create a FlexCubeValveInstalledType object with its default values.
        /// </summary>
        /// <param name="root">The root business configuration object.</param>
        /// <param name="defaultData">Default data for the instance to create.
        /// If provided, the resulting object will be assigned default data which can be reset by using
        /// ResetToDefault.
        /// If omitted, the instance will be in a not configured state.</param>
        public FlexCubeValveInstalledType(
            bool isInfrastructure,
            FlexCubeConfig root,
            FlexCubeValveInstalledType defaultData)
            : base(isInfrastructure, root, defaultData) {
            // Brings the Specified flags in line with the head ID present right after base
            // construction.
            AdaptNewValveType();
        }

        private void UpdateGenericValve_NumPositionsSpecified() {
            // Each of these three helpers ties one Specified flag to IsGenericValve; the flag's
            // setter notifies only if the value flips.
            GenericValveNumPositionsSpecified = IsGenericValve;
        }

        private void UpdateGenericValve_NumPortsSpecified() {
            GenericValveNumPortsSpecified = IsGenericValve;
        }

        private void UpdateGenericValve_MaxPressureSpecified() {
            GenericValveMaxPressureSpecified = IsGenericValve;
        }

        #region Public Properties

        /*! Numeric value describing how many valve positions the generic valve has. */
        public int GenericValveNumPositions {
            get {
                return this.m_genericValveNumPositionsField;
            }
            set {
                // This setter and the ones below store and notify only on a real change, so
                // assigning the same value raises no PropertyChanged.
                if ((this.m_genericValveNumPositionsField != value)) {
                    this.m_genericValveNumPositionsField = value;
                    OnPropertyChanged("GenericValveNumPositions");
                }
            }
        }

        /*! Property GenericValveNumPositionsSpecified. */
        public bool GenericValveNumPositionsSpecified {
            get {
                return this.m_genericValveNumPositionsFieldSpecified;
            }
            set {
                if ((this.m_genericValveNumPositionsFieldSpecified != value)) {
                    this.m_genericValveNumPositionsFieldSpecified = value;
                    OnPropertyChanged("GenericValveNumPositionsSpecified");
                }
            }
        }

        /*! Numeric value describing how many valve ports the generic valve has. */
        public int GenericValveNumPorts {
            get {
                return this.m_genericValveNumPortsField;
            }
            set {
                if ((this.m_genericValveNumPortsField != value)) {
                    this.m_genericValveNumPortsField = value;
                    OnPropertyChanged("GenericValveNumPorts");
                }
            }
        }

        /*! Property GenericValveNumPortsSpecified. */
        public bool GenericValveNumPortsSpecified {
            get {
                return this.m_genericValveNumPortsFieldSpecified;
            }
            set {
                if ((this.m_genericValveNumPortsFieldSpecified != value)) {
                    this.m_genericValveNumPortsFieldSpecified = value;
                    OnPropertyChanged("GenericValveNumPortsSpecified");
                }
            }
        }

        /*! Numeric value describing the max pressure of the generic valve. */
        public double GenericValveMaxPressure {
            get {
                return this.m_genericValveMaxPressureField;
            }
            set {
                if ((this.m_genericValveMaxPressureField != value)) {
                    // Doubles are compared exactly; with NaN the inequality is always true, so
                    // assigning NaN notifies on every assignment.
                    this.m_genericValveMaxPressureField = value;
                    OnPropertyChanged("GenericValveMaxPressure");
                }
            }
        }

        /*! Property GenericValveMaxPressureSpecified. */
        public bool GenericValveMaxPressureSpecified {
            get {
                return this.m_genericValveMaxPressureFieldSpecified;
            }
            set {
                if ((this.m_genericValveMaxPressureFieldSpecified != value)) {
                    this.m_genericValveMaxPressureFieldSpecified = value;
                    OnPropertyChanged("GenericValveMaxPressureSpecified");
                }
            }
        }
        #endregion

        /// <summary>
        /// Example: with six positions, 2 and 6 give true and 10 gives false. Because it goes
        /// through NumPositions, a generic valve's stored count takes precedence over the
        /// description.
        /// </summary>
        public bool HasAtLeastNumPositions(int numPositions) {
            return (numPositions <= this.NumPositions);
        }

        /// <summary>
        /// The three updates are independent; each only reads IsGenericValve, which performs one
        /// lookup per call.
        /// </summary>
        private void AdaptNewValveType() {
            this.UpdateGenericValve_MaxPressureSpecified();
            this.UpdateGenericValve_NumPortsSpecified();
            this.UpdateGenericValve_NumPositionsSpecified();
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int NumPositions {
            get {
                //only the Generic valve provides dedicated properties,
                //therefore the value is returned if possible
                if (GenericValveNumPositionsSpecified) {
                    return this.GenericValveNumPositions;
                }

                // Fallback for heads without a set flag. Example: a generic head with the flag set
                // and GenericValveNumPositions 10 returns 10; any other head returns its
                // description's Positions.
                return this.m_valveDescriptions.GetDescriptionByHeadID(this.m_headIDField).Positions;
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public int NumPorts {
            get {
                //only the Generic valve provides dedicated properties,
                //therefore the value is returned if possible
                if (GenericValveNumPortsSpecified) {
                    return this.GenericValveNumPorts;
                }

                // Same fallback as NumPositions, using the description's port count.
                return this.m_valveDescriptions.GetDescriptionByHeadID(this.m_headIDField).Ports;
            }
        }

        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            var srcTyped = (FlexCubeValveInstalledType)src;

            // Flags are copied before the values and HeadID is copied last. If the head changes,
            // HeadID's setter re-runs AdaptNewValveType, so the flags end up derived from the new
            // head rather than from src. If HeadID is equal, src's flags stay as copied.
            this.GenericValveMaxPressureSpecified = srcTyped.GenericValveMaxPressureSpecified;
            this.GenericValveNumPortsSpecified = srcTyped.GenericValveNumPortsSpecified;
            this.GenericValveNumPositionsSpecified = srcTyped.GenericValveNumPositionsSpecified;
            this.GenericValveNumPositions = srcTyped.GenericValveNumPositions;
            this.GenericValveNumPorts = srcTyped.GenericValveNumPorts;
            this.GenericValveMaxPressure = srcTyped.GenericValveMaxPressure;
            this.HeadID = srcTyped.HeadID;
        }

        protected override void OnCopyFromSerializer(Object serObj) {
            base.OnCopyFromSerializer(serObj);

            var serializerObject = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType)serObj;

            //generated code must not be changed
            this.HeadID = FromSerString(serializerObject.HeadID);
            // For infrastructure data, a serialized generic value is taken only when the
            // serializer marks it as specified; otherwise the current value is kept. HeadID was
            // assigned just before this, so the Specified flags already follow the new head.
            if (this.ContainsInfrastructureData) {
                if (serializerObject.GenericValveNumPositionsSpecified) {
                    this.GenericValveNumPositions = FromSerInt(serializerObject.GenericValveNumPositions, serializerObject.GenericValveNumPositionsSpecified);
                }
                if (serializerObject.GenericValveNumPortsSpecified) {
                    this.GenericValveNumPorts = FromSerInt(serializerObject.GenericValveNumPorts, serializerObject.GenericValveNumPortsSpecified);
                }
                if (serializerObject.GenericValveMaxPressureSpecified) {
                    this.GenericValveMaxPressure = FromSerDouble(serializerObject.GenericValveMaxPressure, serializerObject.GenericValveMaxPressureSpecified);
                }
            }
            else {
                // For other data, each value falls back to the matching value of the Default
                // object. FromSerInt and FromSerDouble receive the serializer value, its specified
                // flag, that default and a Specified flag of this object.
                int defVal = ((FlexCubeValveInstalledType)this.Default).GenericValveNumPositions;
                this.GenericValveNumPositions = FromSerInt(serializerObject.GenericValveNumPositions, serializerObject.GenericValveNumPositionsSpecified, defVal, this.GenericValveNumPortsSpecified);

                defVal = ((FlexCubeValveInstalledType)this.Default).GenericValveNumPorts;
                this.GenericValveNumPorts = FromSerInt(serializerObject.GenericValveNumPorts, serializerObject.GenericValveNumPortsSpecified, defVal, this.GenericValveNumPortsSpecified);

                double defValDbl = ((FlexCubeValveInstalledType)this.Default).GenericValveMaxPressure;
                this.GenericValveMaxPressure = FromSerDouble(serializerObject.GenericValveMaxPressure, serializerObject.GenericValveMaxPressureSpecified, defValDbl, this.GenericValveMaxPressureSpecified);
            }
        }

        protected override void OnCopyToSerializer(Object serObj) {
            base.OnCopyToSerializer(serObj);

            var serializerObject = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeValveInstalledType)serObj;

            //generated code must not be changed
            serializerObject.GenericValveNumPositionsSpecified = this.GenericValveNumPositionsSpecified;
            // Each value is written unconditionally, including values whose Specified flag is
            // false; the flags are written alongside them, and OnCopyFromSerializer checks the
            // serializer flags on the infrastructure path.
            serializerObject.GenericValveNumPositions = this.GenericValveNumPositions;
            serializerObject.GenericValveNumPortsSpecified = this.GenericValveNumPortsSpecified;
            serializerObject.GenericValveNumPorts = this.GenericValveNumPorts;
            serializerObject.GenericValveMaxPressureSpecified = this.GenericValveMaxPressureSpecified;
            serializerObject.GenericValveMaxPressure = this.GenericValveMaxPressure;
            serializerObject.HeadID = this.HeadID;
        }

        /// <summary>
        /// Returns a new LCValveDescriptionBaseType copied from the head's description, so callers
        /// get a separate object rather than the lookup's entry. For a generic head, positions,
        /// ports and max pressure are replaced by the stored generic values.
        /// </summary>
        public ILCValveDescriptionBaseType GetValveType() {
            var tmpDescr = new LCValveDescriptionBaseType();
            var description = this.m_valveDescriptions.GetDescriptionByHeadID(this.m_headIDField);
            tmpDescr.CopyFrom(description);
            // Tests the base type of the copy rather than the Specified flags, so generic values
            // apply even if flags copied in from elsewhere are false.
            if (tmpDescr.BaseEnum == LCValveBaseEnum.Generic) {
                tmpDescr.Positions = this.GenericValveNumPositions;
                tmpDescr.Ports = this.GenericValveNumPorts;
                tmpDescr.MaxPressure = this.GenericValveMaxPressure;
            }
            return tmpDescr;
        }

        #region Public Properties

        /*! Numeric reference to the predefined description of the valve in the LC */
        public string HeadID {
            get {
                return this.m_headIDField;
            }
            set {
                // String inequality compares content, so assigning an equal string does nothing
                // and skips AdaptNewValveType.
                if ((this.m_headIDField != value)) {
                    this.m_headIDField = value;
                    OnPropertyChanged("HeadID");
                    // The flags are re-derived after the notification, so HeadID listeners still
                    // see the previous flags when they run.
                    this.AdaptNewValveType();
                }
            }
        }
        #endregion

        /// <summary>
        /// Generic values are set before HeadID, so the head change and the flag update it triggers
        /// come last, after the values are already in place.
        /// </summary>
        public void AdaptValveHeadInformation(int genericPorts, int genericPositions, double genericMaxPressure, string headID) {
            this.GenericValveMaxPressure = genericMaxPressure;
            this.GenericValveNumPorts = genericPorts;
            this.GenericValveNumPositions = genericPositions;
            HeadID = headID;
        }

        public void AdaptValveHeadInformation(string headID)
        {
            // Changes only the head; the stored generic values are kept.
            HeadID = headID;
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool IsGenericValve {
            get {
                // Evaluated on every read from the current head's description; a HeadID change is
                // therefore reflected right away.
                return this.m_valveDescriptions.GetDescriptionByHeadID(this.m_headIDField).BaseEnum == LCValveBaseEnum.Generic;
            }
        }

        /// <summary>
        /// Passes through the lookup's list of known valves as DataBindingHelper enumeration
        /// values.
        /// </summary>
        public List<DataBindingHelper.EnumerationValue> GetValveVersionEnumStringList() {
            return this.m_valveDescriptions.GetKnownValvesStringList();
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string MappedHeadID {
            get {
                // Shows the description's Header for the current head, not the raw HeadID.
                return m_valveDescriptions.GetDescriptionByHeadID(HeadID).Header;
            }
            set {
                // The incoming value is compared with HeadID, not with the current Header, and is
                // stored as the new HeadID; HeadID's own notification fires before MappedHeadID's.
                if (HeadID != value) {
                    AdaptValveHeadInformation(value);
                    OnPropertyChanged("MappedHeadID");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ValveVersion_DisplayValue {
            get {
                // Builds a fresh merged description on every read and returns only its
                // DisplayValue.
                return GetValveType().DisplayValue;
            }
        }
    }
}
