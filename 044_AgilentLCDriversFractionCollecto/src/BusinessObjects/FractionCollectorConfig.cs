/*
 * Holds a fraction collector module's configuration as a bindable business object: installed
 * options, needle and collection settings, tube geometry, tray data, reserved locations, peak
 * detectors and pump partners. Many "Specified" flags are derived values. They are recomputed
 * whenever one of their inputs changes: device capability, needle movement, the peak detector or
 * partner list, or the serial number. Every change goes through OnPropertyChanged, whose override
 * sets off further updates and, through UpdateConfigCapabilities, the trace filtering in
 * OnUpdateConfigCapabilities. Reserved rows, columns and single locations are held both as text
 * and as object lists; the text setters parse into the lists and every copy path rebuilds the text
 * from the lists. Static helpers convert between location strings, firmware parameter strings, a
 * bracketed intermediate form and TrayLocationType.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;	
	using System.Reflection;
	using System.Text.RegularExpressions; 
	using System.Collections.Generic;
    using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;    
    
    
    /// <summary>
    /// Configuration of FractionCollector Module.
    /// </summary>
    public sealed class FractionCollectorConfig: LCConfigBaseType, IFractionCollectorConfiguration
    {
        /// <summary>
        /// Backing fields for the public settings. Each public setter compares against the stored
        /// value and calls OnPropertyChanged only on a real change, so assigning the same value
        /// twice raises no event and runs no dependent update.
        /// </summary>
        private bool m_isThermostatInstalledField;
        private bool m_isMSDInstalledField;
        private InnerCapillaryEnum m_innerCapillaryField;
        private NeedleTypeEnum m_needleTypeField;
        private LCDeviceType m_linkedPumpField;
        private CollectionOrderEnum m_collectionOrderField;
        private CollectionModeEnum m_collectionModeField;
        private NeedleMovementEnum m_needleMovementField;
        private double m_intoLocationDepthField;
        private double m_aboveLocationDistanceField;
        private double m_contactControlDistanceField;
        private double m_tubeVolumeField;
        private double m_tubeHeightField;
        private TrayConfigType m_trayConfigField;
        private ReservedLocationsType m_reservedLocationsField;
        /// <summary>
        /// Unit, format-string and input-mask texts for the five numeric settings. OnCopyFrom
        /// copies them between instances, but neither serializer method reads or writes them, so
        /// they are not carried through the serializer object.
        /// </summary>
        private string m_intoLocationDepth_UnitField;
        private string m_intoLocationDepth_FormatStringField;
        private string m_intoLocationDepth_InputMaskField;
        private string m_aboveLocationDistance_UnitField;
        private string m_aboveLocationDistance_FormatStringField;
        private string m_aboveLocationDistance_InputMaskField;
        private string m_contactControlDistance_UnitField;
        private string m_contactControlDistance_FormatStringField;
        private string m_contactControlDistance_InputMaskField;
        private string m_tubeVolume_UnitField;
        private string m_tubeVolume_FormatStringField;
        private string m_tubeVolume_InputMaskField;
        private string m_tubeHeight_UnitField;
        private string m_tubeHeight_FormatStringField;
        private string m_tubeHeight_InputMaskField;
        /// <summary>
        /// Pairs an editable BindingList, handed out as PeakDetectors through InnerList, with a
        /// read-only view for IFractionCollectorConfiguration callers. The constructor subscribes
        /// to its ListChanged event so the UIB-related properties follow the list's content.
        /// </summary>
        private BindingListWithReadOnlyInterface<PeakDetectorType, IPeakDetector> m_peakDetectorsField;
        /// <summary>
        /// Same pairing for pump partners; its ListChanged event drives LinkedPumpSpecified, which
        /// is true exactly when the list holds at least one entry.
        /// </summary>
        private BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType> m_possiblePumpPartnersField;
        private ThermostatConfigType m_thermostatConfig;
        private bool m_isThermostatSupported;
        private TrayIlluminationSupportEnum m_trayIlluminationSupport;
        /// <summary>
        /// The flags from here to m_isThermostatConfigSpecified have private setters. Most are
        /// derived by an Update method from capability, needle movement or list content.
        /// InnerCapillarySpecified and NeedleTypeSpecified are instead copied from another instance
        /// or a serializer object.
        /// </summary>
        private bool m_isThermostatInstalledSpecified;
        private bool m_isTrayIlluminationInstalled;
        /// <summary>
        /// Text forms of the three reserved location lists in ReservedLocations. After a successful
        /// parse they hold a normalized, upper-case, comma-joined rendering of the list; after a
        /// failed parse they keep the raw text so validation can flag it.
        /// </summary>
        private string m_reservedSingleLocations;
        private string m_reservedRows;
        private string m_reservedColumns;
        private bool m_linkedPumpSpecifiedField;
        private bool m_intoLocationDepthSpecifiedField;
        private bool m_aboveLocationDistanceSpecifiedField;
        private bool m_contactControlDistanceSpecifiedField;
        private bool m_isUIBInstalledField;
        private bool m_innerCapillarySpecifiedField;
        private bool m_needleTypeSpecifiedField;
        private bool m_isUIBSignalHostedField;
        private bool m_isUIBSignalHostedSpecifiedField;
        private int m_UIBDigitalTriggerPinForMSDField;
        private bool m_UIBDigitalTriggerPinForMSDSpecifiedField;
        private bool m_isThermostatConfigSpecified;

        /// <summary>
        /// Tray definition lookup used only by GetTrayDefinition; it is created with each instance
        /// and is not touched by OnCopyFrom or the serializer paths.
        /// </summary>
        private TrayDefinitionsBO m_TrayDefinitionsBO = new TrayDefinitionsBO();

        /// <summary>
        /// Builds every nested object before any Update call runs, because those calls read them;
        /// only ThermostatConfig is seeded from defaultData. The explicit Update calls are needed
        /// because every derived flag starts false. The guarded setters of IsThermostatSupported
        /// and TrayIlluminationSupport cascade only when a capability value differs from that
        /// initial default.
        /// </summary>
        internal FractionCollectorConfig (IConfigurationCapability configCapability, bool isInfrastructure, FractionCollectorDeviceCapabilityType deviceCapability,
        FractionCollectorConfig defaultData) : base (configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            m_trayConfigField = new TrayConfigType(isInfrastructure,this, null);
            m_reservedLocationsField = new ReservedLocationsType(isInfrastructure,this, null);
            m_peakDetectorsField = new BindingListWithReadOnlyInterface<PeakDetectorType,IPeakDetector> ();
            m_possiblePumpPartnersField = new BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType> ();
            m_linkedPumpField= new LCDeviceType(isInfrastructure,this, null);
            // A null defaultData passes null to the thermostat object as well, the same way the
            // other nested objects are always built.
            m_thermostatConfig = new ThermostatConfigType(isInfrastructure,this, (defaultData != null) ? defaultData.ThermostatConfig : null);

            // Example: a capability reporting IsThermostatSupported true moves the private
            // property from false to true. That sets IsThermostatInstalledSpecified true, and the
            // OnPropertyChanged override then runs UpdateConfigCapabilities and
            // UpdateIsThermostatConfigSpecified.
            UpdateCapabilitiesBackingFields ();
            UpdateIsThermostatInstalledSpecified ();
            UpdateIsTrayIlluminationInstalled ();
            UpdateLinkedPumpSpecified ();
            UpdateIntoLocationDepthSpecified();
            UpdateAboveLocationDistanceSpecified();
            UpdateContactControlDistanceSpecified();
            UpdateUIBProperties ();
            UpdateIsThermostatConfigSpecified();

            RegisterNestedObject (m_linkedPumpField);
            RegisterNestedObject (m_trayConfigField);
            RegisterNestedObject (m_reservedLocationsField);
            RegisterNestedObjectList (m_peakDetectorsField);
            RegisterNestedObjectList (m_possiblePumpPartnersField);
            RegisterNestedObject (m_thermostatConfig);

            // don't include these to the serializer list
            m_peakDetectorsField.ListChanged += new ListChangedEventHandler (this.peakDetectorsField_ListChanged);
            // Adding, removing or replacing a pump partner re-derives LinkedPumpSpecified from the
            // new count, so the linked pump is written to and read from the serializer only while
            // at least one partner exists.
            m_possiblePumpPartnersField.ListChanged += new ListChangedEventHandler (possiblePumpPartnersField_ListChanged);
        }

        /// <summary>
        /// Ignores the kind of change and simply recomputes the flag from the current count, so
        /// resets and moves are covered as well.
        /// </summary>
        private void possiblePumpPartnersField_ListChanged (Object sender, ListChangedEventArgs e)
        {
            UpdateLinkedPumpSpecified ();
        }

        /// <summary>
        /// Every list change recomputes all five UIB-related properties from scratch by scanning
        /// the whole list, rather than adjusting them for the single item reported in the event.
        /// </summary>
        private void peakDetectorsField_ListChanged (Object sender, ListChangedEventArgs e)
        {
            UpdateUIBProperties ();
        }

        /// <summary>
        /// Runs when the capability object changes after construction. Re-reading the two
        /// capability values lets the guarded private setters cascade into the thermostat-specified
        /// and tray illumination flags only if something actually changed.
        /// </summary>
        protected override void OnCapabilityChange ()
        {
            base.OnCapabilityChange ();
            UpdateCapabilitiesBackingFields ();
        }


        private void UpdateCapabilitiesBackingFields ()
        {
            // DeviceCapability is the base capability cast to the fraction collector type, so both
            // values come from its SupportedFractionCollectorCapabilities.
            IsThermostatSupported = DeviceCapability.SupportedFractionCollectorCapabilities.IsThermostatSupported;
            TrayIlluminationSupport = DeviceCapability.SupportedFractionCollectorCapabilities.TrayIlluminationSupport;
        }

        /// <summary>
        /// True if the Fractioncollector supports an internal thermostat
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        private bool IsThermostatSupported
        {
            get
            {
                return m_isThermostatSupported;
            }
            set
            {
                // Because of this equality guard, a capability that stays false never reaches
                // UpdateIsThermostatInstalledSpecified, which is why the constructor also calls
                // that method directly.
                if (m_isThermostatSupported != value)
                {
                    m_isThermostatSupported = value;
                    UpdateIsThermostatInstalledSpecified ();
                }
            }
        }

        /// <summary>
        /// Mirrors the capability's tray illumination mode. A new value re-evaluates
        /// IsTrayIlluminationInstalled, which also depends on SerialNumber, so a change in either
        /// input produces a fresh result.
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        private TrayIlluminationSupportEnum TrayIlluminationSupport
        {
            get
            {
                return m_trayIlluminationSupport;
            }
            set
            {
                if (m_trayIlluminationSupport != value)
                {
                    m_trayIlluminationSupport = value;
                    UpdateIsTrayIlluminationInstalled ();
                }
            }
        }

        /// <summary>
        /// Converts the serializer's enum to the business enum member by member. The two differ
        /// only in the name of the no-capillary member, No versus ItemNo. Any other value throws,
        /// so an out-of-range number in a serialized document stops OnCopyFromSerializer.
        /// </summary>
        private static InnerCapillaryEnum MapInnerCapillary (Serializer.InnerCapillaryEnum src)
        {
            switch (src)
            {
                case Serializer.InnerCapillaryEnum.Item0_15_MM:
                    return InnerCapillaryEnum.Item0_15_MM;
                case Serializer.InnerCapillaryEnum.Item0_25_MM:
                    return InnerCapillaryEnum.Item0_25_MM;
                case Serializer.InnerCapillaryEnum.Item0_8_MM:
                    return InnerCapillaryEnum.Item0_8_MM;
                case Serializer.InnerCapillaryEnum.No:
                    return InnerCapillaryEnum.ItemNo;
                default:
                    throw new Exception ("Invalid InnerCapillaryEnum");
            }
        }

        /// <summary>
        /// Inverse of the mapping above, used by OnCopyToSerializer. For each of the four members a
        /// round trip returns the value it started from.
        /// </summary>
        private static Serializer.InnerCapillaryEnum MapInnerCapillary (InnerCapillaryEnum src)
        {
            switch (src)
            {
                case InnerCapillaryEnum.Item0_15_MM:
                    return Serializer.InnerCapillaryEnum.Item0_15_MM;
                case InnerCapillaryEnum.Item0_25_MM:
                    return Serializer.InnerCapillaryEnum.Item0_25_MM;
                case InnerCapillaryEnum.Item0_8_MM:
                    return Serializer.InnerCapillaryEnum.Item0_8_MM;
                case InnerCapillaryEnum.ItemNo:
                    return Serializer.InnerCapillaryEnum.No;
                default:
                    throw new Exception ("Invalid InnerCapillaryEnum");
            }
        }

        /// <summary>
        /// Name-for-name mapping of the five needle types from the serializer enum; an unlisted
        /// value throws.
        /// </summary>
        private static NeedleTypeEnum MapNeedleType (Serializer.NeedleTypeEnum src)
        {
            switch (src)
            {
                case Serializer.NeedleTypeEnum.No:
                    return NeedleTypeEnum.No;
                case Serializer.NeedleTypeEnum.Micro:
                    return NeedleTypeEnum.Micro;
                case Serializer.NeedleTypeEnum.Analytical:
                    return NeedleTypeEnum.Analytical;
                case Serializer.NeedleTypeEnum.Semi_Prep:
                    return NeedleTypeEnum.Semi_Prep;
                case Serializer.NeedleTypeEnum.Prep:
                    return NeedleTypeEnum.Prep;
                default:
                    throw new Exception ("Invalid NeedleTypeEnum");
            }
        }

        /// <summary>
        /// Reverse needle type mapping for OnCopyToSerializer; each of the five members maps to the
        /// member with the same name.
        /// </summary>
        private static Serializer.NeedleTypeEnum MapNeedleType (NeedleTypeEnum src)
        {
            switch (src)
            {
                case NeedleTypeEnum.No:
                    return Serializer.NeedleTypeEnum.No;
                case NeedleTypeEnum.Micro:
                    return Serializer.NeedleTypeEnum.Micro;
                case NeedleTypeEnum.Analytical:
                    return Serializer.NeedleTypeEnum.Analytical;
                case NeedleTypeEnum.Semi_Prep:
                    return Serializer.NeedleTypeEnum.Semi_Prep;
                case NeedleTypeEnum.Prep:
                    return Serializer.NeedleTypeEnum.Prep;
                default:
                    throw new Exception ("Invalid NeedleTypeEnum");
            }
        }

        /// <summary>
        /// Maps the four collection orders one to one; an unlisted serializer value throws instead
        /// of falling back to a default order.
        /// </summary>
        private static CollectionOrderEnum MapCollectionOrder (Serializer.CollectionOrderEnum src)
        {
            switch (src)
            {
                case Serializer.CollectionOrderEnum.Row_By_Row:
                    return CollectionOrderEnum.Row_By_Row;
                case Serializer.CollectionOrderEnum.Column_By_Column:
                    return CollectionOrderEnum.Column_By_Column;
                case Serializer.CollectionOrderEnum.Shortest_Path_By_Column:
                    return CollectionOrderEnum.Shortest_Path_By_Column;
                case Serializer.CollectionOrderEnum.Shortest_Path_By_Row:
                    return CollectionOrderEnum.Shortest_Path_By_Row;
                default:
                    throw new Exception ("Invalid CollectionOrderEnum");
            }
        }

        /// <summary>
        /// Reverse collection order mapping used when writing the serializer object.
        /// </summary>
        private static Serializer.CollectionOrderEnum MapCollectionOrder (CollectionOrderEnum src)
        {
            switch (src)
            {
                case CollectionOrderEnum.Row_By_Row:
                    return Serializer.CollectionOrderEnum.Row_By_Row;
                case CollectionOrderEnum.Column_By_Column:
                    return Serializer.CollectionOrderEnum.Column_By_Column;
                case CollectionOrderEnum.Shortest_Path_By_Column:
                    return Serializer.CollectionOrderEnum.Shortest_Path_By_Column;
                case CollectionOrderEnum.Shortest_Path_By_Row:
                    return Serializer.CollectionOrderEnum.Shortest_Path_By_Row;
                default:
                    throw new Exception ("Invalid CollectionOrderEnum");
            }
        }

        /// <summary>
        /// Only the two collection modes are accepted; anything else read from a serializer object
        /// throws.
        /// </summary>
        private static CollectionModeEnum MapCollectionMode (Serializer.CollectionModeEnum src)
        {
            switch (src)
            {
                case Serializer.CollectionModeEnum.Discrete_Fractions:
                    return CollectionModeEnum.Discrete_Fractions;
                case Serializer.CollectionModeEnum.Continous_Flow:
                    return CollectionModeEnum.Continous_Flow;
                default:
                    throw new Exception ("Invalid CollectionModeEnum");
            }
        }

        /// <summary>
        /// Reverse collection mode mapping used when writing the serializer object.
        /// </summary>
        private static Serializer.CollectionModeEnum MapCollectionMode (CollectionModeEnum src)
        {
            switch (src)
            {
                case CollectionModeEnum.Discrete_Fractions:
                    return Serializer.CollectionModeEnum.Discrete_Fractions;
                case CollectionModeEnum.Continous_Flow:
                    return Serializer.CollectionModeEnum.Continous_Flow;
                default:
                    throw new Exception ("Invalid CollectionModeEnum");
            }
        }

        /// <summary>
        /// Maps the three needle movements. The result is assigned to NeedleMovement, whose setter
        /// then re-derives the three distance Specified flags.
        /// </summary>
        private static NeedleMovementEnum MapNeedleMovement (Serializer.NeedleMovementEnum src)
        {
            switch (src)
            {
                case Serializer.NeedleMovementEnum.Into_Location:
                    return NeedleMovementEnum.Into_Location;
                case Serializer.NeedleMovementEnum.Above_Location:
                    return NeedleMovementEnum.Above_Location;
                case Serializer.NeedleMovementEnum.Contact_Control:
                    return NeedleMovementEnum.Contact_Control;
                default:
                    throw new Exception ("Invalid NeedleMovementEnum");
            }
        }

        /// <summary>
        /// Reverse needle movement mapping used when writing the serializer object.
        /// </summary>
        private static Serializer.NeedleMovementEnum MapNeedleMovement (NeedleMovementEnum src)
        {
            switch (src)
            {
                case NeedleMovementEnum.Into_Location:
                    return Serializer.NeedleMovementEnum.Into_Location;
                case NeedleMovementEnum.Above_Location:
                    return Serializer.NeedleMovementEnum.Above_Location;
                case NeedleMovementEnum.Contact_Control:
                    return Serializer.NeedleMovementEnum.Contact_Control;
                default:
                    throw new Exception ("Invalid NeedleMovementEnum");
            }
        }
 
        /// <summary>
        /// A change raises IsThermostatInstalled, which the OnPropertyChanged override turns into a
        /// capability refresh and a new ThermostatConfigSpecified. The thermostat aux and monitor
        /// traces survive OnUpdateConfigCapabilities only while this and
        /// IsThermostatInstalledSpecified are both true.
        /// </summary>
        public bool IsThermostatInstalled
        {
            get {return m_isThermostatInstalledField;}
            set
            {
                if (m_isThermostatInstalledField != value)
                {
                    m_isThermostatInstalledField = value;
                    OnPropertyChanged("IsThermostatInstalled");
                }
            }
        }

        /// <summary>
        /// The installed flag counts as meaningful exactly when the device capability says a
        /// thermostat is supported.
        /// </summary>
        private void UpdateIsThermostatInstalledSpecified ()
        {
            IsThermostatInstalledSpecified = IsThermostatSupported;
        }

        public bool IsThermostatInstalledSpecified
        {
            get {return m_isThermostatInstalledSpecified;}
            private set
            {
                if (m_isThermostatInstalledSpecified != value)
                {
                    m_isThermostatInstalledSpecified = value;
                    OnPropertyChanged("IsThermostatInstalledSpecified");
                }
            }
        }
 
        /// <summary>
        /// When this and IsMSDInstalledSpecified are both true, OnCheckConfigConsistency lowers the
        /// allowed number of peak detectors from 4 to 3.
        /// </summary>
        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public bool IsMSDInstalled
        {
            get {return m_isMSDInstalledField;}
            set
            {
                if (m_isMSDInstalledField != value)
                {
                    m_isMSDInstalledField = value;
                    OnPropertyChanged("IsMSDInstalled");
                }
            }
        }
 
        /// <summary>
        /// MSD installation counts as specified only while at least one peak detector is a UIB.
        /// Without a UIB, IsMSDInstalled has no effect on the detector limit.
        /// </summary>
        public bool IsMSDInstalledSpecified
        {
            get {return IsUIBInstalled;}
        }

        /// <summary>
        /// The guard compares references, so assigning a different object with equal content still
        /// raises LinkedPump; the copy paths instead call CopyFrom on the existing object.
        /// </summary>
        public LCDeviceType LinkedPump
        {
            get {return m_linkedPumpField;}
            set
            {
                if (m_linkedPumpField != value)
                {
                    m_linkedPumpField = value;
                    OnPropertyChanged("LinkedPump");
                }
            }
        }

        ILCDeviceType IFractionCollectorConfiguration.LinkedPump
        {
            get
            {
                return LinkedPump;
            }
        }

        /// <summary>
        /// Example: with an empty partner list the flag becomes false, and OnCopyFromSerializer
        /// then skips reading LinkedPump. With one or more partners it becomes true and the pump is
        /// written and read.
        /// </summary>
        private void UpdateLinkedPumpSpecified ()
        {
            if (PossiblePumpPartners.Count == 0)
            {
                LinkedPumpSpecified = false;
            }
            else
            {
                LinkedPumpSpecified = true;
            }
        }

        public bool LinkedPumpSpecified
        {
            get {return m_linkedPumpSpecifiedField;}
            private set
            {
                if (m_linkedPumpSpecifiedField != value)
                {
                    m_linkedPumpSpecifiedField = value;
                    OnPropertyChanged("LinkedPumpSpecified");
                }
            }
        }

        public InnerCapillaryEnum InnerCapillary
        {
            get {return m_innerCapillaryField;}
            set
            {
                if (m_innerCapillaryField != value)
                {
                    m_innerCapillaryField = value;
                    OnPropertyChanged("InnerCapillary");
                }
            }
        }
 
        /// <summary>
        /// Not derived: set only when copying from another instance or a serializer object, and
        /// written back unchanged by OnCopyToSerializer.
        /// </summary>
        public bool InnerCapillarySpecified
        {
            get {return m_innerCapillarySpecifiedField;}
            private set
            {
                if (m_innerCapillarySpecifiedField != value)
                {
                    m_innerCapillarySpecifiedField = value;
                    OnPropertyChanged("InnerCapillarySpecified");
                }
            }
        }

        public NeedleTypeEnum NeedleType
        {
            get {return m_needleTypeField;}
            set
            {
                if (m_needleTypeField != value)
                {
                    m_needleTypeField = value;
                    OnPropertyChanged("NeedleType");
                }
            }
        }

        /// <summary>
        /// Like InnerCapillarySpecified, this flag is only copied in and out and is never computed
        /// from other settings.
        /// </summary>
        public bool NeedleTypeSpecified
        {
            get {return m_needleTypeSpecifiedField;}
            private set
            {
                if (m_needleTypeSpecifiedField != value)
                {
                    m_needleTypeSpecifiedField = value;
                    OnPropertyChanged("NeedleTypeSpecified");
                }
            }
        }

        /// <summary>
        /// The tray configuration object is created once in the constructor and changed in place by
        /// the copy paths and the serializer repair step; there is no setter to replace it.
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public TrayConfigType TrayConfig
        {
            get
            {
                return m_trayConfigField;
            }
        }

        ITrayConfig IFractionCollectorConfiguration.TrayConfig
        {
            get
            {
                return TrayConfig;
            }
        }

        /// <summary>
        /// The same instance lasts for the object's lifetime. Its three lists are mirrored as text
        /// by ReservedRows, ReservedColumns and ReservedSingleLocations, and those setters and the
        /// copy methods keep both sides in step.
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public ReservedLocationsType ReservedLocations
        {
            get
            {
                return m_reservedLocationsField;
            }
        }

        IReservedLocations IFractionCollectorConfiguration.ReservedLocations
        {
            get
            {
                return ReservedLocations;
            }
        }
        
        /// <summary>
        /// The only collection marked for limit checks and reports. Callers edit the returned
        /// InnerList, which is the list behind the read-only view handed to
        /// IFractionCollectorConfiguration callers.
        /// </summary>
        [NoLimitCheck (false)]
        [IncludeIntoReport (true)]
        public BindingList<PeakDetectorType> PeakDetectors
        {
            get
            {
                return m_peakDetectorsField.InnerList;
            }
        }

        IReadOnlyBindingList<IPeakDetector> IFractionCollectorConfiguration.PeakDetectors
        {
            get
            {
                return m_peakDetectorsField;
            }
        }

        /// <summary>
        /// Its count decides LinkedPumpSpecified. It is excluded from limit checks and reports like
        /// the other nested collections.
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public BindingList<LCDeviceType> PossiblePumpPartners
        {
            get
            {
                return m_possiblePumpPartnersField.InnerList;
            }
        }

        IReadOnlyBindingList<ILCDeviceType> IFractionCollectorConfiguration.PossiblePumpPartners
        {
            get
            {
                return m_possiblePumpPartnersField;
            }
        }

        /// <summary>
        /// OnCheckConfigConsistency reports an error for values below 0.0 or above 100.0. Unlike
        /// the needle distances, this check always runs.
        /// </summary>
        public double TubeVolume
        {
            get {return m_tubeVolumeField;}
            set
            {
                if (m_tubeVolumeField != value)
                {
                    m_tubeVolumeField = value;
                    OnPropertyChanged("TubeVolume");
                }
            }
        }

        /// <summary>
        /// Validated against the same 0.0 to 100.0 range as TubeVolume, regardless of needle
        /// movement.
        /// </summary>
        public double TubeHeight
        {
            get {return m_tubeHeightField;}
            set
            {
                if (m_tubeHeightField != value)
                {
                    m_tubeHeightField = value;
                    OnPropertyChanged("TubeHeight");
                }
            }
        }

        public CollectionOrderEnum CollectionOrder
        {
            get {return m_collectionOrderField;}
            set
            {
                if (m_collectionOrderField != value)
                {
                    m_collectionOrderField = value;
                    OnPropertyChanged("CollectionOrder");
                }
            }
        }

        public CollectionModeEnum CollectionMode
        {
            get {return m_collectionModeField;}
            set
            {
                if (m_collectionModeField != value)
                {
                    m_collectionModeField = value;
                    OnPropertyChanged("CollectionMode");
                }
            }
        }

        /// <summary>
        /// Example: switching to Above_Location sets AboveLocationDistanceSpecified true and the
        /// other two flags false before NeedleMovement is announced, so listeners already see
        /// consistent flags. Validation and the serializer then treat only AboveLocationDistance as
        /// meaningful.
        /// </summary>
        public NeedleMovementEnum NeedleMovement
        {
            get {return m_needleMovementField;}
            set
            {
                if (m_needleMovementField != value)
                {
                    m_needleMovementField = value;
                    UpdateIntoLocationDepthSpecified();
                    UpdateAboveLocationDistanceSpecified();
                    UpdateContactControlDistanceSpecified();
                    OnPropertyChanged("NeedleMovement");
                }
            }
        }

        /// <summary>
        /// Only meaningful when NeedleMovement is Into_Location, in which case validation requires
        /// 0.0 to 10.0 inclusive. The value itself is kept and serialized in every movement mode.
        /// </summary>
        public double IntoLocationDepth
        {
            get {return m_intoLocationDepthField;}
            set
            {
                if (m_intoLocationDepthField != value)
                {
                    m_intoLocationDepthField = value;
                    OnPropertyChanged("IntoLocationDepth");
                }
            }
        }

        /// <summary>
        /// Exactly one of the three distance flags is true for each of the three movement values,
        /// since each update method tests for a different member.
        /// </summary>
        private void UpdateIntoLocationDepthSpecified()
        {
            if (m_needleMovementField == NeedleMovementEnum.Into_Location)
            {
                IntoLocationDepthSpecified = true;
            }
            else
            {
                IntoLocationDepthSpecified = false;
            }
        }

        public bool IntoLocationDepthSpecified
        {
            get {return m_intoLocationDepthSpecifiedField;}
            private set
            {
                if (m_intoLocationDepthSpecifiedField != value)
                {
                    m_intoLocationDepthSpecifiedField = value;
                    OnPropertyChanged("IntoLocationDepthSpecified");
                }
            }
        }

        /// <summary>
        /// Checked against 0.0 to 10.0 inclusive only while NeedleMovement is Above_Location.
        /// </summary>
        public double AboveLocationDistance
        {
            get {return m_aboveLocationDistanceField;}
            set
            {
                if (m_aboveLocationDistanceField != value)
                {
                    m_aboveLocationDistanceField = value;
                    OnPropertyChanged("AboveLocationDistance");
                }
            }
        }

        private void UpdateAboveLocationDistanceSpecified()
        {
            if (m_needleMovementField == NeedleMovementEnum.Above_Location)
            {
                AboveLocationDistanceSpecified = true;
            }
            else
            {
                AboveLocationDistanceSpecified = false;
            }
        }

        public bool AboveLocationDistanceSpecified
        {
            get {return m_aboveLocationDistanceSpecifiedField;}
            private set
            {
                if (m_aboveLocationDistanceSpecifiedField != value)
                {
                    m_aboveLocationDistanceSpecifiedField = value;
                    OnPropertyChanged("AboveLocationDistanceSpecified");
                }
            }
        }

        /// <summary>
        /// Unlike the other two distances it may be negative: validation accepts -3.0 to 3.0
        /// inclusive while NeedleMovement is Contact_Control.
        /// </summary>
        public double ContactControlDistance
        {
            get {return m_contactControlDistanceField;}
            set
            {
                if (m_contactControlDistanceField != value)
                {
                    m_contactControlDistanceField = value;
                    OnPropertyChanged("ContactControlDistance");
                }
            }
        }

        private void UpdateContactControlDistanceSpecified()
        {
            if (m_needleMovementField == NeedleMovementEnum.Contact_Control)
            {
                ContactControlDistanceSpecified = true;
            }
            else
            {
                ContactControlDistanceSpecified = false;
            }
        }

        public bool ContactControlDistanceSpecified
        {
            get {return m_contactControlDistanceSpecifiedField;}
            private set
            {
                if (m_contactControlDistanceSpecifiedField != value)
                {
                    m_contactControlDistanceSpecifiedField = value;
                    OnPropertyChanged("ContactControlDistanceSpecified");
                }
            }
        }

        /// <summary>
        /// Display metadata only. The attributes exclude it from limit checks and reports, and the
        /// serializer object does not carry it.
        /// </summary>
        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeVolume_Unit
        {
            get {return m_tubeVolume_UnitField;}
            set
            {
                if (m_tubeVolume_UnitField != value)
                {
                    m_tubeVolume_UnitField = value;
                    OnPropertyChanged("TubeVolume_Unit");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeVolume_FormatString
        {
            get {return m_tubeVolume_FormatStringField;}
            set
            {
                if (m_tubeVolume_FormatStringField != value)
                {
                    m_tubeVolume_FormatStringField = value;
                    OnPropertyChanged("TubeVolume_FormatString");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeVolume_InputMask
        {
            get {return m_tubeVolume_InputMaskField;}
            set
            {
                if (m_tubeVolume_InputMaskField != value)
                {
                    m_tubeVolume_InputMaskField = value;
                    OnPropertyChanged("TubeVolume_InputMask");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeHeight_Unit
        {
            get {return m_tubeHeight_UnitField;}
            set
            {
                if (m_tubeHeight_UnitField != value)
                {
                    m_tubeHeight_UnitField = value;
                    OnPropertyChanged("TubeHeight_Unit");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeHeight_FormatString
        {
            get {return m_tubeHeight_FormatStringField;}
            set
            {
                if (m_tubeHeight_FormatStringField != value)
                {
                    m_tubeHeight_FormatStringField = value;
                    OnPropertyChanged("TubeHeight_FormatString");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string TubeHeight_InputMask
        {
            get {return m_tubeHeight_InputMaskField;}
            set
            {
                if (m_tubeHeight_InputMaskField != value)
                {
                    m_tubeHeight_InputMaskField = value;
                    OnPropertyChanged("TubeHeight_InputMask");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string IntoLocationDepth_Unit
        {
            get {return m_intoLocationDepth_UnitField;}
            set
            {
                if (m_intoLocationDepth_UnitField != value)
                {
                    m_intoLocationDepth_UnitField = value;
                    OnPropertyChanged("IntoLocationDepth_Unit");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string IntoLocationDepth_FormatString
        {
            get {return m_intoLocationDepth_FormatStringField;}
            set
            {
                if (m_intoLocationDepth_FormatStringField != value)
                {
                    m_intoLocationDepth_FormatStringField = value;
                    OnPropertyChanged("IntoLocationDepth_FormatString");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string IntoLocationDepth_InputMask
        {
            get {return m_intoLocationDepth_InputMaskField;}
            set
            {
                if (m_intoLocationDepth_InputMaskField != value)
                {
                    m_intoLocationDepth_InputMaskField = value;
                    OnPropertyChanged("IntoLocationDepth_InputMask");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string AboveLocationDistance_Unit
        {
            get {return m_aboveLocationDistance_UnitField;}
            set
            {
                if (m_aboveLocationDistance_UnitField != value)
                {
                    m_aboveLocationDistance_UnitField = value;
                    OnPropertyChanged("AboveLocationDistance_Unit");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string AboveLocationDistance_FormatString
        {
            get {return m_aboveLocationDistance_FormatStringField;}
            set
            {
                if (m_aboveLocationDistance_FormatStringField != value)
                {
                    m_aboveLocationDistance_FormatStringField = value;
                    OnPropertyChanged("AboveLocationDistance_FormatString");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string AboveLocationDistance_InputMask
        {
            get {return m_aboveLocationDistance_InputMaskField;}
            set
            {
                if (m_aboveLocationDistance_InputMaskField != value)
                {
                    m_aboveLocationDistance_InputMaskField = value;
                    OnPropertyChanged("AboveLocationDistance_InputMask");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string ContactControlDistance_Unit
        {
            get {return m_contactControlDistance_UnitField;}
            set
            {
                if (m_contactControlDistance_UnitField != value)
                {
                    m_contactControlDistance_UnitField = value;
                    OnPropertyChanged("ContactControlDistance_Unit");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string ContactControlDistance_FormatString
        {
            get {return m_contactControlDistance_FormatStringField;}
            set
            {
                if (m_contactControlDistance_FormatStringField != value)
                {
                    m_contactControlDistance_FormatStringField = value;
                    OnPropertyChanged("ContactControlDistance_FormatString");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public string ContactControlDistance_InputMask
        {
            get {return m_contactControlDistance_InputMaskField;}
            set
            {
                if (m_contactControlDistance_InputMaskField != value)
                {
                    m_contactControlDistance_InputMaskField = value;
                    OnPropertyChanged("ContactControlDistance_InputMask");
                }
            }
        }

        IThermostatConfigType IFractionCollectorConfiguration.ThermostatConfig
        {
            get
            {
                return ThermostatConfig;
            }
        }

        /// <summary>
        /// Read-only like TrayConfig. Copy paths update its contents in place; the serializer paths
        /// do so only while ThermostatConfigSpecified is true.
        /// </summary>
        public ThermostatConfigType ThermostatConfig
        {
            get
            {
                return m_thermostatConfig;
            }
        }

        /// <summary>
        /// Example: a supported thermostat that is not installed gives false, so OnCopyToSerializer
        /// writes a null ThermostatConfig and OnCopyFromSerializer ignores the stored one.
        /// </summary>
        private void UpdateIsThermostatConfigSpecified ()
        {
            ThermostatConfigSpecified = IsThermostatInstalledSpecified && IsThermostatInstalled;
        }

        public bool ThermostatConfigSpecified
        {
            get {return m_isThermostatConfigSpecified;}
            private set
            {
                if (m_isThermostatConfigSpecified != value)
                {
                    m_isThermostatConfigSpecified = value;
                    OnPropertyChanged("ThermostatConfigSpecified");
                }
            }
        }

        /// <summary>
        /// Recomputed when the capability mode changes and, through the OnPropertyChanged override,
        /// when SerialNumber changes.
        /// </summary>
        private void UpdateIsTrayIlluminationInstalled ()
        {
            IsTrayIlluminationInstalled = this.IsTrayIlluminationSupported (SerialNumber);
        }

        /// <summary>
        /// The Always mode returns true and any unhandled mode returns false. Only
        /// SerialNumberDependent looks at the serial text, and exceptions raised while inspecting
        /// it count as unsupported.
        /// </summary>
        private bool IsTrayIlluminationSupported (string strSerialNumber)
        {
            // check version bit first
            bool isTrayVersion = false;      
         
            // check tray illumination support by serial number ...
            Int32 intSerialNumber = 0;
            switch (TrayIlluminationSupport)
            {
                case TrayIlluminationSupportEnum.Always:
                    return true;
                case TrayIlluminationSupportEnum.SerialNumberDependent:
                    // G1364-38815 Serial number can be null
                    if (strSerialNumber == null)
                    {
                        return false;
                    }
                    // Later steps read index 2 and take the text from index 5 onward, so only a
                    // serial of exactly 10 characters is considered; any other length counts as
                    // unsupported.
                    if (strSerialNumber.Length != 10)
                    {
                        return false;
                    }
                    
                    // check version bit first, may be unreliable depending on (mis)calibration of TCC board
                    try
                    {
                        // A letter at index 2 settles the answer as true without looking at the
                        // numeric tail.
                        if (Char.IsLetter (strSerialNumber, 2))
                        {
                            isTrayVersion = true;
                        }
                        else
                        {
                            // Example: if the last five characters are "55000" the parse gives
                            // 55000 and the result is true; "54999" gives false. A tail that does
                            // not parse as an integer also gives false.
                            if (Int32.TryParse (strSerialNumber.Substring (5), out intSerialNumber))			// In Japan serial numbers may not be integer
                            {
                                if (intSerialNumber >= 55000)	
                                    isTrayVersion = true;
                                else
                                {
                                    isTrayVersion = false;
                                }
                            }
                            else
                            {
                                isTrayVersion = false;
                            }
                        }	
                    }
                    catch (Exception ex)
                    {
                        if (ex != null)
                            isTrayVersion = false;
                    }	
                    break;
                default:
                    return false;                               // no support defined
            }
            return isTrayVersion;
        }

        public bool IsTrayIlluminationInstalled
        {
            get {return m_isTrayIlluminationInstalled;}
            private set
            {
                if (m_isTrayIlluminationInstalled != value)
                {
                    m_isTrayIlluminationInstalled = value;
                    OnPropertyChanged("IsTrayIlluminationInstalled");
                }
            }
        }

        /// <summary>
        /// Scans all detectors. IsUIBInstalled becomes true if any detector is a UIB. The hosted
        /// flag and the trigger pin are taken from the last detector that specifies them, because
        /// later matches overwrite earlier ones.
        /// </summary>
        private void UpdateUIBProperties ()
        {
            bool isUIBInstalled = false;
            bool isUIBSignalHostedSpecified = false;
            bool isUIBSignalHosted = false;
            bool UIBDigitalTriggerPinForMSDSpecified = false;
            // Fallback pin published when no detector specifies one; it is still written to
            // UIBDigitalTriggerPinForMSD with its Specified flag false.
            int UIBDigitalTriggerPinForMSD = 12;

            foreach (PeakDetectorType peakDetector in m_peakDetectorsField)
            {
                if (peakDetector.IsUIB)
                {
                    isUIBInstalled = true;
                }
                if (peakDetector.IsUIBSignalHostedSpecified)
                {
                    isUIBSignalHostedSpecified = true;
                    isUIBSignalHosted = peakDetector.IsUIBSignalHosted;
                }
                if (peakDetector.UIBDigitalTriggerPinForMSDSpecified)
                {
                    UIBDigitalTriggerPinForMSDSpecified = true;
                    UIBDigitalTriggerPinForMSD = peakDetector.UIBDigitalTriggerPinForMSD;
                }
            }
            // Results are applied only after the scan so each guarded setter fires at most once
            // per recompute. A changed IsUIBSignalHosted also triggers a capability refresh
            // through the OnPropertyChanged override.
            IsUIBInstalled = isUIBInstalled;
            IsUIBSignalHostedSpecified = isUIBSignalHostedSpecified;
            IsUIBSignalHosted = isUIBSignalHosted;
            this.UIBDigitalTriggerPinForMSDSpecified = UIBDigitalTriggerPinForMSDSpecified;
            this.UIBDigitalTriggerPinForMSD = UIBDigitalTriggerPinForMSD;
        }

        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public bool IsUIBInstalled
        {
            get {return m_isUIBInstalledField;}
            private set
            {
                if (m_isUIBInstalledField != value)
                {
                    m_isUIBInstalledField = value;
                    OnPropertyChanged("IsUIBInstalled");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public bool IsUIBSignalHosted
        {
            get {return m_isUIBSignalHostedField;}
            private set
            {
                if (m_isUIBSignalHostedField != value)
                {
                    m_isUIBSignalHostedField = value;
                    OnPropertyChanged("IsUIBSignalHosted");
                }
            }
        }

        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public bool IsUIBSignalHostedSpecified
        {
            get {return m_isUIBSignalHostedSpecifiedField;}
            private set
            {
                if (m_isUIBSignalHostedSpecifiedField != value)
                {
                    m_isUIBSignalHostedSpecifiedField = value;
                    OnPropertyChanged("IsUIBSignalHostedSpecified");
                }
            }
        }

        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public int UIBDigitalTriggerPinForMSD
        {
            get {return m_UIBDigitalTriggerPinForMSDField;}
            private set
            {
                if (m_UIBDigitalTriggerPinForMSDField != value)
                {
                    m_UIBDigitalTriggerPinForMSDField = value;
                    OnPropertyChanged("UIBDigitalTriggerPinForMSD");
                }
            }
        }

        [NoLimitCheck (true)]
        [IncludeIntoReport (false)]
        public bool UIBDigitalTriggerPinForMSDSpecified
        {
            get {return m_UIBDigitalTriggerPinForMSDSpecifiedField;}
            private set
            {
                if (m_UIBDigitalTriggerPinForMSDSpecifiedField != value)
                {
                    m_UIBDigitalTriggerPinForMSDSpecifiedField = value;
                    OnPropertyChanged("UIBDigitalTriggerPinForMSDSpecified");
                }
            }
        }

        /// <summary>
        /// Accepts free text such as "a1; b2". The field is stored first, then rebuilt from the
        /// parsed list, and only then is the change raised, so listeners read the normalized text.
        /// </summary>
        public string ReservedSingleLocations
        {
            get {return m_reservedSingleLocations;}
            set
            {
                if (m_reservedSingleLocations != value)
                {
                    m_reservedSingleLocations = value;
                    // Example: "a1; b2" parses into two single-location objects and the field
                    // becomes "A1,B2". Text that fails parsing leaves the list untouched and the
                    // raw text stored.
                    UpdateReservedSingleLocations (value);
                    OnPropertyChanged("ReservedSingleLocations");
                }
            }
        }

        /// <summary>
        /// Replaces the whole SingleLocations list on success rather than merging with it, so
        /// entries missing from the new text are dropped.
        /// </summary>
        private void UpdateReservedSingleLocations (string reservedSingleLocations)
        {
            string[] values;
            if (StringToReservedSingleLocationValues (reservedSingleLocations, out values))
            {
                ReservedLocations.SingleLocations.Clear ();
                foreach (string value in values)
                {
                    ReservedLocationsSingleLocationType loc = new ReservedLocationsSingleLocationType (false, this, null);
                    loc.Value = value;
                    ReservedLocations.SingleLocations.Add (loc);
                }
                // Writes the backing field directly, bypassing the setter, so this normalization
                // raises no second change event and does not reparse.
                m_reservedSingleLocations = ReservedSingleLocationsToString (ReservedLocations.SingleLocations);
            }
        }

        /// <summary>
        /// Same flow as ReservedSingleLocations. Ranges are expanded, so "a-c" becomes the rows A,
        /// B and C and the text becomes "A,B,C".
        /// </summary>
        public string ReservedRows
        {
            get {return m_reservedRows;}
            set
            {
                if (m_reservedRows != value)
                {
                    m_reservedRows = value;
                    UpdateReservedRows (value);
                    OnPropertyChanged("ReservedRows");
                }
            }
        }

        /// <summary>
        /// Clears and refills ReservedLocations.Rows with one object per expanded row letter, then
        /// stores the normalized text without raising an event.
        /// </summary>
        private void UpdateReservedRows (string reservedRows)
        {
            string[] values;
            if (StringToReservedRowValues (reservedRows, out values))
            {
                ReservedLocations.Rows.Clear ();
                foreach (string value in values)
                {
                    ReservedLocationsRowType row = new ReservedLocationsRowType (false, this, null);
                    row.Value = value;
                    ReservedLocations.Rows.Add (row);
                }
                m_reservedRows = ReservedRowsToString (ReservedLocations.Rows);
            }
        }

        /// <summary>
        /// Same flow as the other two reserved texts. "5-3, 7" becomes columns 3, 4, 5 and 7 and
        /// the text becomes "3,4,5,7".
        /// </summary>
        public string ReservedColumns
        {
            get {return m_reservedColumns;}
            set
            {
                if (m_reservedColumns != value)
                {
                    m_reservedColumns = value;
                    UpdateReservedColumns (value);
                    OnPropertyChanged("ReservedColumns");
                }
            }
        }

        /// <summary>
        /// Clears and refills ReservedLocations.Columns with one object per expanded column number,
        /// then stores the normalized text without raising an event.
        /// </summary>
        private void UpdateReservedColumns (string reservedColumns)
        {
            string[] values;
            if (StringToReservedColumnValues (reservedColumns, out values))
            {
                ReservedLocations.Columns.Clear ();
                foreach (string value in values)
                {
                    ReservedLocationsColumnType column = new ReservedLocationsColumnType (false, this, null);
                    column.Value = value;
                    ReservedLocations.Columns.Add (column);
                }
                m_reservedColumns = ReservedColumnsToString (ReservedLocations.Columns);
            }
        }

        /// <summary>
        /// Adds to the base errors: detector count and content, UIB uniqueness, the range of each
        /// active needle distance, tube limits, and whether the stored reserved texts still parse.
        /// Each problem is recorded on the object and property it concerns.
        /// </summary>
        protected override void OnCheckConfigConsistency (IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency (context, errors);

            int numUIBs = 0;
            // Example: with a UIB present and IsMSDInstalled true the limit is 3, so a fourth
            // detector at index 3 gets the count error; otherwise four detectors are accepted.
            int maxPeakDetectors = (IsMSDInstalledSpecified && IsMSDInstalled) ? 3 : 4;

            for (int i = 0; i < m_peakDetectorsField.Count; i++)
            {
                // Detectors past the limit get only the count error and skip the name, serial,
                // support and UIB checks, so a surplus UIB is not counted.
                if (i > maxPeakDetectors - 1)
                {
                    string message = string.Format (FractionCollectorConfigResources.Validation_OnlyPeakDetectorsAllowed, maxPeakDetectors);
                    errors.Add (new BOValidationError ("ModuleType", message, m_peakDetectorsField[i], Root));
                }
                else
                {
                    bool hasError = false;
                    if (m_peakDetectorsField[i].IsUIB)
                    {
                        numUIBs++;
                    }
                    if (string.IsNullOrEmpty (m_peakDetectorsField[i].ModuleType))
                    {
                        errors.Add (new BOValidationError ("ModuleType", FractionCollectorConfigResources.Validation_ErrorNoDetectorNameSet, m_peakDetectorsField[i], Root));
                        hasError = true;
                    }
                    if (string.IsNullOrEmpty (m_peakDetectorsField[i].SerialNumber))
                    {
                        errors.Add (new BOValidationError ("SerialNumber", FractionCollectorConfigResources.Validation_ErrorNoSerialNumberSet, m_peakDetectorsField[i], Root));
                        hasError = true;
                    }
                    if (!hasError)
                    {
                        bool isSupported = false;
                        // Support is a prefix test, so any detector ModuleType that starts with a
                        // supported ModuleType passes. A failure reuses the missing-name message.
                        foreach (PeakDetectorCapabilityType capability in DeviceCapability.SupportedPeakDetectors)
                        {
                            if (m_peakDetectorsField[i].ModuleType.StartsWith (capability.ModuleType))
                            {
                                isSupported = true;
                            }
                        }
                        if (!isSupported)
                        {
                            errors.Add (new BOValidationError ("ModuleType", FractionCollectorConfigResources.Validation_ErrorNoDetectorNameSet, m_peakDetectorsField[i], Root));
                        }

                        // serial numbers must be unique
                        for (int j = i + 1; j < m_peakDetectorsField.Count; j++)
                        {
                            // Each equal pair flags both members. Example: three detectors with
                            // the same serial produce six errors, because the pairs (0,1), (0,2)
                            // and (1,2) are each reported twice.
                            if (m_peakDetectorsField[i].SerialNumber == m_peakDetectorsField[j].SerialNumber)
                            {
                                errors.Add (new BOValidationError ("SerialNumber", FractionCollectorConfigResources.Validation_ErrorSerialNumberIsNotUnique, m_peakDetectorsField[i], Root));
                                errors.Add (new BOValidationError ("SerialNumber", FractionCollectorConfigResources.Validation_ErrorSerialNumberIsNotUnique, m_peakDetectorsField[j], Root));
                            }
                        }
                    }
                }
            }

            // only one UIB allowed
            if (numUIBs > 1)
            {
                // With two UIBs inside the limit, both receive the error, because the whole list
                // is walked again rather than only the later entries.
                for (int i = 0; i < m_peakDetectorsField.Count; i++)
                {
                    if (m_peakDetectorsField[i].IsUIB)
                    {
                        errors.Add (new BOValidationError ("ModuleType", FractionCollectorConfigResources.Validation_ErrorOnlyOneUIBAllowed, m_peakDetectorsField[i], Root));
                    }
                }
            }

            // Only the distance matching the current NeedleMovement is checked, so an out-of-range
            // value for an inactive mode passes validation.
            if (IntoLocationDepthSpecified)
            {
                if (IntoLocationDepth < 0.0 || IntoLocationDepth > 10.0)
                {
                    errors.Add (new BOValidationError ("IntoLocationDepth", string.Format (FractionCollectorConfigResources.Validation_ErrorIntoLocationDepthLimit, 0, 10.0), this, Root));
                }
            }
            if (AboveLocationDistanceSpecified)
            {
                if (AboveLocationDistance < 0.0 || AboveLocationDistance > 10.0)
                {
                    errors.Add (new BOValidationError ("AboveLocationDistance", string.Format (FractionCollectorConfigResources.Validation_ErrorAboveLocationDistanceLimit, 0, 10.0), this, Root));
                }
            }
            if (ContactControlDistanceSpecified)
            {
                if (ContactControlDistance < -3.0 || ContactControlDistance > 3.0)
                {
                    errors.Add (new BOValidationError ("ContactControlDistance", string.Format (FractionCollectorConfigResources.Validation_ErrorContactControlDistanceLimit, -3.0, 3.0), this, Root));
                }
            }
            // Both limits are inclusive, so 0.0 and 100.0 pass while 100.1 fails.
            if (TubeHeight < 0.0 || TubeHeight > 100.0)
            {
                errors.Add (new BOValidationError ("TubeHeight", string.Format (FractionCollectorConfigResources.Validation_ErrorTubeHeightLimit, 0.0, 100.0), this, Root));
            }
            if (TubeVolume < 0.0 || TubeVolume > 100.0)
            {
                errors.Add (new BOValidationError ("TubeVolume", string.Format (FractionCollectorConfigResources.Validation_ErrorTubeVolumeLimit, 0.0, 100.0), this, Root));
            }

            // The stored texts are reparsed here because a setter that failed to parse leaves
            // invalid text in place without raising an error; the parsed output is discarded.
            string[] values;
            if (!StringToReservedRowValues (m_reservedRows, out values))
            {
                errors.Add (new BOValidationError ("ReservedRows", FractionCollectorConfigResources.Validation_ErrorReservedRows, this, Root));
            }
            if (!StringToReservedColumnValues (m_reservedColumns, out values))
            {
                errors.Add (new BOValidationError ("ReservedColumns", FractionCollectorConfigResources.Validation_ErrorReservedColumns, this, Root));
            }
            if (!StringToReservedSingleLocationValues (m_reservedSingleLocations, out values))
            {
                errors.Add (new BOValidationError ("ReservedSingleLocations", FractionCollectorConfigResources.Validation_ErrorReservedSingleLocations, this, Root));
            }
        }

        #region HelperMethods

        /// <summary>
        /// Tries the vial pattern first, then the tray position pattern. Example: "2-18" matches
        /// the vial pattern with module 2 and vial 18, while "P1-B-3" matches the position pattern
        /// with unit 1, row B and column 3 and no module.
        /// </summary>
        public static Match GetLocationMatch (string strVial)
        {
            // try to detect location
            Match m;
            // check for normal vial number (only vial number or tray with vial number):
            // 15
            // 2-18
            // 2-Vial 18
            // Patch for French language: 2-Flacon 123
            // check for normal xy-Positions (only xy numbers or tray with xy numbers):
            // P2-2-A1
            // PA1
            // PA-1
            // PA:1
            // A1
            // A-1
            // A-Ap1
            // Patch for French language: A-Pla13, Pla13, PlA13

            if ((m = Regex.Match (strVial, "^\\s*((((?<module>\\d)\\s*-?)?" +
                "\\s*((?i:Vial)|(?i:" + FractionCollectorConfigResources.String_VialPrefix + ")))" +		// Patch for French
                "|(((?<module>\\d)\\s*-)\\s*((?i:Vial)|(?i:" + FractionCollectorConfigResources.String_VialPrefix + "))?))?" +	// Patch for French
                "\\s*(?<vial>\\d+)$")).Success == false)
            {
                // check for xy-Positions
                if ((m = Regex.Match (strVial, "^\\s*(((?<module>\\d)\\s*-\\s*P?)" +
                    "|((?<module>\\d)\\s*P)|(P?))(?<unit>\\d)" +
                    "\\s*((-\\s*(?<row>[0-9][0-9]?)\\s*[-:])|(-?\\s*(?<row>[A-Z][A-Z]?)\\s*[-:]?))" +
                    "\\s*(?<column>\\d+)$", RegexOptions.IgnoreCase)).Success == false)
                {
                    // On failure the unsuccessful Match is still returned. It has no vial or unit
                    // captures, so LocationMatchToTrayLocationType turns it into null.
                    return m;

                }
            }
            // On success the caller tells the two forms apart by which named groups captured, not
            // by a flag.
            return m;
        }

        /// <summary>
        /// Parses the firmware form: either a bare run of digits, or four comma-separated numbers
        /// for tray, unit, row and column. Example: "1, 2, 3, 4" yields tray 1, unit 2, row 3 and
        /// column 4.
        /// </summary>
        public static Match GetFWParamsMatch (string paramsString)
        {
            Match m;
            // The digits are optional, so an empty string matches with an empty vial capture,
            // which MatchVialToVialPos turns into -1.
            if ((m = Regex.Match (paramsString, "^(?<vial>\\d*)$")).Success == false)
            {
                // check for xy-Positions
                if ((m = Regex.Match (paramsString, "^(?<tray>\\d*),\\s?(?<unit>\\d*),\\s?(?<row>\\d*),\\s?(?<column>\\d*)\\s*$", RegexOptions.IgnoreCase)).Success == false)
                {
                    return m;
                }
            }
            return m;
        }

        /// <summary>
        /// Recognizes "[[tray-unit-row-column]]" first and then "[[vial]]". Neither pattern is
        /// anchored, so the bracket form may appear inside longer text.
        /// </summary>
        public static Match GetIntermediateMatch (string intermediateString)
        {
            Match m;
            if ((m = Regex.Match (intermediateString, "\\[\\[(?<tray>\\d*)-(?<unit>\\d*)-(?<row>\\d*)-(?<column>\\d*)\\]\\]")).Success == false)
            {
                if ((m = Regex.Match (intermediateString, "\\[\\[(?<vial>\\d*)\\]\\]")).Success == false)
                    return m;
            }
            return m;
        }

        /// <summary>
        /// Returns null unless unit, row and column all captured. A tray defaults to 1 because only
        /// the firmware and intermediate patterns have a tray group.
        /// </summary>
        internal static XYLocationType MatchXYToXYLocationType (Match match)
        {
            // is tray position given
            if (match.Groups["unit"].Captures.Count <= 0 || match.Groups["row"].Captures.Count <= 0 || match.Groups["column"].Captures.Count <= 0)
            {
                return null;
            }
            XYLocationType loc = new XYLocationType ();

            if (match.Groups["tray"].Captures.Count > 0)
            {
                // tray given
                loc.Tray = Int32.Parse (match.Groups["tray"].Captures[0].Value);
            }
            else
            {
                loc.Tray = 1;
            }
            loc.Unit = Int32.Parse (match.Groups["unit"].Captures[0].Value);

            string strRow = match.Groups["row"].Captures[0].Value;
            // A two-character row containing a letter must repeat the same letter: "AA" passes,
            // while "AB", and "aA" (which passes the case-insensitive regex), give null.
            if (strRow.Length == 2)
            {
                // check if its valid, because pattern expl. PCa and PcA is valid, but only Pcc or PCC allowed

                if (Char.IsLetter (strRow[0]) || Char.IsLetter (strRow[1]))
                {
                    if (strRow[0] != strRow[1])
                    {
                        return null;
                    }
                }
            }

            // is it a rownumber instead of a row letter
            if (Char.IsDigit (strRow[0]))
            {
                // yes, just a number:
                try
                {
                    // A numeric row is used as is. Example: the firmware form "1, 2, 12, 4" gives
                    // row 12.
                    loc.Row = Int32.Parse (strRow);
                }
                catch (Exception)
                {
                    return null;
                }
                // fractioncollector.bo.serializer only needs a rownumber
            }
            else
            {
                // no, check for uppercase letters
                if (strRow[0] >= 'A' && strRow[0] <= 'Z')
                {
                    // Letters count from 1, and doubled letters continue after Z. Example: "B"
                    // gives 2 and "BB" gives 2 + 26 = 28.
                    switch (strRow.Length)
                    {
                        case 1:
                            loc.Row = strRow[0] - 'A' + 1;
                            break;
                        case 2:
                            loc.Row = strRow[0] - 'A' + 26 + 1;
                            break;
                        default:
                            break;
                    }
                }
			    else if (strRow[0] >= 'a' && strRow[0] <= 'z')
			    {
                    // Lower-case rows use the same numbering, so "b" gives 2 and "bb" gives 28.
                    switch (strRow.Length)
                    {
                        case 1:
                            loc.Row = strRow[0] - 'a' + 1;
                            break;
                        case 2:
                            loc.Row = strRow[0] - 'a' + 26 + 1;
                            break;
                        default:
                            break;
                    }
			    }
            }

            loc.Column = Int32.Parse (match.Groups["column"].Captures[0].Value);
            return loc;
        }

        /// <summary>
        /// Returns -1 when there is no vial capture or the capture is empty, which tells
        /// LocationMatchToTrayLocationType to use the position form instead.
        /// </summary>
        internal static int MatchVialToVialPos (Match match)
        {
            // try to extract vial number:
            if (match.Groups["vial"].Captures.Count <= 0)
                return -1;							// -1: no vial pattern

            string strVial = match.Groups["vial"].Captures[0].Value;
            if (strVial == string.Empty)
                return -1;

            return Int32.Parse (strVial);
        }

        /// <summary>
        /// Converts the single-digit module to a zero-based index: "2-18" gives 1. A module of "0"
        /// gives -1.
        /// </summary>
        internal static int MatchModuleToModuleIndex (Match match)
        {
            // zero based module index is returned
            // if no module is specified, 0 is returned

            if (match.Groups["module"].Captures.Count <= 0)
                return 0;

            string strModule = match.Groups["module"].Captures[0].Value;
            if (strModule == string.Empty)
                return 0;

            return Int32.Parse (strModule)-1;
        }

        /// <summary>
        /// Builds a TrayLocationType in vial or position numbering. The module index is set in both
        /// cases. With checkValidNumbering false, values such as vial 0 are kept instead of
        /// rejected.
        /// </summary>
        public static TrayLocationType LocationMatchToTrayLocationType (Match match, bool checkValidNumbering)
        {
            TrayLocationType ret = new TrayLocationType ();

            // get vialPos (gives negative values, if vial-number representation is not used)
            int vialPos = MatchVialToVialPos (match);

            // get module
            int module1 = MatchModuleToModuleIndex (match);
            ret.ModuleIdx = module1;

            if (vialPos >= 0)
            {
                // vial representation is used
                if (checkValidNumbering && vialPos == 0)		// 0 is invalid
                    return null;

                ret.Numbering = TrayNumberingType.Vial;
                ret.Vial.VialNumber = vialPos;

                // Example: "Vial 241" parses but is rejected under checking because it exceeds
                // 240; vial 240 is accepted.
                if (checkValidNumbering && ret.Vial.VialNumber > 240)		// check valid vials
                    return null;
            }
            else
            {
                // it is a xy tray position:
                XYLocationType xyLoc = MatchXYToXYLocationType (match);
                if (xyLoc == null)
                    return null;

                // now check for both representations (e.g. "1", "2", "1-20", "2-3-10"):
                ret.Numbering = TrayNumberingType.XY;
                ret.XY.CopyFrom (xyLoc);

                // first get rid of invalid xyLocs
                if (checkValidNumbering)
                {
                    // Every position component must be at least 1 under checking. Rows from
                    // letters always are, but a numeric row or column of 0 is rejected.
                    if (ret.XY.Tray < 1 || ret.XY.Unit < 1 || ret.XY.Row < 1 || ret.XY.Column < 1)
                        return null;
                }
            }

            return ret;
        }

        /// <summary>
        /// Lets a reversed range such as "C-A" expand the same way as "A-C".
        /// </summary>
        private static void SortRowsInAscendingOrder (ref char lower, ref char upper)
        {
            // sort rows in ascending order
            if (lower > upper)
            {
                char tmp = lower;
                lower = upper;
                upper = tmp;
            }
        }

        /// <summary>
        /// Lets a reversed column range such as "5-3" expand the same way as "3-5".
        /// </summary>
        private static void SortColumnsInAscendingOrder (ref int lower, ref int upper)
        {
            // sort columns in ascending order
            if (lower > upper)
            {
                int tmp = lower;
                lower = upper;
                upper = tmp;
            }
        }

        /// <summary>
        /// Checks if a given string contains only allowed characters (regarding single locations in FC)
        /// </summary>
        private static bool CkeckSingleLocationsStringForVaildCharacters (string reservedSingleLocationsString)
        {
            // single locations:
            foreach (char chrCheck in reservedSingleLocationsString)
            {
                // Allows comma, space and semicolon and every character Char.IsDigit or
                // Char.IsLetter accepts. A hyphen is rejected, so single locations cannot be given
                // as ranges.
                switch (chrCheck)
                {
                    // comma as delimiter
					// space for usability
                    case ',':
                    case ' ':
                    
                    // semi colon as delimiter
                    case ';':
                        break;

                    default:
                        // alphanumeric
                        if (!(Char.IsDigit (chrCheck) || Char.IsLetter (chrCheck)))
                        {
                            return false;
                        }                      
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a given string contains only allowed characters (regarding rows in FC)
        /// </summary>
        private static bool CkeckRowsStringForVaildCharacters (string reservedRowsString)
        {
            // Digits are rejected here, so rows can only be written as letters such as "A-C"; the
            // hyphen is allowed for ranges.
            foreach (char chrCheck in reservedRowsString)
            {
                switch (chrCheck)
                {
                    // comma as delimiter
                    case ',':
                    case ' ':
                    // minus as range identifier
                    case '-':
                    // semi colon as delimiter
                    case ';':
                        break;

                    default:
                        // instead of a rowNumber, rows will be identified by letters
                        if (!Char.IsLetter (chrCheck))
                        {
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a given string contains only allowed characters (regarding columns in FC)
        /// </summary>
        private static bool CkeckColumnsStringForVaildCharacters (string reservedColumnsString)
        {            
            // The column counterpart: only digits plus the separators and the range hyphen.
            foreach (char chrCheck in reservedColumnsString)
            {
                switch (chrCheck)
                {
                    // comma as delimiter
                    case ',':
                    case ' ':
                    // minus as range identifier
                    case '-':
                    // semi colon as delimiter
                    case ';':
                        break;

                    default:                        
                        if (!Char.IsDigit (chrCheck))
                        {
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// True when the text parses into a location under the checked rules; the config argument
        /// plays no part in the result.
        /// </summary>
        internal static bool ValidateLocationsString (FractionCollectorConfig config, string locationString)
        {
            TrayLocationType loc = LocationStringToTrayLocationType (locationString);
            if (loc == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always applies checkValidNumbering, so vial 0, vials above 240 and zero position
        /// components give null.
        /// </summary>
        public static TrayLocationType LocationStringToTrayLocationType (string locationString)
        {
            Match m = GetLocationMatch (locationString);
            return LocationMatchToTrayLocationType (m, true);
        }


        /// <summary>
        /// Renders a location in the text form that GetLocationMatch reads back. Vial numbering
        /// gives the localized prefix, a space and the number. Undefined numbering, and position
        /// numbering on any tray other than 1, give an empty string.
        /// </summary>
        public static string TrayLocationTypeToLocationsString (TrayLocationType loc)
        {
            string ret = string.Empty;

                        
            // ModuleIdx is not supported in locations; since it is possible to have only 
            // one module in a fraction collector modelling a configuration with multiple 
            // fraction collector will ignore this to enable backward compatibility

            switch (loc.Numbering)
            {
                case TrayNumberingType.Vial:
                    ret = FractionCollectorConfigResources.String_VialPrefix + ' ' + loc.Vial.VialNumber.ToString ();
                    break;

                case TrayNumberingType.XY:
                    if (loc.XY.Tray == 1)
                    {
                        // simple case, no vial numbers for X and Y mode 
                        int intMaxLetterValue = 26;									// behind "Z" are the lower case letters (ASCII-Wheel)
                        string strRow = string.Empty;

                        if (loc.XY.Row > 0)
                        {
                            if (loc.XY.Row <= intMaxLetterValue)
                            {
                                strRow = ((char)(loc.XY.Row + (int)'A' - 1)).ToString ();
                            }
                            else if (loc.XY.Row <= intMaxLetterValue * 2)
                            {
                                // Rows 27 to 52 become a doubled letter: row 28 gives 28 + 65 - 1
                                // - 26 = 66, so the text is "BB", which MatchXYToXYLocationType
                                // reads back as 28.
                                strRow = ((char)(loc.XY.Row + (int)'A' - 1 - intMaxLetterValue)).ToString () + ((char)(loc.XY.Row + (int)'A' - 1 - intMaxLetterValue)).ToString ();
                            }
                            else
                            {
                                // Rows above 52 are written as digits. The position pattern
                                // accepts at most two digits for a row, so rows up to 99 parse
                                // back.
                                strRow = loc.XY.Row.ToString ();
                            }
                        }
                        // "P(unit)-row-column" or "P(unit) row-column"
                        ret = ret + string.Format ("P{0}-{1}-{2}", loc.XY.Unit, strRow, loc.XY.Column);
                    }
                    break;

                case TrayNumberingType.Undef:
                    break;

                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns an empty string instead of the rendered text when the location is a vial on a
        /// configuration where IsVialLocationForbidden holds.
        /// </summary>
        public string ValidTrayLocationTypeToLocationsString (TrayLocationType loc)
        {
            string ret = TrayLocationTypeToLocationsString (loc);

            if (IsLocatedInForbiddenUnit (ret))
            {
                return string.Empty;
            }

            return ret;
        }

        /// <summary>
        /// Example: "P1-B-3" becomes "[[1-1-2-3]]". Text that fails the checked parse gives null.
        /// </summary>
        public static string LocationsStringToIntermediate (string locationString)
        {
            TrayLocationType loc = LocationStringToTrayLocationType (locationString);
            return TrayLocationTypeToIntermediate (loc);
        }

        /// <summary>
        /// Produces "[[vial]]" or "[[tray-unit-row-column]]", which GetIntermediateMatch reads
        /// back; null or undefined numbering gives null.
        /// </summary>
        public static string TrayLocationTypeToIntermediate (TrayLocationType loc)
        {
            if (loc != null && loc.Numbering != TrayNumberingType.Undef)
            {
                if (loc.Numbering == TrayNumberingType.Vial)
                {
                    return string.Format ("[[{0}]]", loc.Vial.VialNumber);
                }
                else if (loc.Numbering == TrayNumberingType.XY)
                {
                    return string.Format ("[[{0}-{1}-{2}-{3}]]", loc.XY.Tray, loc.XY.Unit, loc.XY.Row, loc.XY.Column);
                }				
            }
            return null;
        }

        /// <summary>
        /// Skips the validity checks, so the firmware text "0" gives "[[0]]" and four zeros give
        /// "[[0-0-0-0]]". Text matching neither firmware form gives null.
        /// </summary>
        public static string FWPosParamsToIntermediateWithoutCheck (string paramsString)
        {
            Match m = GetFWParamsMatch (paramsString);
            TrayLocationType loc = LocationMatchToTrayLocationType (m, false /* to retrieve loc for e.g. vial 0 or xy-representation on single tray configurations */);
            if (loc != null)
            {
                return TrayLocationTypeToIntermediate (loc);
            }

            return null;
        }

        /// <summary>
        /// Tries the bracket form and falls back to the firmware form. Example: "[[1-1-2-3]]" gives
        /// "P1-B-3". A tray other than 1 gives an empty string, not null.
        /// </summary>
        public static string IntermediateToLocationsString (string intermediateString)
        {
            Match m = GetIntermediateMatch (intermediateString);
            if (m.Success == false)
            {
                m = GetFWParamsMatch (intermediateString);
            }

            TrayLocationType loc = LocationMatchToTrayLocationType (m, false /* to retrieve loc for e.g. vial 0 or xy-representation on single tray configurations */ );

            if (loc != null)
            {
                return TrayLocationTypeToLocationsString (loc);
            }           

            return null;
        }

        /// <summary>
        /// Delegates to the per-instance lookup object.
        /// </summary>
        public TrayDefinitionType GetTrayDefinition (TrayType trayType)
        {
            return m_TrayDefinitionsBO.GetByType (trayType);
        }

        /// <summary>
        /// Joins upper-cased values with commas and strips commas from both ends. Example: "a1" and
        /// "b2" give "A1,B2", and an empty list gives an empty string.
        /// </summary>
        public static string ReservedSingleLocationsToString (IList<ReservedLocationsSingleLocationType> reservedSingleLocations)
        {
            string ret = string.Empty;

            foreach (ReservedLocationsSingleLocationType loc in reservedSingleLocations)
            {
                ret += loc.Value.ToUpperInvariant ();
                ret += ",";
            }
            ret = ret.Trim (new char[1] {','});				// remove trailing ","
            return ret;
        }

        /// <summary>
        /// Same joining rule for rows, so an expanded range is written out letter by letter.
        /// </summary>
        public static string ReservedRowsToString (IList<ReservedLocationsRowType> reservedRows)
        {
            string ret = string.Empty;

            foreach (ReservedLocationsRowType loc in reservedRows)
            {
                ret += loc.Value.ToUpperInvariant ();
                ret += ",";
            }
            ret = ret.Trim (new char[1] {','});
            return ret;
        }

        /// <summary>
        /// Same joining rule for columns; an expanded range appears as individual numbers.
        /// </summary>
        public static string ReservedColumnsToString (IList<ReservedLocationsColumnType> reservedColumns)
        {
            string ret = string.Empty;

            foreach (ReservedLocationsColumnType loc in reservedColumns)
            {
                ret += loc.Value.ToUpperInvariant ();
                ret += ",";
            }
            ret = ret.Trim (new char[1] {','});
            return ret;
        }
        
        /// <summary>
        /// Returns true with the parsed tokens, or false with an array holding only the offending
        /// token, or an empty array when a character is not allowed. Blank input gives true and an
        /// empty array.
        /// </summary>
        public static bool StringToReservedSingleLocationValues (string reservedLocationsString, out string[] result)
        {
            List<string> lst = new List<string> ();
            
            // only gives back a valid result if all characters are as expected
            if (!string.IsNullOrEmpty (reservedLocationsString.Trim ()))
            {
                if (CkeckSingleLocationsStringForVaildCharacters (reservedLocationsString))
                {
                    // arguments
                    reservedLocationsString = reservedLocationsString.ToUpperInvariant ();
                    string[] arr = reservedLocationsString.Split (new Char[] {',', ';'});
                    foreach (string s in arr)
                    {
                        // The flag starts true and stays true only while the token has the form of
                        // one letter followed by digits; each later check clears it.
                        bool blnIsInvalid = true;

                        // remove white spaces also between commatas
                        string ss = s.Trim ();

                        // all strings have form A1,A2,B1,B2
                        if (ss.Length >= 2 && Char.IsLetter (ss, 0) && Char.IsDigit (ss, 1))
                        {
                            // we have letter and at least one number

                            // check if further characters are numbers
                            string sss = ss.Substring (2);
                            foreach (char ch in sss)
                            {
                                if (!Char.IsDigit (ch))
                                {
                                    // not a number
                                    blnIsInvalid = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // single letter, return an invalid result
                            blnIsInvalid = false;
                        }

                        // check whether the part after the letter is a column number below and including 32000
                        if (blnIsInvalid == true)
                        {
                            // Everything after the letter is read as the column. Example: "B12"
                            // gives 12 and passes, while "B0" fails the 1 to 32000 range.
                            int intCol = Convert.ToInt32 (ss.Substring (1), CultureInfo.InvariantCulture);
                            if (intCol < 1 || intCol > 32000)
                            {
                                blnIsInvalid = false;
                            }
                        }

                        // if invalid quit evaluation because string is not parsable
                        // otherwise it is valid but maybe still not inside the settings (e.g. outside tray)									
                        if (blnIsInvalid == false)
                        {
                            // Parsing stops at the first bad token; tokens already collected are
                            // dropped, so the result never mixes valid and invalid entries.
                            lst.Clear ();
                          
                            // just add this one as it is a result from the string
                            lst.Add (ss);
                            result = lst.ToArray ();
                          
                            return false;
                        }

                        lst.Add (ss);
                    }
                }
                else
                {
                    lst.Clear ();
                    result = lst.ToArray ();
                    return false;
                }
            }
            
            result = lst.ToArray ();
            return true;
        }

        /// <summary>
        /// Each comma- or semicolon-separated token is a single letter or a letter range. On
        /// failure the result holds only the trimmed offending token; blank input gives true with
        /// an empty array.
        /// </summary>
        public static bool StringToReservedRowValues (string reservedRowsString, out string[] result)
        {
            List<string> lst = new List<string> ();

            if (!string.IsNullOrEmpty (reservedRowsString.Trim ()))
            {
                if (CkeckRowsStringForVaildCharacters (reservedRowsString))
                {
                    // arguments
                    reservedRowsString = reservedRowsString.ToUpperInvariant ();
                    string[] arr = reservedRowsString.Split (new Char[] {',', ';'});

                    foreach (string s in arr)
                    {
                        // The flag starts false and is set to true only when the token was
                        // accepted and its rows were added.
                        bool blnIsInvalid = false;

                        // remove white spaces also between commatas
                        string[] ss = s.Trim ().Split (new Char[1] {'-'});

                        // only one or two values allowed
                        switch (ss.Length)
                        {
                            case 1:
                                ss[0] = ss[0].Trim ();

                                // must only consists of one uppercase letter
                                if (ss[0].Length == 1)
                                {
                                    // A single-character token is added as is, already
                                    // upper-cased; a longer token such as "AB" fails the parse.
                                    lst.Add (ss[0]);
                                    blnIsInvalid = true;
                                }
                                break;
                            case 2:
                                ss[0] = ss[0].Trim ();
                                ss[1] = ss[1].Trim ();

                                // both must only consists of one uppercase letter
                                if (ss[0].Length == 1 && ss[1].Length == 1)
                                {
                                    char start = ss[0][0];
                                    char end = ss[1][0];

                                    // sort in ascending order
                                    SortRowsInAscendingOrder (ref start, ref end);

                                    // Example: "A-C" adds A, B and C. An empty token, such as the
                                    // one after a trailing comma, fails the parse.
                                    for (char i = start; i <= end; ++i)
                                    {
                                        lst.Add (i.ToString ());
                                    }
                                    blnIsInvalid = true;
                                }
                                break;

                            default:
                                break;
                        }

                        // if invalid value has been found, return with error format
                        if (blnIsInvalid == false)
                        {
                            lst.Clear ();
                            // just add this one as it is a result from the string
                            lst.Add (s.Trim ());
                            result = lst.ToArray ();
                            return false;
                        }
                    }
                }
                else
                {
                    lst.Clear ();
                    result = lst.ToArray ();
                    return false;
                }
            }
                        
            result = lst.ToArray ();	
            return true;
        }

        /// <summary>
        /// The column counterpart: tokens are numbers or ranges from 1 to 32000 inclusive, parsed
        /// with the invariant culture. No upper-casing is needed because only digits pass the
        /// character check.
        /// </summary>
        public static bool StringToReservedColumnValues (string reservedColumnsString, out string[] result)
        {
            List<string> lst = new List<string> ();

            if (!string.IsNullOrEmpty (reservedColumnsString.Trim ()))
            {
                if (CkeckColumnsStringForVaildCharacters (reservedColumnsString))
                {
                    // arguments						
                    string[] arr = reservedColumnsString.Split (new Char[] {',', ';'});

                    foreach (string s in arr)
                    {
                        bool blnIsInvalid = false;

                        // remove white spaces also between commatas
                        string[] ss = s.Trim ().Split (new Char[1] {'-'});

                        // only one or two values allowed
                        switch (ss.Length)
                        {
                            case 1:
                                // only a single value seperated by a comma										
                                int intCol;
                                // Numbers are re-rendered from the parsed value, so "007" is
                                // stored as "7".
                                if (Int32.TryParse (ss[0].Trim (), NumberStyles.Integer, CultureInfo.InvariantCulture, out intCol) && intCol >= 1 && intCol <= 32000)
                                {
                                    lst.Add (intCol.ToString ());
                                    blnIsInvalid = true;
                                }
                                break;
                            case 2:
                                // two values seperated by one minus (="range")										
                                int intColStart;
                                int intColEnd;
                                if (Int32.TryParse (ss[0].Trim (), NumberStyles.Integer, CultureInfo.InvariantCulture, out intColStart) &&
                                    Int32.TryParse (ss[1].Trim (), NumberStyles.Integer, CultureInfo.InvariantCulture, out intColEnd) &&
                                    intColStart >= 1 && intColStart <= 32000 && intColEnd >= 1 && intColEnd <= 32000)
                                {
                                    // Example: "5-3" is swapped to 3 through 5 and adds three
                                    // entries. The full range "1-32000" adds 32000 entries.
                                    SortColumnsInAscendingOrder (ref intColStart, ref intColEnd);
                                    for (int i = intColStart; i <= intColEnd; ++i)
                                    {
                                        lst.Add (i.ToString ());
                                    }
                                    blnIsInvalid = true;
                                }
                                break;
                            default:
                                break;
                        }

                        // if invalid value has been found, return with error format
                        if (blnIsInvalid == false)
                        {
                            lst.Clear ();
                            // just add this one as it is a result from the string
                            lst.Add (s.Trim ());
                            result = lst.ToArray ();
                            return false;
                        }
                    }
                }
                else
                {
                    lst.Clear ();
                    result = lst.ToArray ();
                    return false;
                }
            }

            result = lst.ToArray ();
            return true;
        }
        #endregion

        /// <summary>
        /// True when the left tray is one of the three listed plate types and a left position is
        /// installed; IsLocatedInForbiddenUnit then rejects vial-numbered locations.
        /// </summary>
        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public bool IsVialLocationForbidden
        {
            get
            {               
                // if left tray is plate and a plate is installed then vial numbering is not allowed
                if (TrayConfig.TrayTypeLeft == LCBaseBO.TrayType.Item2WellsPlus10Vials || // G1364-35285 - SemiPrep or multicolumn tray might have been installed
                    TrayConfig.TrayTypeLeft == LCBaseBO.TrayType.Item4Wells ||
                    TrayConfig.TrayTypeLeft == LCBaseBO.TrayType.Item2WellsLowPlus10Vials)
                {
                    if (TrayConfig.BackLeftInstalled || TrayConfig.FrontLeftInstalled)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// This methods gets all possible inner capillary enums as a string list.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetInnerCapillaryEnumStringList (FractionCollectorConfig config)
        {
            // The order of this list is the order the choices appear in when bound; each entry
            // pairs localized text with its enum value.
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_InnerCapillaryEnum_ItemNo, InnerCapillaryEnum.ItemNo),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_InnerCapillaryEnum_Item0_15_MM, InnerCapillaryEnum.Item0_15_MM),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_InnerCapillaryEnum_Item0_25_MM, InnerCapillaryEnum.Item0_25_MM),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_InnerCapillaryEnum_Item0_8_MM, InnerCapillaryEnum.Item0_8_MM)
			};
        }

        /// <summary>
        /// This methods gets all possible needle type enums as a string list.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetNeedleTypeEnumStringList (FractionCollectorConfig config)
        {
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleTypeEnum_No, NeedleTypeEnum.No),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleTypeEnum_Micro, NeedleTypeEnum.Micro),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleTypeEnum_Analytical, NeedleTypeEnum.Analytical),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleTypeEnum_Semi_Prep, NeedleTypeEnum.Semi_Prep),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleTypeEnum_Prep, NeedleTypeEnum.Prep)
			};
        }

        /// <summary>
        /// This methods gets all possible collection order enums as a string list.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetCollectionOrderEnumStringList ()
        {
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionOrderEnum_Row_By_Row, CollectionOrderEnum.Row_By_Row),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionOrderEnum_Column_By_Column, CollectionOrderEnum.Column_By_Column),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionOrderEnum_Shortest_Path_By_Column, CollectionOrderEnum.Shortest_Path_By_Column),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionOrderEnum_Shortest_Path_By_Row, CollectionOrderEnum.Shortest_Path_By_Row)
			};
        }

        /// <summary>
        /// This methods gets all possible collection mode enums as a string list.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetCollectionModeEnumStringList ()
        {
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionModeEnum_Discrete_Fractions, CollectionModeEnum.Discrete_Fractions),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_CollectionModeEnum_Continous_Flow, CollectionModeEnum.Continous_Flow)
			};
        }

        /// <summary>
        /// This methods gets all possible needle movement enums as a string list.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetNeedleMovementEnumStringList ()
        {
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleMovementEnum_Into_Location, NeedleMovementEnum.Into_Location),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleMovementEnum_Above_Location, NeedleMovementEnum.Above_Location),
				new DataBindingHelper.EnumerationValue (FractionCollectorConfigResources.Enum_NeedleMovementEnum_Contact_Control, NeedleMovementEnum.Contact_Control)
			};
        }

        /// <summary>
        /// Creates the capability object through which the base framework builds instances, since
        /// the constructor is internal.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability (IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability (serviceprovider, service, boAccess, moduleType);
        }

        private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability (IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType) :
                base (serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// Casts the capability and default data to the fraction collector types; a default
            /// data object of another type fails the cast, while null passes through.
            /// </summary>
            protected override ConfigBaseType CreateConfig (bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new FractionCollectorConfig (this, isInfrastructure, (FractionCollectorDeviceCapabilityType)deviceCapability,
                     (FractionCollectorConfig)defaultData);
            }
        }

        /// <summary>
        /// Updates the reserved locations and checks whether the instance was actually changed.
        /// </summary>
        public bool UpdateReservedLocationsAndCheckForChanges (ReservedLocationsType newReservedLoacations)
        {
            // ReservedLocations is passed as the object to watch, so only changes to the reserved
            // lists count. Rebuilding the text forms goes through the Update methods, which write
            // the fields directly and raise no change events for the texts.
            bool ret = ObjectChangedHelper.CheckForChanges (this.ReservedLocations, () =>
            {
                this.ReservedLocations.CopyFrom (newReservedLoacations);
            });

            // G1364-31199 - If reserved locations have changed then need to update the strings as there is no binding happening between the two
            if (ret)
            {
                this.UpdateReservedColumns (ReservedColumnsToString (this.ReservedLocations.Columns));
                this.UpdateReservedRows (ReservedRowsToString (this.ReservedLocations.Rows));
                this.UpdateReservedSingleLocations (ReservedSingleLocationsToString (this.ReservedLocations.SingleLocations));
            }
            return ret;
        }

        /// <summary>
        /// Updates the Peak Detectors and checks whether the instance was actually changed.
        /// </summary>
        public bool UpdatePeakDetectorsAndCheckForChanges (BindingList<PeakDetectorType> newPeakDetectors)
        {
            // The whole configuration is watched here, because the copy may also change the
            // derived UIB properties.
            return ObjectChangedHelper.CheckForChanges (this, () =>
            {
                ListHelper.CopyFrom (this.PeakDetectors, newPeakDetectors, this.CreatePeakDetector);
            });
        }

        /// <summary>
        /// Updates the Possible Pump Partners and checks whether the instance was actually changed.
        /// </summary>
        public bool UpdatePossiblePumpPartnersAndCheckForChanges (BindingList<LCDeviceType> newPossiblePumpPartners)
        {
            return ObjectChangedHelper.CheckForChanges (this, () =>
            {
                ListHelper.CopyFrom (this.PossiblePumpPartners, newPossiblePumpPartners, this.CreatePossiblePumpPartner);
            });
        }

        private ReservedLocationsType CreateReservedLocations (Type type, int index)
        {
            return new ReservedLocationsType (this.ContainsInfrastructureData, (FractionCollectorConfig)this.Root, null);
        }

        /// <summary>
        /// The base handling runs first, then the dependent updates below. Each update writes
        /// through guarded setters, so a cascade stops as soon as a value stays the same.
        /// </summary>
        protected override void OnPropertyChanged (string propertyName)
        {
            base.OnPropertyChanged (propertyName);

            switch (propertyName)
            {
                case "PeakDetectors":
                    UpdateUIBProperties ();
                    break;
                case "SerialNumber":
                    UpdateIsTrayIlluminationInstalled ();
                    break;
                case "IsThermostatInstalled":
                case "IsThermostatInstalledSpecified":
                case "IsMSDInstalledSpecified":
                    // Capability refresh lets OnUpdateConfigCapabilities add or drop the
                    // thermostat traces to match the new flags.
                    UpdateConfigCapabilities ();
                    UpdateIsThermostatConfigSpecified ();
                    break;
                case "IsUIBSignalHosted":
                    UpdateConfigCapabilities ();
                    break;
                case "LinkedPumpSpecified":
                    // Re-deriving from the partner count means an attempt to move the flag away
                    // from the count is undone at once; the guarded setter ends the loop.
                    UpdateLinkedPumpSpecified ();
                    break;
            }
        }

        /// <summary>
        /// True when the list holds numPeakDetectors or more entries. Example: with 3 detectors, 2
        /// and 3 give true and 4 gives false.
        /// </summary>
        public Boolean HasAtLeastNumPeakDetectors (Int32 numPeakDetectors)
        {
            return (numPeakDetectors <= PeakDetectors.Count);
        }

        #region Serializer

        /// <summary>
        /// Supplies the empty serializer object that the base fills through OnCopyToSerializer.
        /// </summary>
        protected override Object CreateSerializerObject ()
        {
            return new Serializer.FractionCollectorConfig ();
        }

        /// <summary>
        /// Factory for ListHelper. When the index lies inside the root's current list, the new
        /// detector is built from the detector at that position; otherwise it is built from a fresh
        /// default. Root must be a FractionCollectorConfig.
        /// </summary>
        private PeakDetectorType CreatePeakDetector (Type type, int index)
        {
            FractionCollectorConfig root = (FractionCollectorConfig)Root;
            PeakDetectorType src;
            if (index >= 0 && index < root.PeakDetectors.Count)
            {
                src = root.PeakDetectors[index];
            }
            else
            {
                src = new PeakDetectorType (this.ContainsInfrastructureData, root, null);
            }
            return new PeakDetectorType (this.ContainsInfrastructureData, root, src);
        }

        /// <summary>
        /// Same factory rule as CreatePeakDetector, for pump partners.
        /// </summary>
        private LCDeviceType CreatePossiblePumpPartner (Type type, int index)
        {
            FractionCollectorConfig root = (FractionCollectorConfig)Root;
            LCDeviceType src;
            if (index >= 0 && index < root.PossiblePumpPartners.Count)
            {
                src = root.PossiblePumpPartners[index];
            }
            else
            {
                src = new LCDeviceType (this.ContainsInfrastructureData, root, null);
            }
            return new LCDeviceType (this.ContainsInfrastructureData, root, src);
        }

        /// <summary>
        /// Copies every setting including the unit and format texts. Reserved texts are rebuilt
        /// from the copied lists instead of being copied, so they always match this instance's
        /// lists.
        /// </summary>
        protected override void OnCopyFrom (IBusinessObject src)
        {
            base.OnCopyFrom (src);

            FractionCollectorConfig source = (FractionCollectorConfig)src;

            IsExternalContactsBoardInstalled = source.IsExternalContactsBoardInstalled;
            IsThermostatInstalled = source.IsThermostatInstalled;
            IsMSDInstalled = source.IsMSDInstalled;

            // Copied in place and regardless of LinkedPumpSpecified, unlike OnCopyFromSerializer,
            // which reads the pump only when the flag is set.
            LinkedPump.CopyFrom (source.LinkedPump);

            InnerCapillarySpecified = source.InnerCapillarySpecified;
            InnerCapillary = source.InnerCapillary;
            NeedleTypeSpecified = source.NeedleTypeSpecified;
            NeedleType = source.NeedleType;

            this.ReservedLocations.CopyFrom (source.ReservedLocations);
            UpdateReservedColumns (ReservedColumnsToString (this.ReservedLocations.Columns));
            UpdateReservedRows (ReservedRowsToString (this.ReservedLocations.Rows));
            UpdateReservedSingleLocations (ReservedSingleLocationsToString (this.ReservedLocations.SingleLocations));

            // Replacing the detector and partner lists fires ListChanged, which re-derives the UIB
            // properties and LinkedPumpSpecified for the new content.
            ListHelper.CopyFrom (this.PeakDetectors, source.PeakDetectors, this.CreatePeakDetector);
            ListHelper.CopyFrom (this.PossiblePumpPartners, source.PossiblePumpPartners, this.CreatePossiblePumpPartner);
            ListHelper.CopyFrom (this.TrayConfig.TrayDefinitions, source.TrayConfig.TrayDefinitions, this.TrayConfig.CreateTrayDefinition);
            this.TrayConfig.Treat384As4X96 = source.TrayConfig.Treat384As4X96;

            CollectionOrder = source.CollectionOrder;
            CollectionMode = source.CollectionMode;
            // Set before the three distances, so their Specified flags already match the copied
            // movement mode.
            NeedleMovement = source.NeedleMovement;
            IntoLocationDepth = source.IntoLocationDepth;
            AboveLocationDistance = source.AboveLocationDistance;
            ContactControlDistance = source.ContactControlDistance;
            TubeVolume = source.TubeVolume;
            TubeHeight = source.TubeHeight;
            TubeVolume_Unit = source.TubeVolume_Unit;
            TubeVolume_FormatString = source.TubeVolume_FormatString;
            TubeVolume_InputMask = source.TubeVolume_InputMask;
            TubeHeight_Unit = source.TubeHeight_Unit;
            TubeHeight_FormatString = source.TubeHeight_FormatString;
            TubeHeight_InputMask = source.TubeHeight_InputMask;
            IntoLocationDepth_Unit = source.IntoLocationDepth_Unit;
            IntoLocationDepth_FormatString = source.IntoLocationDepth_FormatString;
            IntoLocationDepth_InputMask = source.IntoLocationDepth_InputMask;
            AboveLocationDistance_Unit = source.AboveLocationDistance_Unit;
            AboveLocationDistance_FormatString = source.AboveLocationDistance_FormatString;
            AboveLocationDistance_InputMask = source.AboveLocationDistance_InputMask;
            ContactControlDistance_Unit = source.ContactControlDistance_Unit;
            ContactControlDistance_FormatString = source.ContactControlDistance_FormatString;
            ContactControlDistance_InputMask = source.ContactControlDistance_InputMask;
            this.ThermostatConfig.CopyFrom (source.ThermostatConfig);
        }

        /// <summary>
        /// Reads values in an order that respects the derived flags. IsThermostatInstalled is set
        /// early, so ThermostatConfigSpecified is current when it is tested at the end.
        /// </summary>
        protected override void OnCopyFromSerializer (Object serObj)
        {
            base.OnCopyFromSerializer (serObj);
            Serializer.FractionCollectorConfig source = (Serializer.FractionCollectorConfig)serObj;

            IsExternalContactsBoardInstalled = FromSerBool (source.IsExternalContactsBoardInstalled);
            IsThermostatInstalled = FromSerBool (source.IsThermostatInstalled);
            IsMSDInstalled = FromSerBool (source.IsMSDInstalled);

            InnerCapillarySpecified = FromSerBool (source.InnerCapillarySpecified);
            InnerCapillary = FromSerEnum<InnerCapillaryEnum> (MapInnerCapillary (source.InnerCapillary));
            NeedleTypeSpecified = FromSerBool (source.NeedleTypeSpecified);
            NeedleType = FromSerEnum<NeedleTypeEnum> (MapNeedleType (source.NeedleType));
            // Reserved lists are loaded as objects, then the three texts are rebuilt from them
            // just as OnCopyFrom does.
            FromSerObject (this.ReservedLocations, source.ReservedLocations);
            UpdateReservedColumns (ReservedColumnsToString (this.ReservedLocations.Columns));
            UpdateReservedRows (ReservedRowsToString (this.ReservedLocations.Rows));
            UpdateReservedSingleLocations (ReservedSingleLocationsToString (this.ReservedLocations.SingleLocations));
            ListHelper.CopyFromSerializer (this.PeakDetectors, source.PeakDetectors, this.CreatePeakDetector);
            ListHelper.CopyFromSerializer (this.PossiblePumpPartners, source.PossiblePumpPartners, this.CreatePossiblePumpPartner);

            //******************* Patch for first generation non tray illumination modules*****
            bool repaired = this.CheckIfTrayConfigFromSerializierHasToBeRepairedAndRepairIfNecessary (source);
            // When the repair step has already set up the trays from the serializer data, the
            // stored tray definitions are not copied over that result.
            if (!repaired)
            {
                ListHelper.CopyFromSerializer (this.TrayConfig.TrayDefinitions, source.TrayDefinition, this.TrayConfig.CreateTrayDefinition);
            }
            // Patch End**********************************

            this.TrayConfig.Treat384As4X96 = FromSerBool (source.Treat384As4x96);
            // Read only after the partner list has been loaded, because this flag is derived from
            // the partner count.
            if (LinkedPumpSpecified)
            {
                FromSerObject (this.LinkedPump, source.LinkedPump);
            }
            CollectionOrder = FromSerEnum<CollectionOrderEnum> (MapCollectionOrder (source.CollectionOrder));
            CollectionMode = FromSerEnum<CollectionModeEnum> (MapCollectionMode (source.CollectionMode));
            NeedleMovement = FromSerEnum<NeedleMovementEnum> (MapNeedleMovement (source.NeedleMovement));
            IntoLocationDepth = FromSerDouble (source.IntoLocationDepth);
            AboveLocationDistance = FromSerDouble (source.AboveLocationDistance);
            ContactControlDistance = FromSerDouble (source.ContactControlDistance);
            TubeVolume = FromSerDouble (source.TubeVolume);
            TubeHeight = FromSerDouble (source.TubeHeight);

            // A missing ThermostatConfig in the document leaves the current thermostat settings
            // unchanged.
            if (ThermostatConfigSpecified && source.ThermostatConfig != null)
            {
                FromSerObject (this.ThermostatConfig, source.ThermostatConfig);
            }
        }

        /// <summary>
        /// Writes every serialized setting, including the derived Specified flags, so that a reader
        /// can tell which values apply. The unit, format and input-mask texts are not written.
        /// </summary>
        protected override void OnCopyToSerializer (Object serObj)
        {
            base.OnCopyToSerializer (serObj);
            Serializer.FractionCollectorConfig dest = (Serializer.FractionCollectorConfig)serObj;

            dest.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;   
			dest.IsThermostatInstalled = IsThermostatInstalled;
            dest.IsMSDInstalled = IsMSDInstalled;
            dest.IsMSDInstalledSpecified = IsMSDInstalledSpecified;

            dest.InnerCapillarySpecified = InnerCapillarySpecified;
            dest.InnerCapillary = MapInnerCapillary (InnerCapillary);
            dest.NeedleTypeSpecified = NeedleTypeSpecified;
            dest.NeedleType = MapNeedleType (NeedleType);
            dest.ReservedLocations = ToSerObject<Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType> (ReservedLocations);
            dest.PeakDetectors = ListHelper.CopyToSerializer<PeakDetectorType, Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType> (PeakDetectors, true);
            dest.PossiblePumpPartners = ListHelper.CopyToSerializer<LCDeviceType, Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> (PossiblePumpPartners, true);
            dest.TrayDefinition = ListHelper.CopyToSerializer<TrayDefinitionType, Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> (this.TrayConfig.TrayDefinitions, true);
            dest.Treat384As4x96 = this.TrayConfig.Treat384As4X96;
            // The flag goes along with the pump, so ToSerObject receives whether the pump applies
            // while there are no partners.
            dest.LinkedPump = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> (LinkedPump, LinkedPumpSpecified);
            dest.CollectionOrder = MapCollectionOrder (CollectionOrder);
            dest.CollectionMode = MapCollectionMode (CollectionMode);
            dest.NeedleMovement = MapNeedleMovement (NeedleMovement);
            dest.IntoLocationDepth = IntoLocationDepth;
            dest.IntoLocationDepthSpecified = IntoLocationDepthSpecified;
            dest.AboveLocationDistance = AboveLocationDistance;
            dest.AboveLocationDistanceSpecified = AboveLocationDistanceSpecified;
            dest.ContactControlDistance = ContactControlDistance;
            dest.ContactControlDistanceSpecified = ContactControlDistanceSpecified;
            dest.TubeVolume = TubeVolume;
            dest.TubeHeight = TubeHeight;

            // Writes null instead of the thermostat settings whenever they do not apply.
            dest.ThermostatConfig = (ThermostatConfigSpecified) ? ToSerObject<Serializer.ThermostatConfigType> (ThermostatConfig) : null;
        }

        /// <summary>
        /// Decides whether the first tray definition's unit positions disagree with their
        /// definitions. If so, it rebuilds TrayConfig from the tray types and unit identifiers
        /// instead of from the stored definitions. Expects at least one definition, and three when
        /// a repair happens.
        /// </summary>
        private bool CheckIfTrayConfigFromSerializierHasToBeRepairedAndRepairIfNecessary (Serializer.FractionCollectorConfig serializer)
        {
            bool repaired = false;
            int i;

            //First check if serializer has to be repaired; this is the case if trays are removed and installed at a different position afterwards 
            //-->defined via UnitIdentifier in measure.config 
            if (serializer.TrayDefinition[0].UnitPosition.Count > 0)
            {
                // A position with no unit definition, or a non-empty identifier differing from its
                // definition's identifier, triggers the repair; the first such position ends the
                // scan.
                foreach (Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType pos in serializer.TrayDefinition[0].UnitPosition)
                {
                    //Some sanity checks
                    if (pos.TrayUnitDefinition == null)
                    {
                        repaired = true;
                        break;
                    }
                    if (!string.IsNullOrEmpty (pos.UnitIdentifier) && pos.UnitIdentifier != pos.TrayUnitDefinition.Identifier)
                    {
                        repaired = true;
                        break;
                    }
                }
            }

            //Trays have really been moved
            if (repaired)
            {
                //for current FractionCollectors only the plate definitions can have been moved (trays are named plates for FC interface)
                //get new plate type
                this.TrayConfig.TrayTypeLeft = FromSerEnum<LCBaseBO.TrayType> (LCBaseBO.TrayTypeHelper.MapTrayType (serializer.TrayDefinition[0].Type));

                //get current wells to fill
                string wellsToFill = string.Empty;

                //read current definition
                List<bool> wellsToFillInInstrument = new List<bool> ();
                // Each removable position adds one installed flag in order. The plate type becomes
                // the identifier of the last removable position that has one.
                if (serializer.TrayDefinition[0].UnitPosition.Count > 0)
                {
                    foreach (Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType trayUnitPos in serializer.TrayDefinition[0].UnitPosition)
                    {
                        if (trayUnitPos.IsRemoveable)
                        {
                            wellsToFillInInstrument.Add (false);
                            if (!string.IsNullOrEmpty (trayUnitPos.UnitIdentifier))
                            {
                                wellsToFill = trayUnitPos.UnitIdentifier;
                                wellsToFillInInstrument[wellsToFillInInstrument.Count - 1] = true;
                            }
                        }
                    }
                }

                //set values
                this.TrayConfig.PlateType = FromSerString (wellsToFill);
                // The first four flags map to front left, back left, front right and back right;
                // further flags are ignored.
                for (i = 0; i < wellsToFillInInstrument.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            this.TrayConfig.FrontLeftInstalled = FromSerBool (wellsToFillInInstrument[i]);
                            break;
                        case 1:
                            this.TrayConfig.BackLeftInstalled = FromSerBool (wellsToFillInInstrument[i]);
                            break;
                        case 2:
                            this.TrayConfig.FrontRightInstalled = FromSerBool (wellsToFillInInstrument[i]);
                            break;
                        case 3:
                            this.TrayConfig.BackRightInstalled = FromSerBool (wellsToFillInInstrument[i]);
                            break;
                        default:
                            //Error, should not be here!
                            break;
                    }
                }
                //If no trays are installed reset the attritbute as no definitions are contained in the instrument
                //-->when setting the attribute the definitions will be automatically updated
                if (!(this.TrayConfig.FrontLeftInstalled || this.TrayConfig.BackLeftInstalled || this.TrayConfig.FrontRightInstalled || this.TrayConfig.BackRightInstalled ||
                    string.IsNullOrEmpty (this.TrayConfig.PlateType)))
                {
                    // Runs only when no position is installed and a plate type was found, and then
                    // clears that plate type.
                    this.TrayConfig.PlateType = string.Empty;
                }

                
                //Evaluate $384-> 4X96 and set the according trays. Do this after setting the front-left trays as they will be deleted also otherwise
                this.TrayConfig.Treat384As4X96 = FromSerBool (serializer.Treat384As4x96);
                // Middle and right tray types come from the second and third definitions.
                this.TrayConfig.TrayTypeMiddle = FromSerEnum<LCBaseBO.TrayType> (LCBaseBO.TrayTypeHelper.MapTrayType (serializer.TrayDefinition[1].Type));
                this.TrayConfig.TrayTypeRight = FromSerEnum<LCBaseBO.TrayType> (LCBaseBO.TrayTypeHelper.MapTrayType (serializer.TrayDefinition[2].Type));
            }
            return repaired;
        }

        #endregion

        /// <summary>
        /// Gives the fraction collector view of the base capability; the cast assumes the
        /// capability was created for this module type.
        /// </summary>
        [IncludeIntoReport (false)]
        [NoLimitCheck (true)]
        public FractionCollectorDeviceCapabilityType DeviceCapability
        {
            get
            {
                return (FractionCollectorDeviceCapabilityType)base.DeviceCapability;
            }
        }

        /// <summary>
        /// Filters the trace lists after the base has filled them. Channel 14 chromatogram and
        /// monitor traces stay only when the UIB signal is specified and hosted. Channel 0 aux and
        /// monitor traces stay only when the thermostat is specified and installed.
        /// </summary>
        protected override void OnUpdateConfigCapabilities (IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities (chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            if (!(IsUIBSignalHostedSpecified == true && IsUIBSignalHosted == true))
            {
                // Walks backwards so that RemoveAt does not shift a matching trace that has not
                // yet been examined.
                for (int i = chromTraces.Count -1; i >= 0; i--)
                {
                    if (chromTraces[i].RawdataChannel == 14)
                    {
                        chromTraces.RemoveAt (i);
                    }                    
                }
                for (int i = monitorTraces.Count -1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel == 14)
                    {
                        monitorTraces.RemoveAt (i);
                    }
                }
            }

            // if external thermostat is not installed, remove corresponding traces so that they do not appear in result file
            if (!(IsThermostatInstalledSpecified==true && IsThermostatInstalled==true))
            {
                for (int i = auxTraces.Count -1; i >= 0; i--)
                {
                    if (auxTraces[i].RawdataChannel == 0)
                    {
                        auxTraces.RemoveAt(i);
                    }                    
                }
                for (int i = monitorTraces.Count -1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel == 0)
                    {
                        monitorTraces.RemoveAt (i);
                    }
                }
            }
        }
        
        /// <summary>
        /// Only a vial-numbered location on a configuration where IsVialLocationForbidden holds
        /// returns true. Text that fails the checked parse returns false.
        /// </summary>
        public bool IsLocatedInForbiddenUnit (string locationString)
        {
            if (this.IsVialLocationForbidden)
            {
                TrayLocationType locType = LocationStringToTrayLocationType (locationString);

                if (locType != null && locType.VialSpecified)
                {
                    return true;
                }

            }
            return false;
        }
    }
}
