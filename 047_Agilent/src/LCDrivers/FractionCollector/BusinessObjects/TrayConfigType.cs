using System;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Tray configuration.
    /// </summary>
    public sealed class TrayConfigType : ConfigPart, ITrayConfig
    {
        /// <summary>
        /// Index of the TrayDefinition for the tray in the left position.
        /// </summary>
        internal const int TRAY_DEFINITION_LEFT_INDEX = 0;
        /// <summary>
        /// Index of the TrayDefinition for the tray in the midde position.
        /// </summary>
        internal const int TRAY_DEFINITION_MIDDLE_INDEX = 1;
        /// <summary>
        /// Index of the TrayDefinition for the tray in the right position.
        /// </summary>
        internal const int TRAY_DEFINITION_RIGHT_INDEX = 2;

        /// <summary>
        /// Index of the unit position of the front left port.
        /// </summary>
        internal const int UNIT_POSITION_FRONT_LEFT_INDEX = 0;
        /// <summary>
        /// Index of the unit position of the back left port.
        /// </summary>
        internal const int UNIT_POSITION_BACK_LEFT_INDEX = 1;
        /// <summary>
        /// Index of the unit position of the front right port.
        /// </summary>
        internal const int UNIT_POSITION_FRONT_RIGHT_INDEX = 2;
        /// <summary>
        /// Index of the unit position of the back right port.
        /// </summary>
        internal const int UNIT_POSITION_BACK_RIGHT_INDEX = 3;

        /// <summary>
        /// Maps TrayType values to the display names returned by TrayNameLeft, TrayNameMiddle and
        /// TrayNameRight.
        /// </summary>
        FractionCollectorConfigResourceMapper m_ResourceMapper = new FractionCollectorConfigResourceMapper(FractionCollectorConfigResources.ResourceManager);

        /// <summary>
        /// Always holds exactly three entries, for the left, middle and right tray positions. The
        /// setters and Update methods index it without a bounds check.
        /// </summary>
        BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> m_trayDefinitionsField = new BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition>();

        FractionCollectorConfig m_rootField;
        TrayConfigType m_defaultDataField;

        /// <summary>
        /// Never set to true in this class, so every TrayType*Specified flag stays false.
        /// </summary>
        bool m_trayTypeSpecifiedAvailable;

        TrayType m_trayTypeLeftField;
        bool m_trayTypeLeftSpecifiedField;
        TrayType m_trayTypeMiddleField;
        bool m_trayTypeMiddleSpecifiedField;
        TrayType m_trayTypeRightField;
        bool m_trayTypeRightSpecifiedField;
        string m_plateTypeField;
        bool m_plateTypeSpecifiedField;
        bool m_frontLeftInstalledField;
        bool m_frontLeftInstalledSpecifiedField;
        bool m_backLeftInstalledField;
        bool m_backLeftInstalledSpecifiedField;
        bool m_frontRightInstalledField;
        bool m_frontRightInstalledSpecifiedField;
        bool m_backRightInstalledField;
        bool m_backRightInstalledSpecifiedField;
        bool m_treat384As4X96Field;
        bool m_treat384As4X96SpecifiedField;
        IWellPlateService m_wellPlateService;

        #region Constructors

        /// <summary>
        /// Constructor for TrayConfigType.
        /// </summary>
        /// <param name="isInfrastructure">Indicates if the instance of TrayConfigType is an infrastructure instance.</param>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default instance of TrayConfigType. May be null.</param>
        public TrayConfigType(bool isInfrastructure, FractionCollectorConfig root, TrayConfigType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            m_rootField = root;
            m_defaultDataField = defaultData;

            m_trayTypeSpecifiedAvailable = false;
            m_treat384As4X96Field = false;

            // Adds three entries, one per tray position constant. Adding fewer would make the
            // position setters throw.
            m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));
            m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));
            m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));
            RegisterNestedObjectList(m_trayDefinitionsField);
        }

        /// <summary>
        /// Resolved lazily from the root's service provider and cached once non-null. A null result
        /// is not cached, so the lookup runs again on the next access.
        /// </summary>
        private IWellPlateService WellPlateService {
            get {
                if (null == m_wellPlateService) {
                    m_wellPlateService = (IWellPlateService) Root.ServiceProvider.GetService(typeof(IWellPlateService));
                }
                return m_wellPlateService;
            }
        }

        #endregion

        #region Properties

        internal System.ComponentModel.BindingList<TrayDefinitionType> TrayDefinitions {
            get { return m_trayDefinitionsField.InnerList; }
        }

        IReadOnlyBindingList<ITrayDefinition> ITrayConfig.TrayDefinitions {
            get { return m_trayDefinitionsField; }
        }

        /// <summary>
        /// Treat 384 well plates as 4 plates of 96 wells
        /// </summary>
        public bool Treat384As4X96 {
            // This setter does not touch the tray definitions. It only stores the flag and raises
            // the change event.
            get { return m_treat384As4X96Field; }
            set {
                if(m_treat384As4X96Field != value) {
                    m_treat384As4X96Field = value;
                    OnPropertyChanged("Treat384As4X96");
                }
            }
        }


        /// <summary>
        /// Indicates if the property <see cref="TrayTypeLeft"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The property <see cref="TrayTypeLeft"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool TrayTypeLeftSpecified {
            get { return m_trayTypeLeftSpecifiedField; }
            private set {
                if (m_trayTypeLeftSpecifiedField != value) {
                    m_trayTypeLeftSpecifiedField = value;
                    OnPropertyChanged("TrayTypeLeftSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the property <see cref="TrayTypeMiddle"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The property <see cref="TrayTypeMiddle"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool TrayTypeMiddleSpecified {
            get { return m_trayTypeMiddleSpecifiedField; }
            private set {
                if (m_trayTypeMiddleSpecifiedField != value) {
                    m_trayTypeMiddleSpecifiedField = value;
                    OnPropertyChanged("TrayTypeMiddleSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="TrayTypeRight"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="TrayTypeRight"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool TrayTypeRightSpecified {
            get { return m_trayTypeRightSpecifiedField; }
            private set {
                if (m_trayTypeRightSpecifiedField != value) {
                    m_trayTypeRightSpecifiedField = value;
                    OnPropertyChanged("TrayTypeRightSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="PlateType"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="PlateType"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool PlateTypeSpecified {
            get { return m_plateTypeSpecifiedField; }
            private set {
                if (m_plateTypeSpecifiedField != value) {
                    m_plateTypeSpecifiedField = value;
                    OnPropertyChanged("PlateTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="FrontLeftInstalled"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="FrontLeftInstalled"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool FrontLeftInstalledSpecified {
            get { return m_frontLeftInstalledSpecifiedField; }
            private set {
                if (m_frontLeftInstalledSpecifiedField != value) {
                    m_frontLeftInstalledSpecifiedField = value;
                    OnPropertyChanged("FrontLeftInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="BackLeftInstalled"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="BackLeftInstalled"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool BackLeftInstalledSpecified {
            get { return m_backLeftInstalledSpecifiedField; }
            private set {
                if (m_backLeftInstalledSpecifiedField != value) {
                    m_backLeftInstalledSpecifiedField = value;
                    OnPropertyChanged("BackLeftInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="FrontRightInstalled"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="FrontRightInstalled"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool FrontRightInstalledSpecified {
            get { return m_frontRightInstalledSpecifiedField; }
            private set {
                if (m_frontRightInstalledSpecifiedField != value) {
                    m_frontRightInstalledSpecifiedField = value;
                    OnPropertyChanged("FrontRightInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting <see cref="BackRightInstalled"/> is specified.
        /// </summary>
        /// <remarks>
        /// <para>The setting <see cref="BackRightInstalled"/> is always specified if the data is read from
        /// the instrument and the instrument supports this property. It is not specified if the data is read from the application settings file.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool BackRightInstalledSpecified {
            get { return m_backRightInstalledSpecifiedField; }
            private set {
                if (m_backRightInstalledSpecifiedField != value) {
                    m_backRightInstalledSpecifiedField = value;
                    OnPropertyChanged("BackRightInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Indicates if the setting Treat384As4X96 is specified.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool Treat384As4X96Specified {
            get { return m_treat384As4X96SpecifiedField; }
            set {
                if (m_treat384As4X96SpecifiedField != value) {
                    m_treat384As4X96SpecifiedField = value;
                    OnPropertyChanged("Treat384As4X96Specified");
                }
            }
        }


        #region Tray configuration
        /// <summary>
        /// Name of the TrayTypeLeft property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string TrayNameLeft {
            // Display name of the left tray type, so it is recomputed whenever TrayTypeLeft
            // changes.
            get { return m_ResourceMapper.GetEnumValue(TrayTypeLeft); }
        }

        /// <summary>
        /// Tray definition type installed on the left side.
        /// </summary>
        /// <remarks>
        /// <para><b>Note:</b> The property is not set if setting the property <see cref="TrayTypeLeftSpecified"/> returns false.</para>
        /// </remarks>
        public TrayType TrayTypeLeft {
            get {
                return m_trayTypeLeftField;
            }
            set {
                if (m_trayTypeLeftField != value) {
                    // Becomes true only after the copy has finished. If the copy throws, no change
                    // events are raised and the field keeps its old value.
                    bool raiseEvents = false;
                    // Suspends change events on the left definition so the copy below does not
                    // re-enter OnObjectChanged with a half-copied definition.
                    m_trayDefinitionsField[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
                    try {
                        var trayDefinition = Root.GetTrayDefinition(value);
                        m_trayDefinitionsField[TRAY_DEFINITION_LEFT_INDEX].CopyFrom(trayDefinition);
                        // Fixed (non-removable) units get their definition from the predefined
                        // units. Removable units are left alone here, because PlateType fills them
                        // in.
                        foreach (TrayUnitPositionType trayUnitPosition in m_trayDefinitionsField[TRAY_DEFINITION_LEFT_INDEX].UnitPosition) {
                            if (!trayUnitPosition.IsRemoveable) {
                                TrayUnitDefinitionType trayUnitDefinition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(trayUnitPosition.UnitIdentifier);
                                trayUnitPosition.TrayUnitDefinition.CopyFrom(trayUnitDefinition);
                            }
                            // The left setter calls Update on every unit position. The middle and
                            // right setters do not.
                            trayUnitPosition.Update();
                        }
                        m_trayTypeLeftField = value;
                        raiseEvents = true;
                    } finally {
                        // Resumes events even if the copy failed. The property events fire after
                        // resuming, so listeners see the finished definition.
                        m_trayDefinitionsField[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("TrayTypeLeft");
                            OnPropertyChanged("TrayNameLeft");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name of the TrayTypeMiddle property.
        /// </summary>
        /// <remarks>
        /// <para><b>Note:</b> The property is not set if setting the property <see cref="TrayTypeMiddleSpecified"/> returns false.</para>
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string TrayNameMiddle {
            get { return m_ResourceMapper.GetEnumValue(TrayTypeMiddle); }
        }

        /// <summary>
        /// Tray definition type installed in the middle.
        /// </summary>
        /// <remarks>
        /// <para><b>Note:</b> The property is not set if setting the property <see cref="TrayTypeMiddleSpecified"/> returns false.</para>
        /// </remarks>
        public TrayType TrayTypeMiddle {
            get {
                return m_trayTypeMiddleField;
            }
            set {
                // Same sequence as TrayTypeLeft, applied to the middle definition at index 1.
                if (m_trayTypeMiddleField != value) {
                    bool raiseEvents = false;
                    m_trayDefinitionsField[TRAY_DEFINITION_MIDDLE_INDEX].SuspendObjectChangedEvents();
                    try {
                        var trayDefinition = Root.GetTrayDefinition(value);
                        m_trayDefinitionsField[TRAY_DEFINITION_MIDDLE_INDEX].CopyFrom(trayDefinition);
                        foreach (TrayUnitPositionType trayUnitPosition in m_trayDefinitionsField[TRAY_DEFINITION_MIDDLE_INDEX].UnitPosition) {
                            if (!trayUnitPosition.IsRemoveable) {
                                TrayUnitDefinitionType trayUnitDefinition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(trayUnitPosition.UnitIdentifier);
                                trayUnitPosition.TrayUnitDefinition.CopyFrom(trayUnitDefinition);
                            }
                        }
                        m_trayTypeMiddleField = value;
                        raiseEvents = true;
                    } finally {
                        m_trayDefinitionsField[TRAY_DEFINITION_MIDDLE_INDEX].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("TrayTypeMiddle");
                            OnPropertyChanged("TrayNameMiddle");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name of the TrayTypeRight property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TrayNameRight {
            get { return m_ResourceMapper.GetEnumValue(TrayTypeRight); }
        }

        /// <summary>
        /// Tray definition type installed on the right side.
        /// </summary>
        /// <remarks>
        /// <para><b>Note:</b> The property is not set if setting the property <see cref="TrayTypeRightSpecified"/> returns false.</para>
        /// </remarks>
        public TrayType TrayTypeRight {            
            get {
                return m_trayTypeRightField;
            }
            set {
                // Same sequence as TrayTypeLeft, applied to the right definition at index 2.
                if (m_trayTypeRightField != value) {
                    bool raiseEvents = false;
                    m_trayDefinitionsField[TRAY_DEFINITION_RIGHT_INDEX].SuspendObjectChangedEvents();
                    try {
                        var trayDefinition = Root.GetTrayDefinition(value);
                        m_trayDefinitionsField[TRAY_DEFINITION_RIGHT_INDEX].CopyFrom(trayDefinition);
                        foreach (TrayUnitPositionType trayUnitPosition in m_trayDefinitionsField[TRAY_DEFINITION_RIGHT_INDEX].UnitPosition) {
                            if (!trayUnitPosition.IsRemoveable) {
                                TrayUnitDefinitionType trayUnitDefinition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(trayUnitPosition.UnitIdentifier);
                                trayUnitPosition.TrayUnitDefinition.CopyFrom(trayUnitDefinition);
                            }
                        }
                        m_trayTypeRightField = value;
                        raiseEvents = true;
                    } finally {
                        m_trayDefinitionsField[TRAY_DEFINITION_RIGHT_INDEX].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("TrayTypeRight");
                            OnPropertyChanged("TrayNameRight");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Type of plate to be mounted on the plate stage tray.
        /// </summary>
        /// <remarks>
        /// <para>The templated names in the enumeration are to be taken literally
        /// and are suitable to be displayed on a GUI.
        /// In order to discover which plate types are defined on the instrument the
        /// user may use <see cref="IConfigurationDefinitions.PlateTypes"/>.</para>
        /// <para>The setting and getting of this property works on the value of the first position of
        /// the TrayType of the left position, all other positions of the tray type are disregarded and not changed.</para>
        /// </remarks>
        public string PlateType {
            get {
                return m_plateTypeField;
            }
            set {
                // Only the left tray definition at index 0 carries the plate stage. The middle and
                // right definitions are never changed here.
                if (m_plateTypeField != value) {
                    bool raiseEvents = false;
                    var trayDefinition = TrayDefinitions[0];
                    trayDefinition.SuspendObjectChangedEvents();
                    try {
                        // Can be replaced by an empty string below when the name is not found. The
                        // stored PlateType may therefore differ from the value that was assigned.
                        string effectivePlateType = value;
                        TrayUnitDefinitionType trayUnitDefinition = null;
                        foreach (var trayUnitPosition in trayDefinition.UnitPosition)
                        {
                            if (trayUnitPosition.IsRemoveable) {
                                // Null or empty clears the unit definition on every removable
                                // position.
                                if (string.IsNullOrEmpty(effectivePlateType))
                                {
                                    trayUnitDefinition = new TrayUnitDefinitionType();
                                    trayUnitPosition.TrayUnitDefinition.CopyFrom(trayUnitDefinition);
                                    trayUnitPosition.Update();
                                    trayUnitPosition.UnitIdentifier = effectivePlateType;
                                }
                                else { 
                                    // The definition is looked up once, on the first removable
                                    // position, and reused for the others. Predefined units are
                                    // searched first, then the well plate service.
                                    if (null == trayUnitDefinition)
                                    {
                                        trayUnitDefinition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(effectivePlateType);
                                        if (null == trayUnitDefinition) {
                                            trayUnitDefinition = WellPlateService.GetUnitDefinition(effectivePlateType);
                                            // Unknown name: each removable position gets an empty
                                            // definition and PlateType is stored as empty. For
                                            // example, assigning a name that neither source knows
                                            // leaves PlateType as "".
                                            if (null == trayUnitDefinition) {
                                                trayUnitDefinition = new TrayUnitDefinitionType();
                                                effectivePlateType = string.Empty;
                                                trayUnitPosition.Update();
                                            }
                                        }
                                    }
                                    trayUnitPosition.TrayUnitDefinition.CopyFrom(trayUnitDefinition);
                                    trayUnitPosition.Update();
                                    // The identifier is rewritten only where a plate is already
                                    // placed (the identifier is non-empty). Empty places stay
                                    // empty when the plate type changes.
                                    if (!string.IsNullOrEmpty(trayUnitPosition.UnitIdentifier)) {
                                        trayUnitPosition.UnitIdentifier = effectivePlateType;
                                    }
                                }
                            }
                        }
                        // Stored only after the loop completes. If a lookup throws, the old value
                        // is kept and no event is raised.
                        m_plateTypeField = effectivePlateType;
                        raiseEvents = true;
                    } finally {
                        TrayDefinitions[0].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("PlateType");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indicates if a plate is mounted on the plate stage front left position.
        /// </summary>
        /// <remarks>
        /// <para>The setting and getting of this property works on the value of the first position of
        /// the TrayType of the left position, all other positions of the tray type are disregarded
        /// and not changed.</para>
        /// </remarks>
        public bool FrontLeftInstalled {
            get {
                return m_frontLeftInstalledField;
            }
            set {
                if (m_frontLeftInstalledField != value) {
                    bool raiseEvents = false;
                    var trayDefinition = TrayDefinitions[0];
                    trayDefinition.SuspendObjectChangedEvents();
                    try {
                        // A change is accepted only if the front left position exists and is
                        // removable. Otherwise the field keeps its old value and no event is
                        // raised.
                        if (trayDefinition.UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX && trayDefinition.UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].IsRemoveable) {
                            // An installed place takes the current plate type as its identifier,
                            // so set PlateType before marking places as installed.
                            trayDefinition.UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].UnitIdentifier = value ? m_plateTypeField : string.Empty;
                            m_frontLeftInstalledField = value;
                            raiseEvents = true;
                        }
                    } finally {
                        TrayDefinitions[0].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("FrontLeftInstalled");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indicates if a plate is mounted on the plate stage back left position.
        /// </summary>
        /// <remarks>
        /// <para>The setting and getting of this property works on the value of the first position of
        /// the TrayType of the left position, all other positions of the tray type are disregarded and
        /// not changed.</para>
        /// </remarks>
        public bool BackLeftInstalled {
            get {
                return m_backLeftInstalledField;
            }
            set {
                if (m_backLeftInstalledField != value) {
                    bool raiseEvents = false;
                    var trayDefinition = TrayDefinitions[0];
                    trayDefinition.SuspendObjectChangedEvents();
                    try {
                        // Same rule as FrontLeftInstalled, applied to the back left unit position
                        // at index 1.
                        if (trayDefinition.UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX && trayDefinition.UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].IsRemoveable) {
                            trayDefinition.UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].UnitIdentifier = value ? m_plateTypeField : string.Empty;
                            m_backLeftInstalledField = value;
                            raiseEvents = true;
                        }
                    } finally {
                        trayDefinition.ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("BackLeftInstalled");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indicates if a plate is mounted on the plate stage front right position.
        /// </summary>
        /// <remarks>
        /// <para>The setting and getting of this property works on the value of the first position of
        /// the TrayType of the left position, all other positions of the tray type are disregarded and
        /// not changed.</para>
        /// </remarks>
        public bool FrontRightInstalled {
            get {
                return m_frontRightInstalledField;
            }
            set {
                if (m_frontRightInstalledField != value) {
                    bool raiseEvents = false;
                    var trayDefinition = TrayDefinitions[0];
                    trayDefinition.SuspendObjectChangedEvents();
                    try {
                        // Same rule as FrontLeftInstalled, applied to the front right unit
                        // position at index 2.
                        if (trayDefinition.UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX && trayDefinition.UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].IsRemoveable) {
                            trayDefinition.UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].UnitIdentifier = value ? m_plateTypeField : string.Empty;
                            m_frontRightInstalledField = value;
                            raiseEvents = true;
                        }
                    } finally {
                        TrayDefinitions[0].ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("FrontRightInstalled");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indicates if a plate is mounted on the plate stage back right position.
        /// </summary>
        /// <remarks>
        /// <para>The setting and getting of this property works on the value of the first position of
        /// the TrayType of the left position, all other positions of the tray type are disregarded and
        /// not changed.</para>
        /// </remarks>
        public bool BackRightInstalled {
            get {
                return m_backRightInstalledField;
            }
            set {
                if (m_backRightInstalledField != value) {
                    bool raiseEvents = false;
                    var trayDefinition = TrayDefinitions[0];
                    trayDefinition.SuspendObjectChangedEvents();
                    try {
                        // Same rule as FrontLeftInstalled, applied to the back right unit position
                        // at index 3.
                        if (trayDefinition.UnitPosition.Count > UNIT_POSITION_BACK_RIGHT_INDEX && trayDefinition.UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].IsRemoveable) {
                            trayDefinition.UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].UnitIdentifier = value ? m_plateTypeField : string.Empty;
                            m_backRightInstalledField = value;
                            raiseEvents = true;
                        }
                    } finally {
                        trayDefinition.ResumeObjectChangedEvents();
                        if (raiseEvents) {
                            OnPropertyChanged("BackRightInstalled");
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        // Update methods
        private void UpdateTrayTypeLeft() {
            // Writes the field directly instead of going through the TrayTypeLeft setter. This
            // avoids copying the definition back onto itself while it is being synchronised.
            if (m_trayTypeLeftField != TrayDefinitions[0].Type) {                      
                m_trayTypeLeftField = TrayDefinitions[0].Type;
                OnPropertyChanged("TrayTypeLeft");
                OnPropertyChanged("TrayNameLeft");
            }
        }

        private void UpdateTrayTypeLeftSpecified() {
            TrayTypeLeftSpecified = m_trayTypeSpecifiedAvailable;
        }

        private void UpdateTrayTypeMiddle() {
            // A left tray spanning 2 or 3 positions covers the middle. The middle is then forced
            // to NoTray through the setter, which also resets definition 1.
            switch (TrayDefinitions[0].Span) {
                case 2:
                case 3:
                    TrayTypeMiddle = TrayType.NoTray;
                    break;
                default:
                    if(m_trayTypeMiddleField != TrayDefinitions[1].Type){
                        m_trayTypeMiddleField = TrayDefinitions[1].Type;
                        OnPropertyChanged("TrayTypeMiddle");
                        OnPropertyChanged("TrayNameMiddle");
                    }
                    break;
            }
        }

        private void UpdateTrayTypeMiddleSpecified() {
            if (m_trayTypeSpecifiedAvailable) {
                // The middle type counts as specified only when the left tray does not cover it.
                switch (TrayDefinitions[0].Span) {
                    case 2:
                    case 3:
                        TrayTypeMiddleSpecified = false;
                        break;
                    default:
                        TrayTypeMiddleSpecified = true;
                        break;
                }
            }
            else {
                TrayTypeMiddleSpecified = false;
            }
        }

        private void UpdateTrayTypeRight() {
            // Only a left tray spanning all 3 positions covers the right one. A span of 2 leaves
            // the right tray in place.
            switch (TrayDefinitions[0].Span) {
                case 3:
                    TrayTypeRight = TrayType.NoTray;
                    break;
                default:
                    if(m_trayTypeRightField != TrayDefinitions[2].Type){
                        m_trayTypeRightField = TrayDefinitions[2].Type;
                        OnPropertyChanged("TrayTypeRight");
                        OnPropertyChanged("TrayNameRight");
                    }
                    break;
            }
        }

        private void UpdateTrayTypeRightSpecified() {
            if(m_trayTypeSpecifiedAvailable) {
                // The right type counts as specified unless a span-3 left tray covers it.
                switch (TrayDefinitions[0].Span) {
                    case 3:
                        TrayTypeRightSpecified = false;
                        break;
                    default:
                        TrayTypeRightSpecified = true;
                        break;
                }
            }
            else {
                TrayTypeRightSpecified = false;
            }
        }

        /// <summary>
        /// Takes the identifier of the first removable position that has a specified, non-empty
        /// definition, and empty if there is none. The field is written without raising PlateType.
        /// </summary>
        private void UpdatePlateType() {
            var newTrayType = string.Empty;            

            foreach (var trayUnitPosition in TrayDefinitions[0].UnitPosition) {
                if(trayUnitPosition.IsRemoveable && trayUnitPosition.TrayUnitDefinitionSpecified && 
                    trayUnitPosition.TrayUnitDefinition.Identifier != null && 
                    !string.IsNullOrEmpty(trayUnitPosition.TrayUnitDefinition.Identifier)) {
                    newTrayType = trayUnitPosition.TrayUnitDefinition.Identifier;
                    break;
                }
            }

            m_plateTypeField = newTrayType;
        }

        /// <summary>
        /// A plate type exists only when the left tray has at least one removable position.
        /// </summary>
        private void UpdatePlateTypeSpecified() {
            var newPlateTypeSpecified = false;

            foreach (var trayUnitPosition in TrayDefinitions[0].UnitPosition) {
                if(trayUnitPosition.IsRemoveable) {
                    newPlateTypeSpecified = true;
                    break;
                }
            }

            PlateTypeSpecified = newPlateTypeSpecified;
        }

        /// <summary>
        /// Installed follows the position's UnitIdentifier, which the Installed setters write. A
        /// missing or non-removable position reads as not installed.
        /// </summary>
        private void UpdateFrontLeftInstalled() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].IsRemoveable &&
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].UnitIdentifier)) {
                m_frontLeftInstalledField = true;
            } else {
                m_frontLeftInstalledField = false;
            }
        }

        /// <summary>
        /// Specified follows the definition identifier, not the UnitIdentifier. A place can
        /// therefore be specified but not installed.
        /// </summary>
        private void UpdateFrontLeftInstalledSpecified() {
            if(TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].IsRemoveable && 
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].TrayUnitDefinition.Identifier)) {
                FrontLeftInstalledSpecified = true;
            } else {
                FrontLeftInstalledSpecified = false;
            }
        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalled, for the back left unit position at index 1.
        /// </summary>
        private void UpdateBackLeftInstalled() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].IsRemoveable && 
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].UnitIdentifier)) {
                m_backLeftInstalledField = true;
            } else {
                m_backLeftInstalledField = false;
            }

        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalledSpecified, for the back left unit position at index
        /// 1.
        /// </summary>
        private void UpdateBackLeftInstalledSpecified() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].IsRemoveable && 
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].TrayUnitDefinition.Identifier)) {
                BackLeftInstalledSpecified = true;
            } else {
                BackLeftInstalledSpecified = false;
            }
        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalled, for the front right unit position at index 2.
        /// </summary>
        private void UpdateFrontRightInstalled() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].IsRemoveable &&
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].UnitIdentifier)) {
                m_frontRightInstalledField = true;
            } else {
                m_frontRightInstalledField = false;
            }
        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalledSpecified, for the front right unit position at
        /// index 2.
        /// </summary>
        private void UpdateFrontRightInstalledSpecified() {
            if(TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].IsRemoveable &&
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].TrayUnitDefinition.Identifier)) {
                FrontRightInstalledSpecified = true;
            } else {
                FrontRightInstalledSpecified = false;
            }
        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalled, for the back right unit position at index 3.
        /// </summary>
        private void UpdateBackRightInstalled() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_BACK_RIGHT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].IsRemoveable && 
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].UnitIdentifier)) {
                m_backRightInstalledField = true;
            } else {
                m_backRightInstalledField = false;
            }
        }

        /// <summary>
        /// Same rule as UpdateFrontLeftInstalledSpecified, for the back right unit position at
        /// index 3.
        /// </summary>
        private void UpdateBackRightInstalledSpecified() {
            if (TrayDefinitions[0].UnitPosition.Count > UNIT_POSITION_BACK_RIGHT_INDEX && TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].IsRemoveable && 
                !string.IsNullOrEmpty(TrayDefinitions[0].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].TrayUnitDefinition.Identifier)) {
                BackRightInstalledSpecified = true;
            } else {
                BackRightInstalledSpecified = false;
            }
        }

        /// <summary>
        /// The option applies only to a 384-well plate: 24 columns × 16 rows = 384, which splits
        /// into four 96-well plates of 12 × 8.
        /// </summary>
        private void UpdateTreat384As4X96Specified() {
            var newTreat384As4X96Specified = false;

            foreach (var trayUnitPosition in TrayDefinitions[0].UnitPosition) {
                if (trayUnitPosition.IsRemoveable && 
                    trayUnitPosition.TrayUnitDefinitionSpecified && 
                    trayUnitPosition.TrayUnitDefinition.Identifier != null &&
                    trayUnitPosition.TrayUnitDefinition.IsWellPlate &&
                    trayUnitPosition.TrayUnitDefinition.NumCols == 24 &&
                    trayUnitPosition.TrayUnitDefinition.NumRows == 16) { 
                    newTreat384As4X96Specified = true;
                    break;
                }
            }

            Treat384As4X96Specified = newTreat384As4X96Specified;
        }

        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Both branches only break, so every property change is simply passed to the base
            // class.
            switch (propertyName) {
                case "TrayLeftType":
                case "PlateType":
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Recomputes every derived value from the tray definitions. Left is updated before middle
        /// and right because their coverage depends on the left span. Plate type is updated before
        /// the installed flags.
        /// </summary>
        protected override void OnObjectChanged() {
            UpdateTrayTypeLeftSpecified();
            UpdateTrayTypeLeft();
            UpdateTrayTypeMiddleSpecified();
            UpdateTrayTypeMiddle();
            UpdateTrayTypeRightSpecified();
            UpdateTrayTypeRight();
            UpdatePlateTypeSpecified();
            UpdatePlateType();
            UpdateFrontLeftInstalledSpecified();
            UpdateFrontLeftInstalled();
            UpdateBackLeftInstalledSpecified();
            UpdateBackLeftInstalled();
            UpdateFrontRightInstalledSpecified();
            UpdateFrontRightInstalled();
            UpdateBackRightInstalledSpecified();
            UpdateBackRightInstalled();
            UpdateTreat384As4X96Specified();

            base.OnObjectChanged();
        }

        /// <summary>
        /// Returns no serializer object, and the copy hooks below are empty.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return null;
        }

        /// <summary>
        /// An index outside the root configuration's list yields the NoTray definition. A valid
        /// index returns the instance held by Root.TrayConfig itself, not a copy.
        /// </summary>
        internal TrayDefinitionType CreateTrayDefinition(Type type, int index) {
            TrayDefinitionType trayDefinition;
            if (index >= 0 && index < Root.TrayConfig.TrayDefinitions.Count)
            {
                trayDefinition = Root.TrayConfig.TrayDefinitions[index];
            }
            else
            {
                trayDefinition = Root.GetTrayDefinition(TrayType.NoTray);
            }
            return trayDefinition;
        }

        protected override void OnCopyFrom(IBusinessObject src) {
        }

        protected override void OnCopyFromSerializer(Object serObj) {
        }

        protected override void OnCopyToSerializer(Object serObj) {
        }
        #endregion

        #region Properties

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new  FractionCollectorConfig Root {
            get { return (FractionCollectorConfig)base.Root; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new TrayConfigType Default {
            get { return (TrayConfigType)base.Default; }
        }

        #endregion
    }
}
