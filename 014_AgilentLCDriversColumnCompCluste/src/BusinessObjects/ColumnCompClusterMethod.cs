/*
 * Holds one cluster-level column compartment method: a column selector (column, bypass or waste),
 * one nested ColumnCompMethod for the selected column, and a timetable of ChangeTemperature
 * entries. The nested MyMethodConfiguration builds instances and the per-column infrastructure
 * methods. A change to the selector refreshes the cached sub-module configuration and then raises
 * SelectedColumnChangedEvent. CopyFromSubMethods folds an array of per-module ColumnCompMethod
 * objects, indexed like Configuration.SubModules, into this method. CopyToSubMethods spreads the
 * method back out zone by zone and fills zones without the selected column from post-column
 * cooling or standby settings. Consistency and limit checks test the selection against the
 * plumbing table and column configuration, and SetSelectedColumnToDefault picks a fallback in a
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Both constructors are internal, and MyMethodConfiguration.CreateMethod calls them; the
    /// limit-aware one also links the nested parts to their lower, upper and default counterparts.
    /// </summary>
    public sealed class ColumnCompClusterMethod : LCMethodBaseType, IColumnCompClusterMethod
    {
        /// <summary>
        /// Temperature settings for the selected column. The config consistency check skips it and
        /// its serialization is gated by ColumnCompMethodSpecified when the selection is not a
        /// usable column.
        /// </summary>
        private readonly ColumnCompMethod m_columnCompMethod;
        /// <summary>
        /// Holds the selected column type and ColumnId; its ObjectChanged event drives the
        /// sub-module refresh and SelectedColumnChangedEvent.
        /// </summary>
        private readonly ColumnIdSelector m_selectedColumnId;
        /// <summary>
        /// Cached result of Configuration.GetSubModuleConfig for the current selection; it keeps
        /// its default null until a selector change or OnConfigChange refreshes it.
        /// </summary>
        private SubModuleConfigType m_selectedSubModuleConfig;

        /// <summary>
        /// Builds a new list on each call, pairing each leak sensor event mode with its display
        /// string for data binding, so a caller may change the list without affecting others.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetLeakDetectionModeEnumStringList()
        {
            return new List<DataBindingHelper.EnumerationValue>
                       {
                           new DataBindingHelper.EnumerationValue(Resources.ColumnCompClusterMethodResources.
                                                                      String_LeakDetectionMode_CondensationEvent,
                                                                  LeakSensorEventModeEnum.CondensationInfoEvent),

                           new DataBindingHelper.EnumerationValue(Resources.ColumnCompClusterMethodResources.
                                                                      String_LeakDetectionMode_LeakEvent,
                                                                  LeakSensorEventModeEnum.LeakErrorEvent),
                       };
        }

        /// <summary>
        /// Entry point for the framework: the returned MyMethodConfiguration creates the
        /// infrastructure methods for this config and serves as the factory for cluster method
        /// instances.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(
            ITemporaryMethodBOAccess boAccess, ColumnCompClusterConfig config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Shared tail of both constructors; it must run after both nested parts exist, because it
        /// subscribes to the selector and SetSelectedColumnToDefault may copy into
        /// ColumnCompMethod.
        /// </summary>
        private void Init()
        {
            // Subscribing before the default selection below means any ObjectChanged raised by
            // that selection already refreshes SelectedSubModuleConfig.
            m_selectedColumnId.ObjectChanged += selectedColumnId_ObjectChanged;
            // With infrastructure data the selection is steered to a column (falling back to
            // waste, then bypass); otherwise it is left as the selector was constructed.
            if (ContainsInfrastructureData)
            {
                SetSelectedColumnToDefault(ColumnTypeEnum.Column);
            }
        }

        /// <summary>
        /// Both nested parts are built for the same data type and registered before Init, since
        /// Init relies on both of them.
        /// </summary>
        internal ColumnCompClusterMethod(IMethodConfiguration clusterConfig, MethodPart.DataType type)
            : base(clusterConfig, type)
        {
            m_selectedColumnId = new ColumnIdSelector(this, type);
            m_columnCompMethod = new ColumnCompMethod(this, type);
            RegisterNestedObject(m_columnCompMethod);
            RegisterNestedObject(m_selectedColumnId);
            Init();
        }

        /// <summary>
        /// Each nested part is given the matching nested part of the four reference methods, so all
        /// four must be ColumnCompClusterMethod instances that are not null.
        /// </summary>
        internal ColumnCompClusterMethod(IMethodConfiguration clusterConfig, ColumnCompClusterMethod lower, ColumnCompClusterMethod upper, ColumnCompClusterMethod fullDefault, ColumnCompClusterMethod defaultData)
            : base(clusterConfig, lower, upper, fullDefault, defaultData)
        {
            m_selectedColumnId = new ColumnIdSelector(this, lower.SelectedColumn, upper.SelectedColumn, fullDefault.SelectedColumn,
                                                      defaultData.SelectedColumn);
            m_columnCompMethod = new ColumnCompMethod(this, lower.ColumnCompMethod, upper.ColumnCompMethod,
                                                      fullDefault.ColumnCompMethod, defaultData.ColumnCompMethod);        
            RegisterNestedObject(m_columnCompMethod);
            RegisterNestedObject(m_selectedColumnId);
            Init();
        }

        /// <summary>
        /// After the base reacts to the new configuration, the cached sub-module config is looked
        /// up again so it matches the new config even when the selection did not change.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateSelectedSubModuleConfig();
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        internal ColumnCompInfrastructureMethods PossibleColumnCompMethods
        {
            // The cast works only while this method was created through MyMethodConfiguration; the
            // GetSelected*Method helpers use this to find the per-column method for the current
            // selection.
            get { return ((MyMethodConfiguration) MethodConfiguration).InfrastructureMethods; }
        }

        public ColumnCompMethod ColumnCompMethod
        {
            get { return m_columnCompMethod; }
        }

        /// <summary>
        /// Is the ColumnCompMethod currently needed?
        /// Could direct communicational modules not be available since there is no column or bypass?
        /// </summary>
        public bool ColumnCompMethodSpecified
        {
            // True only for ColumnTypeEnum.Column; for bypass or waste the nested ColumnCompMethod
            // is written as not specified and is not read back from serialized data.
            get { return SelectedColumn.ColumnType == ColumnTypeEnum.Column; }
        }

        /// <summary>
        /// Raised after SelectedSubModuleConfig has been refreshed, with this method as sender and
        /// the live selector in the event args.
        /// </summary>
        public event EventHandler<SelectedColumnChangedEventArgs> SelectedColumnChangedEvent;

        void selectedColumnId_ObjectChanged(object sender, EventArgs e)
        {
            // The refresh comes first so subscribers of SelectedColumnChangedEvent already see the
            // sub-module config that matches the new selection.
            UpdateSelectedSubModuleConfig();
            if (SelectedColumnChangedEvent != null)
            {
                // Do not use the sender argument of this event as it contains the backup object instead 
                // of the actually changed object.
                SelectedColumnChangedEvent.Invoke(this, new SelectedColumnChangedEventArgs(SelectedColumn));
            }
        }

        public ColumnIdSelector SelectedColumn
        {
            get { return m_selectedColumnId; }
        }

        internal event EventHandler SelectedSubModuleConfigChanged;

        private void UpdateSelectedSubModuleConfig()
        {
            // The setter below compares the new value with the cached one, so calling this
            // repeatedly with an unchanged selection raises no notifications.
            SelectedSubModuleConfig = (SubModuleConfigType)Configuration.GetSubModuleConfig(SelectedColumn);
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public SubModuleConfigType SelectedSubModuleConfig
        {
            get { return m_selectedSubModuleConfig; }
            private set
            {
                // Both the PropertyChanged notification and SelectedSubModuleConfigChanged fire
                // only when the value differs by !=, and in that order.
                if (m_selectedSubModuleConfig != value)
                {
                    m_selectedSubModuleConfig = value;
                    OnPropertyChanged("SelectedSubModuleConfig");

                    if (SelectedSubModuleConfigChanged != null)
                    {
                        SelectedSubModuleConfigChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public ColumnCompClusterConfig Configuration
        {
            // Hides the base property with a typed view; the cast fails if the base configuration
            // is not a ColumnCompClusterConfig.
            get { return (ColumnCompClusterConfig)base.Configuration; }            
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            // The root must be a ColumnCompClusterMethod, because the timetable is built for the
            // cluster method type.
            return new ColumnCompClusterTimetable((ColumnCompClusterMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            // Every reference timetable must be a ColumnCompClusterTimetable, or the casts throw.
            return new ColumnCompClusterTimetable((ColumnCompClusterMethod)root, (ColumnCompClusterTimetable)lower,
                                                  (ColumnCompClusterTimetable)upper,
                                                  (ColumnCompClusterTimetable)fullDefault,
                                                  (ColumnCompClusterTimetable)defaultData);
        }

        /// <summary>
        /// ColumnCompMethod is left out of the config consistency check when the selection is
        /// bypass or waste, or when the selected ColumnId is missing from the column configuration.
        /// For example, a selected ColumnId of "C3" that no longer exists skips the nested method.
        /// Every other nested object is handled by the base.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject == ColumnCompMethod)
            {
                if (SelectedColumn.ColumnType != ColumnTypeEnum.Column)
                {
                    return true;
                }

                if (!Configuration.ContainsColumnConfigration(SelectedColumn.ColumnId))
                {
                    return true;
                }
            }

            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// With infrastructure data the selection always aims at a column. Otherwise the current
        /// type is preferred, so a bypass selection stays bypass while the plumbing table still has
        /// a bypass row.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (ContainsInfrastructureData)
            {
                SetSelectedColumnToDefault(ColumnTypeEnum.Column);
            }
            else
            {
                SetSelectedColumnToDefault(SelectedColumn.ColumnType);
            }
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Do not forget to call the base class! Otherwise the SubModules will not be checked
            // for consistency with the config. This is absolutely necessary, because there are methods
            // that would crash, if the sub modules are not configured properly.FE Timetable.AdaptToConfig!
            ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

            // Each column type needs its own plumbing table row; a column selection also needs its
            // ColumnId in the column configuration. Each failed rule adds one error and raises the
            // result to Critical.
            switch (SelectedColumn.ColumnType)
            {
                case ColumnTypeEnum.Column:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Column))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType",
                                                                  "Property_SelectedColumn_ColumnType",
                                                                  null,
                                                                  Resources.ColumnCompClusterMethodResources.MethodVerificationError_NoColumnPosition,
                                                                  SelectedColumn, Root));
                        res = ResolutionEnum.Critical;
                    }
                    else if (!Configuration.ContainsColumnConfigration(SelectedColumn.ColumnId))
                    {
                        // The error message shows the ColumnId together with its display name when
                        // the current configuration XML still knows it, and the bare ColumnId
                        // otherwise.
                        string columnInfo = GetOriginalColumnInformation(SelectedColumn.ColumnId);
                        string message = String.Format(Resources.ColumnCompClusterMethodResources.MethodVerificationError_NoColumnId, columnInfo);

                        inconsistencies.Add(new BOValidationError("ColumnId",
                                                                  "Property_SelectedColumn_ColumnId",
                                                                  null,
                                                                  message,
                                                                  SelectedColumn, Root));
                        res = ResolutionEnum.Critical;
                    }
                    break;
                case ColumnTypeEnum.Bypass:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Bypass))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType",
                                                                  "Property_SelectedColumn_ColumnType",
                                                                  null,
                                                                  Resources.ColumnCompClusterMethodResources.MethodVerificationError_NoBypassPosition,
                                                                  SelectedColumn, Root));
                        res = ResolutionEnum.Critical;
                    }
                    break;
                case ColumnTypeEnum.Waste:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Waste))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType",
                                                                  "Property_SelectedColumn_ColumnType",
                                                                  null,
                                                                  Resources.ColumnCompClusterMethodResources.MethodVerificationError_NoWastePosition,
                                                                  SelectedColumn, Root));
                        res = ResolutionEnum.Critical;
                    }
                    break;
                default:
                    // Any other enum value stops the check with an exception instead of reporting
                    // an inconsistency.
                    throw new Exception("Invalid ColumnTypeEnum");
            }
            return res;
        }

        #region Serialization

        protected override object CreateSerializerObject()
        {
            // Creates the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast
            // to.
            return new Serializer.ColumnCompClusterMethod();
        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The source must be a ColumnCompClusterMethod; the selector is copied before the
            // nested method, after the base data.
            base.OnCopyFrom(src);
            var source = (ColumnCompClusterMethod)src;
            SelectedColumn.CopyFrom(source.SelectedColumn);
            ColumnCompMethod.CopyFrom(source.ColumnCompMethod);
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            // The selector is read first so that ColumnCompMethodSpecified already reflects the
            // loaded selection when the nested method is read.
            base.OnCopyFromSerializer(serObject);
            var serObj = (Serializer.ColumnCompClusterMethod) serObject;

            FromSerObject(SelectedColumn, serObj.SelectedColumn);
            // With infrastructure data the nested method is not read from the serialized data;
            // otherwise the nested method of Default is passed to FromSerObject along with the
            // specified flag.
            if (!ContainsInfrastructureData) 
            {
                FromSerObject(ColumnCompMethod, serObj.ColumnCompMethod, ((ColumnCompClusterMethod)Default).ColumnCompMethod, ColumnCompMethodSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var serObject = (Serializer.ColumnCompClusterMethod)serObj;

            serObject.SelectedColumn = ToSerObject<Serializer.ColumnIdSelector>(SelectedColumn);
            // The nested method is written together with ColumnCompMethodSpecified, so bypass and
            // waste selections mark it as not specified.
            serObject.ColumnCompMethod = ToSerObject<Serializer.ColumnCompMethod>(ColumnCompMethod, ColumnCompMethodSpecified);
        }

        #endregion

        [Obsolete]
        internal IConfigSupportedColumnCompCapabilities GetSelectedSubModuleCapability()
        {
            // Returns null when no sub-module config has been cached for the current selection.
            if (SelectedSubModuleConfig != null)
            {
                return SelectedSubModuleConfig.SupportedCapabilities;
            }
            return null;
        }

        internal IPlumbingTableRow GetSelectedValvePosition()
        {
            // Looks the selection up through the root method's configuration, cast to
            // IColumnCompClusterConfig.
            return ((IColumnCompClusterConfig)Root.Configuration).GetPlumbingTableRow(SelectedColumn);
        }

        ISubModuleConfig IColumnCompClusterMethod.GetSelectedSubModuleConfig()
        {
            return SelectedSubModuleConfig;
        }

        /// <summary>
        /// Each of these three getters asks the matching reference method (Default, LowerLimit or
        /// UpperLimit) for the infrastructure method of this instance's SelectedColumn. It returns
        /// the Default, LowerLimit or UpperLimit of that method, in that order.
        /// </summary>
        internal ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedDefaultMethod()
        {
            return (ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)Default).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.Default;
        }
        internal ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedLowerLimitMethod()
        {
            return (ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)LowerLimit).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.LowerLimit;
        }
        internal ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedUpperLimitMethod()
        {
            return (ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)UpperLimit).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.UpperLimit;
        }

        
        /// <summary>
        /// The array is indexed like Configuration.SubModules. The valve position of the first
        /// sub-module flagged IsInlet is mapped to the cluster valve position, and the method
        /// throws if no sub-module is an inlet.
        /// </summary>
        private ColumnValvePositionEnum GetSelectedValvePosition(ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            for (int i = 0; i < Configuration.SubModules.Count; i++)
            {
                if (Configuration.SubModules[i].IsInlet)
                {
                    return PlumbingTableRow.MapValvePosition(columnCompMethods[i].ColumnValvePosition);
                }
            }
            throw new Exception("No Inlet found!");
        }

        /// <summary>
        /// Rebuilds this timetable from one sub-method: it is cleared, and each entry of the
        /// requested type or a subtype becomes a ChangeTemperature with the same time and copied
        /// temperature control. For example, a sub-method holding ChangeLeftTemperature at 2 and
        /// ChangeRightTemperature at 5, read for the left zone, gives one entry at time 2.
        /// </summary>
        private void CopyTimeTableFromSubMethod(Type timeTableEntryType, ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            Timetable.TimetableEntry.Clear();
            foreach (TimeTableEntryBaseType entry in columnCompMethod.Timetable.TimetableEntry)
            {
                if (timeTableEntryType.IsAssignableFrom(entry.GetType()))
                {
                    var newEntry = (ChangeTemperature) Timetable.CreateInstruction(typeof (ChangeTemperature));
                    newEntry.Time = entry.Time;
                    // Only the right type selects the right-hand cast; any other requested type is
                    // read as a left entry.
                    if (timeTableEntryType == typeof (ChangeRightTemperature))
                    {
                        newEntry.TemperatureControl.CopyFromColumnComp(((ChangeRightTemperature) entry).TemperatureControl);
                    }
                    else
                    {
                        newEntry.TemperatureControl.CopyFromColumnComp(((ChangeLeftTemperature) entry).TemperatureControl);
                    }
                    Timetable.TimetableEntry.Add(newEntry);
                }
            }
        }
        #region Mapping methods

        /// <summary>
        /// Copies the temperature controls from the submethods to this method
        /// </summary>
        /// <param name="columnCompMethods"></param>
        public void CopyFromSubMethods(ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            // The inlet module's valve position decides which plumbing row, and so which column,
            // bypass or waste, is active.
            ColumnValvePositionEnum selectedValvePos = GetSelectedValvePosition(columnCompMethods);
            if (columnCompMethods.Length != Configuration.SubModules.Count)
            {
                throw new Exception("Count missmatch!");
            }

            // The plumbing row for that valve position; its Usage decides what is copied and which
            // column type is selected.
            IPlumbingTableRow valvePos = Configuration.GetPlumbingTableRow(selectedValvePos);
            // Copy entries is done from the modules directly
            switch (valvePos.Usage)
            {
                // For a column, only the sub-module whose ModuleId matches the row is read. Its
                // temperature zone comes from the row's location, and both the settings and the
                // timetable of that zone are copied into this method.
                case ColumnTypeEnum.Column:
                    for (int i = 0; i < Configuration.SubModules.Count; i++)
                    {
                        if (Configuration.SubModules[i].ModuleId == valvePos.ModuleId)
                        {
                            TemperatureZoneEnum subModuleTemperatureZone =
                                ColumnCompClusterConfig.GetColumnTemperatureZone(valvePos.Location);
                            ColumnCompMethod.CopyFromColumnComp(subModuleTemperatureZone, columnCompMethods[i]);
                            switch (subModuleTemperatureZone)
                            {
                                case TemperatureZoneEnum.Left:
                                    CopyTimeTableFromSubMethod(typeof(ChangeLeftTemperature), columnCompMethods[i]);
                                    break;

                                case TemperatureZoneEnum.Right:
                                    CopyTimeTableFromSubMethod(typeof(ChangeRightTemperature), columnCompMethods[i]);
                                    break;

                                // A column that spans both zones takes its timetable from the
                                // left-zone entries.
                                case TemperatureZoneEnum.All:
                                    CopyTimeTableFromSubMethod(typeof(ChangeLeftTemperature), columnCompMethods[i]);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                    // The selection is set only after the copy, ColumnId before ColumnType, so the
                    // new ColumnId is already in place when the type becomes Column.
                    SelectedColumn.ColumnId = Configuration.GetColumnId(selectedValvePos);
                    SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                    break;

                // Bypass and waste only switch the selection type; ColumnCompMethod and the
                // timetable keep their previous contents.
                case ColumnTypeEnum.Bypass:
                    SelectedColumn.ColumnType = ColumnTypeEnum.Bypass;
                    break;

                case ColumnTypeEnum.Waste:
                    SelectedColumn.ColumnType = ColumnTypeEnum.Waste;
                    break;
                default:
                    break;
            }
        }

        private void CopyToSubMethodTemperatureZone(SubModuleConfigType subConfig, TemperatureZoneEnum temperatureZone, 
            ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            // Any zone other than Right writes into the left temperature control.
            ColumnComp.BusinessObjects.ColumnCompTemperatureControlType temperatureControl =
                (temperatureZone == TemperatureZoneEnum.Right)
                    ? columnCompMethod.RightTemperatureControl : columnCompMethod.LeftTemperatureControl;


            // Keeps only the plumbing rows of this module whose location falls into the requested
            // zone or into both zones.
            ICollection<IPlumbingTableRow> plumbingTableEntries = Configuration.GetPlumbingTableRows(subConfig.ModuleId);
            // filter the relevant entries for this TemperatureControl Zone:
            var filteredPlumbingTableEntries = new List<IPlumbingTableRow>();
            foreach (IPlumbingTableRow plumbingRow in plumbingTableEntries)
            {
                TemperatureZoneEnum locationInColumnComp =
                    ColumnCompClusterConfig.GetColumnTemperatureZone(
                        plumbingRow.LocationInColumnComp.Location);
                if (locationInColumnComp == temperatureZone ||
                    locationInColumnComp == TemperatureZoneEnum.All)
                {
                    filteredPlumbingTableEntries.Add(plumbingRow);
                }
            }


            // When no plumbing row uses this zone, it is driven by post-column cooling if that is
            // enabled for this module and zone. Otherwise it becomes NotControlled with the
            // not-ready limit switched off.
            if (filteredPlumbingTableEntries.Count == 0)
            {
                if (Configuration.PostColumnCoolingSpecified &&
                    Configuration.PostColumnCooling.UsePostColumnCooling &&
                    Configuration.PostColumnCooling.ModuleId == subConfig.ModuleId)
                {
                    if (Configuration.PostColumnCooling.TemperatureZone == temperatureZone ||
                        Configuration.PostColumnCooling.TemperatureZone == TemperatureZoneEnum.All)
                    {
                        CopyFromPostColumnCooling(temperatureControl);
                        return;
                    }
                }

                // Standby mode is always NotControlled
                temperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;

                if (temperatureControl.NotReadyLimitSpecified)
                {
                    temperatureControl.NotReadyLimit.NotReadyLimitOn = false;
                }
            }
            else
            {
                // Checks whether any column plumbed into this zone is the selected ColumnId; with
                // no ColumnId specified this stays false.
                bool entryForSelectedColumnId = false;
                foreach (IPlumbingTableRow plumbingTableEntry in filteredPlumbingTableEntries)
                {
                    IValvePosToColumnType columnConfigRow = Configuration.GetColumnConfigRow(plumbingTableEntry);
                    if (SelectedColumn.ColumnIdSpecified &&
                        SelectedColumn.ColumnId == columnConfigRow.ColumnId)
                    {
                        entryForSelectedColumnId = true;
                        break;
                    }
                }

                // The zone hosting the selected column receives this method's correction, door
                // flag, temperature control and timetable. Each ChangeTemperature is added as a
                // right or left instruction to match the zone.
                if (entryForSelectedColumnId)
                {
                    if (columnCompMethod.TemperatureCorrectionSpecified)
                    {
                        ColumnCompMethod.TemperatureCorrection.CopyToColumnComp(columnCompMethod.TemperatureCorrection);
                    }
                    if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified)
                    {
                        // This flag goes from the cluster method to the sub-method, overwriting
                        // the true set by CopyToSubMethod.
                        columnCompMethod.ReadyWhenFrontDoorOpen = ColumnCompMethod.ReadyWhenFrontDoorOpen;
                    }
                    ColumnCompMethod.TemperatureControl.CopyToColumnComp(temperatureControl);
                    foreach (TimeTableEntryBaseType timetableEntry in Timetable.TimetableEntry)
                    {
                        // This timetable may only hold ChangeTemperature entries; anything else
                        // throws in the middle of the copy.
                        if (!(timetableEntry is ChangeTemperature))
                        {
                            throw new Exception("Invalid time table entry");
                        }
                        var changeTempInstruction = (ChangeTemperature)timetableEntry;
                        if (temperatureZone == TemperatureZoneEnum.Right)
                        {
                            var newInstruction =
                                (ChangeRightTemperature)columnCompMethod.Timetable.CreateInstruction(typeof(ChangeRightTemperature));
                            newInstruction.Time = changeTempInstruction.Time;
                            changeTempInstruction.TemperatureControl.CopyToColumnComp(newInstruction.TemperatureControl);
                            columnCompMethod.Timetable.TimetableEntry.Add(newInstruction);
                        }
                        else
                        {
                            var newInstruction =
                                (ChangeLeftTemperature)columnCompMethod.Timetable.CreateInstruction(typeof(ChangeLeftTemperature));
                            newInstruction.Time = changeTempInstruction.Time;
                            changeTempInstruction.TemperatureControl.CopyToColumnComp(newInstruction.TemperatureControl);
                            columnCompMethod.Timetable.TimetableEntry.Add(newInstruction);
                        }
                    }
                }
                else
                {
                    // A zone used only by other columns takes the standby settings of the column
                    // configured for its first plumbing row.
                    CopyFromStandby(temperatureControl,Configuration.GetColumnConfigRow(filteredPlumbingTableEntries[0]));
                }
            }
            
        }

        /// <summary>
        /// The sub-method is first reset to neutral values: empty timetable, zero correction and
        /// door flag true. The left and right zones are then filled, so a module without the
        /// selected column keeps these neutral values.
        /// </summary>
        private void CopyToSubMethod(SubModuleConfigType subConfig, ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            columnCompMethod.Timetable.TimetableEntry.Clear();
            if (columnCompMethod.TemperatureCorrectionSpecified)
            {
                columnCompMethod.TemperatureCorrection.Linear = 0;
                columnCompMethod.TemperatureCorrection.Offset = 0;
                
            }
            if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified) // read backs are not supported for this method
            {
                columnCompMethod.ReadyWhenFrontDoorOpen = true;
            }
            CopyToSubMethodTemperatureZone(subConfig, TemperatureZoneEnum.Left, columnCompMethod);
            CopyToSubMethodTemperatureZone(subConfig, TemperatureZoneEnum.Right, columnCompMethod);

            // Only the inlet module gets the valve position that routes flow to the current
            // selection.
            if (subConfig.IsInlet)
            {
                columnCompMethod.ColumnValvePosition = PlumbingTableRow.MapValvePosition(GetSelectedValvePosition().ValvePosition);
            }
        }

        public void CopyToSubMethods(ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            // The array must have exactly one method per sub-module, and entry i belongs to
            // Configuration.SubModules[i].
            if (columnCompMethods.Length != Configuration.SubModules.Count)
            {
                throw new Exception("Count missmatch!");
            }

            for (int i = 0; i < Configuration.SubModules.Count; ++i)
            {
                CopyToSubMethod(Configuration.SubModules[i], columnCompMethods[i]);
            }
        }

        /// <summary>
        /// Post-column cooling is the only source that allows AsDetectorCell; an unlisted value
        /// throws.
        /// </summary>
        private static TemperatureControlModeEnum MapTempControlMode(PostColumnCoolingTemperatureControlModeEnum source)
        {
            switch (source)
            {
                case PostColumnCoolingTemperatureControlModeEnum.NotControlled:
                    return TemperatureControlModeEnum.NotControlled;
                case PostColumnCoolingTemperatureControlModeEnum.TemperatureSet:
                    return TemperatureControlModeEnum.TemperatureSet;
                case PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell:
                    return TemperatureControlModeEnum.AsDetectorCell;
                default:
                    throw new Exception("illegal enum value in TemperatureControlMode");
            }
        }

        /// <summary>
        /// Standby settings map only to NotControlled or TemperatureSet; any other value throws.
        /// </summary>
        private static TemperatureControlModeEnum MapTempControlMode(StandByTemperatureControlModeEnum source)
        {
            switch (source)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return TemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return TemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception("illegal enum value in TemperatureControlMode");
            }
        }

        /// <summary>
        /// The zone follows the configured post-column cooling mode and temperature, and its
        /// not-ready limit is switched off.
        /// </summary>
        private void CopyFromPostColumnCooling(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType target)
        {
            target.TemperatureControlMode = MapTempControlMode(Configuration.PostColumnCooling.TemperatureControl.TemperatureControlMode);
            if (target.TemperatureSpecified) // semantic dependent: read back
            {
                target.Temperature = Configuration.PostColumnCooling.TemperatureControl.Temperature;
            }
            if (target.NotReadyLimitSpecified)
            {
                target.NotReadyLimit.NotReadyLimitOn = false;
            }
        }

        /// <summary>
        /// Copies the standby mode and temperature of the given column configuration row and turns
        /// off the not-ready limit, the same way as CopyFromPostColumnCooling.
        /// </summary>
        private static void CopyFromStandby(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType target, IValvePosToColumnType columnConfiguration)
        {
            target.TemperatureControlMode = MapTempControlMode(columnConfiguration.StandbyTemperature.TemperatureControlMode);
            if (target.TemperatureSpecified) // semantic dependent: read back
            {
                target.Temperature = columnConfiguration.StandbyTemperature.Temperature;
            }
            if (target.NotReadyLimitSpecified)
            {
                target.NotReadyLimit.NotReadyLimitOn = false;
            }
        }        

        #endregion

        #region Limit Check

        /// <summary>
        /// The plausibility check consists only of the column-specific limit check below.
        /// </summary>
        internal void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors)
        {
            DoSpecificLimitCheck(context, errors);
        }

        private string GetOriginalColumnInformation(string columnId)
        {
            // A fresh config business object is created through the service and filled from the
            // XML given by GetConfigurationXml, so the column is looked up there and not in
            // Configuration.
            var configBo = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(Configuration.ServiceProvider);
            configBo.DeserializeCurrentConfig(GetConfigurationXml());
            if (configBo.Config.ContainsColumnConfigration(columnId))
            {
                IValvePosToColumnType row = configBo.Config.GetColumnConfigRow(columnId);
                return String.Format(CultureInfo.CurrentCulture, Resources.ColumnCompClusterMethodResources.String_ColumnInfo, row.ColumnId,
                                     row.ColumnDisplayName);
            }
            return columnId;             
        }

        /// <summary>
        /// With no ColumnId specified nothing is checked. An unknown ColumnId adds an error and
        /// excludes ColumnCompMethod from further validation. Otherwise the nested method is
        /// checked against the limits of the selected column.
        /// </summary>
        private void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors)
        {
            if (!SelectedColumn.ColumnIdSpecified)
            {
                return;
            }

            if (!((ColumnCompClusterConfig) Root.Configuration).ContainsColumnConfigration(SelectedColumn.ColumnId))
            {
                string message = String.Format(Resources.ColumnCompClusterMethodResources.Validation_SelectedColumnDoesNotExist,
                    SelectedColumn.ColumnId);
                errors.Add(new BOValidationError("SelectedColumnId", message, this, this));
                context.MarkForExclusion(ColumnCompMethod);
                return;
            }

            ColumnComp.BusinessObjects.IColumnCompMethod lowerLimit = GetSelectedLowerLimitMethod();
            ColumnComp.BusinessObjects.IColumnCompMethod upperLimit = GetSelectedUpperLimitMethod();
            ColumnCompMethod.DoSpecificLimitCheck(context, errors, lowerLimit, upperLimit);
        }

        /// <summary>
        /// Both bounds are inclusive: 5 in [5, 10] returns true, and 10.5 returns false. A NaN
        /// value fails both comparisons and returns false.
        /// </summary>
        internal static bool IsInsideLimitsDouble(double value, double lowerLimit, double upperLimit)
        {
            if (lowerLimit <= value && value <= upperLimit)
            {
                return true;
            }
            return false;
        }

        internal static BOValidationError CreateValidationError<PropertyType>(string propertyName, PropertyType value,
                                                                             PropertyType lowerLimit, PropertyType upperLimit,
                                                                             string unit, object obj, object rootObj)
        {
            // The message gets the property name, an empty second argument, the limits through
            // ToString, and the unit.
            string message = String.Format(Resources.ColumnCompClusterMethodResources.Validation_ErrorEntryLimit, 
                propertyName, "", lowerLimit.ToString(), upperLimit.ToString(), unit);
            return new BOValidationError(propertyName, message, obj, rootObj);
        }

        #endregion

        /// <summary>
        /// Sets the order of types to try. Column tries waste before bypass; bypass and waste each
        /// try the other before column. Any other value throws.
        /// </summary>
        public void SetSelectedColumnToDefault(ColumnTypeEnum initialType)
        {
            switch (initialType)
            {
                case ColumnTypeEnum.Column:
                    SetSelectedColumnToDefaultByOrder(ColumnTypeEnum.Column, ColumnTypeEnum.Waste, ColumnTypeEnum.Bypass);
                    break;
                case ColumnTypeEnum.Bypass:
                    SetSelectedColumnToDefaultByOrder(ColumnTypeEnum.Bypass, ColumnTypeEnum.Waste, ColumnTypeEnum.Column);
                    break;
                case ColumnTypeEnum.Waste:
                    SetSelectedColumnToDefaultByOrder(ColumnTypeEnum.Waste, ColumnTypeEnum.Bypass, ColumnTypeEnum.Column);
                    break;
                default:
                    throw new Exception("Invalid ColumnTypeEnum");
            }
        }

        /// <summary>
        /// The first type in the order that the configuration supports wins. If none does, the
        /// method throws. For example, with order Column, Waste, Bypass and no column defined but a
        /// waste row, the selection becomes waste.
        /// </summary>
        private void SetSelectedColumnToDefaultByOrder(params ColumnTypeEnum[] order)
        {
            foreach (ColumnTypeEnum type in order)
            {
                switch (type)
                {
                    case ColumnTypeEnum.Column:
                        if (Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Column) &&
                            Configuration.GetFirstDefinedColumn() != null)
                        {
                            // A column selection that is still configured is kept unchanged.
                            if (SelectedColumn.ColumnType == ColumnTypeEnum.Column &&
                                Configuration.ContainsColumnConfigration(SelectedColumn.ColumnId))
                            {
                                return;
                            }
                            // Read before the type is overwritten, because it decides whether the
                            // nested method is reset.
                            bool currentlyIsColumn = SelectedColumn.ColumnType == ColumnTypeEnum.Column;
                            SelectedColumn.ColumnId = Configuration.GetFirstDefinedColumn().ColumnId;
                            SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                            if (!currentlyIsColumn && !ContainsInfrastructureData)
                            {
                                // When switching to a column from bypass or waste, the nested
                                // method starts from Default's settings; with infrastructure data
                                // it is left as it is.
                                ColumnCompMethod.CopyFrom(((ColumnCompClusterMethod)Default).ColumnCompMethod);
                            }
                            return;
                        }
                        break;
                    case ColumnTypeEnum.Bypass:
                        if (Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Bypass))
                        {
                            SelectedColumn.ColumnType = ColumnTypeEnum.Bypass;
                            return;
                        }
                        break;
                    case ColumnTypeEnum.Waste:
                        if (Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Waste))
                        {
                            SelectedColumn.ColumnType = ColumnTypeEnum.Waste;
                            return;
                        }
                        break;
                    default:
                        break;
                }
            }

            throw new InvalidOperationException("Either waste or bypass must be defined in the plumbing table " +
                "or one column must be defines in the column configuration table");
        }

        #region Nested Class

        /// <summary>
        /// Per-configuration factory; it holds the infrastructure methods built for its config and
        /// creates cluster methods with itself as their configuration.
        /// </summary>
        class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            private readonly ColumnCompInfrastructureMethods m_infrastructureMethods;

            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ColumnCompClusterConfig config)
                : base(boAccess, config)
            {
                // The infrastructure methods are built from the base class's Configuration, cast
                // back to ColumnCompClusterConfig.
                m_infrastructureMethods = new ColumnCompInfrastructureMethods((ColumnCompClusterConfig)Configuration);
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new ColumnCompClusterMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new ColumnCompClusterMethod(this, (ColumnCompClusterMethod) lower, (ColumnCompClusterMethod) upper,
                    (ColumnCompClusterMethod)fullDefault, (ColumnCompClusterMethod)defaultData);
            }

            public ColumnCompInfrastructureMethods InfrastructureMethods
            {
                get { return m_infrastructureMethods; }
            }

            protected override void OnUpdateConfig()
            {
                // The infrastructure methods are notified before base.OnUpdateConfig, so they are
                // updated ahead of whatever the base update does.
                m_infrastructureMethods.NotifyConfigChange();
                base.OnUpdateConfig();
            }
        }

        #endregion

        /// <summary>
        /// Carries the selector at the moment of the change; it is the live selector of the method,
        /// not a copy.
        /// </summary>
        public class SelectedColumnChangedEventArgs : EventArgs
        {

            private readonly ColumnIdSelector m_newColumnId;

            public SelectedColumnChangedEventArgs(ColumnIdSelector newColumnId)
            {
                m_newColumnId = newColumnId;
            }

            /// <summary>
            /// Returns the changed Column Id Selector
            /// </summary>
            public ColumnIdSelector NewColumnId
            {
                get { return m_newColumnId; }
            }
        }
    }
}
