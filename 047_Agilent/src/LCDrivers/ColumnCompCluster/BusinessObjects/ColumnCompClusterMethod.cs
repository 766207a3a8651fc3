/*
 * Represents the method for a cluster of column compartment submodules as one selected column
 * (type and id) plus one nested ColumnCompMethod, and keeps a cached submodule configuration in
 * step with that selection. Each selection change first refreshes the cached configuration and
 * then raises SelectedColumnChangedEvent; each configuration change refreshes it too and can move
 * the selection to a fallback type. Consistency and limit checks report selections whose plumbing
 * row or column configuration no longer exists. CopyFromSubMethods and CopyToSubMethods translate
 * between this single method and an array of per-submodule ColumnCompMethod objects whose order
 * must match Configuration.SubModules. On the way out, the zones of submodules without the
 * selected column get standby, post-column cooling or uncontrolled settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.BusinessObject.UserInterfaceElements;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseConfig;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Instances are created only through MyMethodConfiguration, whose two CreateMethod overloads
    /// call the internal constructors: one builds a plain data instance, the other builds a
    /// limits-aware instance from lower, upper, full default and default instances.
    /// </summary>
    public sealed class ColumnCompClusterMethod : LCMethodBaseType, IColumnCompClusterMethod
    {
        /// <summary>
        /// Holds the temperature settings that are pushed to whichever submodule hosts the selected
        /// column; it is readonly, so the registered nested object and all copy paths always refer
        /// to this same instance.
        /// </summary>
        private readonly ColumnCompMethod m_columnCompMethod;
		/// <summary>
		/// Selected column type and id; its ObjectChanged event drives the refresh of the cached
		/// submodule configuration and the raising of SelectedColumnChangedEvent.
		/// </summary>
		private readonly ColumnIdSelector m_selectedColumnId;
        /// <summary>
        /// Cached result of Configuration.GetSubModuleConfig for the current selection; it is
        /// written only through the SelectedSubModuleConfig setter, so every change raises the
        /// notifications.
        /// </summary>
        private SubModuleConfigType m_selectedSubModuleConfig;

        /// <summary>
        /// Builds a new list on every call, with condensation info first and leak error second, so
        /// a caller can change its copy without affecting other callers.
        /// </summary>
        public static List<EnumerationValue> GetLeakDetectionModeEnumStringList()
        {
            return new List<EnumerationValue>
                       {
                           new EnumerationValue(
                               ColumnCompClusterMethodResources.String_LeakDetectionMode_CondensationEvent,
                               LeakSensorEventModeEnum.CondensationInfoEvent),
                           new EnumerationValue(
                               ColumnCompClusterMethodResources.String_LeakDetectionMode_LeakEvent,
                               LeakSensorEventModeEnum.LeakErrorEvent),
                       };
        }

		#region Method Configuration
        /// <summary>
        /// Each configuration gets its own MyMethodConfiguration, so the infrastructure methods it
        /// creates are shared by all method instances built from that configuration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(
            ITemporaryMethodBOAccess boAccess,
            ColumnCompClusterConfig config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }
        /// <summary>
        /// Creates ColumnCompClusterMethod instances and owns the ColumnCompInfrastructureMethods
        /// that PossibleColumnCompMethods exposes to them.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            private readonly ColumnCompInfrastructureMethods m_infrastructureMethods;
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ColumnCompClusterConfig config)
                : base(boAccess, config)
            {
                // The base constructor has already stored the config, so Configuration is
                // available here; the cast requires a ColumnCompClusterConfig.
                m_infrastructureMethods = new ColumnCompInfrastructureMethods((ColumnCompClusterConfig)Configuration);
            }
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new ColumnCompClusterMethod(this, type);
            }
            /// <summary>
            /// Limits-aware overload; each of the four casts throws InvalidCastException if its
            /// argument is not a ColumnCompClusterMethod.
            /// </summary>
            protected override MethodBaseType CreateMethod(
                MethodBaseType lower,
                MethodBaseType upper,
                MethodBaseType fullDefault,
                MethodBaseType defaultData)
            {
                return new ColumnCompClusterMethod(
                    this,
                    (ColumnCompClusterMethod)lower,
                    (ColumnCompClusterMethod)upper,
                    (ColumnCompClusterMethod)fullDefault,
                    (ColumnCompClusterMethod)defaultData);
            }
            public ColumnCompInfrastructureMethods InfrastructureMethods
            {
                get { return m_infrastructureMethods; }
            }

            protected override void OnUpdateConfig()
            {
                // The infrastructure methods are notified before base.OnUpdateConfig runs; keep
                // this order if base processing reads PossibleColumnCompMethods.
                m_infrastructureMethods.NotifyConfigChange();
                base.OnUpdateConfig();
            }
        }
		#endregion

		#region Constructors
        /// <summary>
        /// Shared tail of both constructors. The handler is subscribed before any defaulting, so a
        /// change made by SetSelectedColumnToDefault that raises ObjectChanged also reaches
        /// selectedColumnId_ObjectChanged.
        /// </summary>
        private void Init()
        {
            m_selectedColumnId.ObjectChanged += selectedColumnId_ObjectChanged;
            // Only instances that carry infrastructure data are defaulted here, with Column
            // preferred; SetSelectedColumnToDefault throws InvalidOperationException when the
            // configuration defines no usable column, bypass or waste position.
            if (ContainsInfrastructureData)
            {
                SetSelectedColumnToDefault(ColumnTypeEnum.Column);
            }

        }
        internal ColumnCompClusterMethod(
            IMethodConfiguration clusterConfig,
            MethodPart.DataType type)
            : base(clusterConfig, type)
        {
			m_selectedColumnId = new ColumnIdSelector(this, type);
            m_columnCompMethod = new ColumnCompMethod(this, type);

            // Both nested parts must exist and be registered before Init runs, because Init
            // subscribes to the selector and defaulting may copy into ColumnCompMethod.
            RegisterNestedObject(m_columnCompMethod);
            RegisterNestedObject(m_selectedColumnId);
            Init();
        }

        /// <summary>
        /// Each nested part is built from the matching nested parts of the four reference
        /// instances, so all four must be non-null and already constructed.
        /// </summary>
        internal ColumnCompClusterMethod(
            IMethodConfiguration clusterConfig,
            ColumnCompClusterMethod lower,
            ColumnCompClusterMethod upper,
            ColumnCompClusterMethod fullDefault,
            ColumnCompClusterMethod defaultData)
            : base(clusterConfig, lower, upper, fullDefault, defaultData)
        {
			m_selectedColumnId = new ColumnIdSelector(
                this,
                lower.SelectedColumn,
                upper.SelectedColumn,
                fullDefault.SelectedColumn,
                defaultData.SelectedColumn);
            
            m_columnCompMethod = new ColumnCompMethod(
                this,
                lower.ColumnCompMethod,
                upper.ColumnCompMethod,
                fullDefault.ColumnCompMethod,
                defaultData.ColumnCompMethod);

            RegisterNestedObject(m_columnCompMethod);
            RegisterNestedObject(m_selectedColumnId);
            Init();
        }
		#endregion

		#region Method Selection
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            // GetSubModuleConfig depends on the configuration as well as the selection, so the
            // cached value has to be resolved again after each configuration change.
            UpdateSelectedSubModuleConfig();
        }

		
		/// <summary>
		/// Excluded from limit checks and reports. The getter casts MethodConfiguration, so it
		/// works only for instances created by MyMethodConfiguration.
		/// </summary>
		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal ColumnCompInfrastructureMethods PossibleColumnCompMethods
        {
            get
            {
                return ((MyMethodConfiguration)MethodConfiguration).InfrastructureMethods;
            }
        }

        
        public ColumnCompMethod ColumnCompMethod
        {
            get { return m_columnCompMethod; }
        }

        /// <summary>
        /// True only for a Column selection; the serializer methods use it as the presence flag for
        /// ColumnCompMethod, so Bypass and Waste selections write no temperature method and read
        /// none back.
        /// </summary>
        public bool ColumnCompMethodSpecified
        {
            get { return (SelectedColumn.ColumnType == ColumnTypeEnum.Column); }
        }




        /// <summary>
        /// Raised by selectedColumnId_ObjectChanged after SelectedSubModuleConfig has already been
        /// refreshed for the new selection.
        /// </summary>
        public event EventHandler<SelectedColumnChangedEventArgs> SelectedColumnChangedEvent;

        public class SelectedColumnChangedEventArgs : EventArgs
        {
            private readonly ColumnIdSelector m_newColumnId;

            public SelectedColumnChangedEventArgs(ColumnIdSelector newColumnId)
            {
                m_newColumnId = newColumnId;
            }

            public ColumnIdSelector NewColumnId
            {
                get { return m_newColumnId; }
            }
        }




        /// <summary>
        /// The cached submodule configuration is updated first, so subscribers to
        /// SelectedColumnChangedEvent read a SelectedSubModuleConfig that already matches the new
        /// selection.
        /// </summary>
        private void selectedColumnId_ObjectChanged(object sender, EventArgs e)
        {
            UpdateSelectedSubModuleConfig();

            if (SelectedColumnChangedEvent != null)
            {
                SelectedColumnChangedEvent(this, new SelectedColumnChangedEventArgs(SelectedColumn));
            }
        }

        public ColumnIdSelector SelectedColumn
        {
            get { return m_selectedColumnId; }
        }


        internal event EventHandler SelectedSubModuleConfigChanged;

        private void UpdateSelectedSubModuleConfig()
        {
            // The cast assumes GetSubModuleConfig returns a SubModuleConfigType or null; a result
            // of any other type throws InvalidCastException here.
            SelectedSubModuleConfig = (SubModuleConfigType)Configuration.GetSubModuleConfig(SelectedColumn);
        }

        [IncludeIntoReport(false)]
		[NoLimitCheck(true)]
        public SubModuleConfigType SelectedSubModuleConfig
		{
            get { return m_selectedSubModuleConfig; }
            private set
            {
                // When the value is unchanged, both PropertyChanged and
                // SelectedSubModuleConfigChanged are skipped, so repeated refreshes with the same
                // result stay silent.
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

        /// <summary>
        /// Hides the base property with a typed view; the cast throws if the base holds a
        /// configuration of another type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterConfig Configuration
        {
            get { return (ColumnCompClusterConfig)base.Configuration; }
        }

		#endregion

        #region TimeTable
        /// <summary>
        /// Both overloads create the cluster-specific timetable; the casts require the matching
        /// cluster types for the root and all four reference timetables.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new ColumnCompClusterTimetable((ColumnCompClusterMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(
            MethodBaseType root,
            MethodBaseTypeTimetable lower,
            MethodBaseTypeTimetable upper,
            MethodBaseTypeTimetable fullDefault,
            MethodBaseTypeTimetable defaultData)
        {
            return new ColumnCompClusterTimetable((ColumnCompClusterMethod)root,(ColumnCompClusterTimetable)lower,(ColumnCompClusterTimetable)upper,(ColumnCompClusterTimetable)fullDefault,(ColumnCompClusterTimetable)defaultData);
        }
        #endregion
        #region Consistency Check
        /// <summary>
        /// ColumnCompMethod is left out of the configuration consistency check when the selection
        /// is not a Column or names an unconfigured column id. OnIsConsistentWithConfig reports the
        /// missing id itself, and for Bypass and Waste the temperature method is not in use.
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
        /// Infrastructure data always retries with Column first. Other data keeps its current type
        /// where possible. For example, if Waste is selected and the waste row is removed while a
        /// bypass row remains, the fallback order Waste, Bypass, Column selects Bypass.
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

        /// <summary>
        /// Starts from the base result and overrides it with ManualResolutionRequired whenever the
        /// selected type has no plumbing table row, or a Column selection names an id missing from
        /// the column configuration. Each problem adds one BOValidationError.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
            var result = base.OnIsConsistentWithConfig(inconsistencies);

            switch (SelectedColumn.ColumnType)
            {
                case ColumnTypeEnum.Column:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Column))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType", "Property_SelectedColumn_ColumnType", null, ColumnCompClusterMethodResources.MethodVerificationError_NoColumnPosition, SelectedColumn,Root));
			            result = ResolutionEnum.ManualResolutionRequired;
                    }
                    else if (!Configuration.ContainsColumnConfigration(SelectedColumn.ColumnId))
                    {
                        // The message names the column as stored in the configuration XML kept
                        // with the method, or falls back to the bare id if that configuration does
                        // not contain it either.
                        string originalName = GetOriginalColumnInformation(SelectedColumn.ColumnId);
                        string message = string.Format(ColumnCompClusterMethodResources.MethodVerificationError_NoColumnId,originalName);

                        inconsistencies.Add(new BOValidationError("ColumnId", "Property_SelectedColumn_ColumnId", null, message, SelectedColumn, Root));
                        result = ResolutionEnum.ManualResolutionRequired;
                    }
                    break;
                case ColumnTypeEnum.Bypass:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Bypass))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType", "Property_SelectedColumn_ColumnType", null, ColumnCompClusterMethodResources.MethodVerificationError_NoBypassPosition, SelectedColumn, Root));
                        result = ResolutionEnum.ManualResolutionRequired;
                    }
                    break;
                case ColumnTypeEnum.Waste:
                    if (!Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Waste))
                    {
                        inconsistencies.Add(new BOValidationError("ColumnType", "Property_SelectedColumn_ColumnType", null, ColumnCompClusterMethodResources.MethodVerificationError_NoWastePosition, SelectedColumn,Root));
                        result = ResolutionEnum.ManualResolutionRequired;
                    }
                    break;
                default:
                    // Reached only for a ColumnTypeEnum value outside Column, Bypass and Waste.
                    throw new Exception("Invalid ColumnTypeEnum");
            }
            return result;
        }

        #endregion

        #region Copy / Serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompClusterMethod();
        }

        /// <summary>
        /// src must be a ColumnCompClusterMethod, or the cast throws. The selection is copied
        /// before the temperature method.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcmm = (ColumnCompClusterMethod)src;
            SelectedColumn.CopyFrom(srcmm.SelectedColumn);
            ColumnCompMethod.CopyFrom(srcmm.ColumnCompMethod);
        }
        /// <summary>
        /// The selection is restored first because ColumnCompMethodSpecified, which is passed as
        /// the presence flag, reads it. Infrastructure data skips the temperature method, and other
        /// data uses Default's ColumnCompMethod as the fallback source.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            var tmpSer = (Serializer.ColumnCompClusterMethod)serObject;
            BusinessObject.FromSerObject(SelectedColumn, tmpSer.SelectedColumn);

            if (!ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(ColumnCompMethod, tmpSer.ColumnCompMethod, ((ColumnCompClusterMethod)Default).ColumnCompMethod, ColumnCompMethodSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var tmpSer = (Serializer.ColumnCompClusterMethod)serObj;
            tmpSer.SelectedColumn = BusinessObject.ToSerObject<Serializer.ColumnIdSelector>(SelectedColumn);
            // With ColumnCompMethodSpecified false, which means a Bypass or Waste selection, the
            // temperature method is serialized as absent.
            tmpSer.ColumnCompMethod = BusinessObject.ToSerObject<Serializer.ColumnCompMethod>(ColumnCompMethod, ColumnCompMethodSpecified);
        }


        #endregion

        [Obsolete]
        internal IConfigSupportedColumnCompCapabilities GetSelectedSubModuleCapability()
        {
            // Returns null while no submodule configuration is cached, for example when the
            // selection resolves to no submodule.
            if (SelectedSubModuleConfig != null)
            {
                return SelectedSubModuleConfig.SupportedCapabilities;
            }
            else
            {
                return null;
            }
        }

        internal IPlumbingTableRow GetSelectedValvePosition()
        {
            // Reads the plumbing row from Root's configuration rather than this instance's typed
            // Configuration.
            return ((IColumnCompClusterConfig)Root.Configuration).GetPlumbingTableRow(SelectedColumn);
        }

        ISubModuleConfig IColumnCompClusterMethod.GetSelectedSubModuleConfig()
        {
            return SelectedSubModuleConfig;
        }

        /// <summary>
        /// Each of the three getters looks up the method business object for the current selection
        /// in the infrastructure methods of the Default, LowerLimit or UpperLimit instance, and
        /// returns that object's matching reference method. They fail if the reference instance is
        /// unset.
        /// </summary>
        internal Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedDefaultMethod()
        {
            return (Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)Default).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.Default;
        }

        internal Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedLowerLimitMethod()
        {
            return (Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)LowerLimit).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.LowerLimit;
        }

        internal Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod GetSelectedUpperLimitMethod()
        {
            return (Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod)((ColumnCompClusterMethod)UpperLimit).PossibleColumnCompMethods.GetMethodBo(SelectedColumn).Method.UpperLimit;
        }

        /// <summary>
        /// Index i selects both the submodule and the sub method, so the array order must match
        /// Configuration.SubModules. The first inlet submodule decides the valve position, and an
        /// exception is thrown if no submodule is an inlet.
        /// </summary>
        private ColumnValvePositionEnum GetSelectedValvePosition(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            for (int i = 0; i < Configuration.SubModules.Count; i++)
            {
                if (Configuration.SubModules[i].IsInlet)
                {
                    return (PlumbingTableRow.MapValvePosition(columnCompMethods[i].ColumnValvePosition));
                }
            }
            throw new Exception("No Inlet found!");
        }

        /// <summary>
        /// Replaces this timetable with ChangeTemperature entries built from the sub method entries
        /// of the given type, with the same times. For example, sub entries Left at 1, Right at 2
        /// and Left at 5, with type ChangeLeftTemperature, give two entries at 1 and 5.
        /// </summary>
        private void CopyTimeTableFromSubMethod(Type timeTableEntryType, Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            Timetable.TimetableEntry.Clear();
            foreach (Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry in columnCompMethod.Timetable.TimetableEntry)
            {
                if (timeTableEntryType.IsAssignableFrom(entry.GetType()))
                {
                    var instruction = (ChangeTemperature)Timetable.CreateInstruction(typeof(ChangeTemperature));
                    instruction.Time = entry.Time;
                    if (timeTableEntryType == typeof(ChangeRightTemperature))
                    {
                        instruction.TemperatureControl.CopyFromColumnComp(((ChangeRightTemperature)entry).TemperatureControl);
                    }
                    else
                    {
                        instruction.TemperatureControl.CopyFromColumnComp(((ChangeLeftTemperature)entry).TemperatureControl);
                    }
                    Timetable.TimetableEntry.Add(instruction);
                }
            }
        }

        /// <summary>
        /// The valve position of the inlet submodule picks the plumbing row, and that row's usage
        /// decides the selection. For Bypass and Waste only the type changes, and ColumnCompMethod
        /// and the timetable keep their previous values.
        /// </summary>
        public void CopyFromSubMethods(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            var selectedValvePosition = GetSelectedValvePosition(columnCompMethods);
            // The length check runs after GetSelectedValvePosition has already indexed the array
            // by submodule position.
            if (columnCompMethods.Length != Configuration.SubModules.Count)
            {
                throw new Exception("Count missmatch!");
            }
            var columnConfiguration = Configuration.GetPlumbingTableRow(selectedValvePosition);
            switch (columnConfiguration.Usage)
            {
                case ColumnTypeEnum.Column:
                    for (int i = 0; i < Configuration.SubModules.Count; i++)
                    {
                        // Only the submodule whose ModuleId matches the row's module contributes
                        // temperature settings and timetable entries.
                        if (Configuration.SubModules[i].ModuleId == columnConfiguration.ModuleId)
                        {
                            var tempZone = ColumnCompClusterConfig.GetColumnTemperatureZone(columnConfiguration.Location); 
                            ColumnCompMethod.CopyFromColumnComp(tempZone,columnCompMethods[i]);
                            switch (tempZone)
                            {
                                case TemperatureZoneEnum.Left:
                                    CopyTimeTableFromSubMethod(typeof(ChangeLeftTemperature), columnCompMethods[i]);
                                    break;
                                case TemperatureZoneEnum.Right:
                                    CopyTimeTableFromSubMethod(typeof(ChangeRightTemperature), columnCompMethods[i]);
                                    break;
                                // A location spanning both zones takes its timetable from the
                                // left-zone entries.
                                case TemperatureZoneEnum.All:
                                    CopyTimeTableFromSubMethod(typeof(ChangeLeftTemperature), columnCompMethods[i]);
                                    break;
                            }
                        }
                    }
                    // The id is set before the type, so both are assigned by the time the type
                    // switch to Column is recorded.
                    SelectedColumn.ColumnId = Configuration.GetColumnId(selectedValvePosition);
	                SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                    break;
				case ColumnTypeEnum.Bypass:
					SelectedColumn.ColumnType = ColumnTypeEnum.Bypass;                    
					break;
                case ColumnTypeEnum.Waste:
					SelectedColumn.ColumnType = ColumnTypeEnum.Waste;
                    break;
            }
        }

        /// <summary>
        /// Fills one zone of one submodule. The target control is RightTemperatureControl for Right
        /// and LeftTemperatureControl otherwise. The candidate rows are this module's plumbing rows
        /// located in this zone or in All. If none exist, the zone takes post-column cooling or
        /// becomes uncontrolled. If one of them holds the selected column, the zone takes the
        /// cluster settings. Otherwise it takes the standby temperature of the first candidate's
        /// column.
        /// </summary>
        private void CopyToSubMethodTemperatureZone(SubModuleConfigType subConfig, TemperatureZoneEnum temperatureZone, Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            var targetColumnCompMethodTempControl = temperatureZone == TemperatureZoneEnum.Right ? columnCompMethod.RightTemperatureControl : columnCompMethod.LeftTemperatureControl;

            var allValvePositions = Configuration.GetPlumbingTableRows(subConfig.ModuleId);

            var subValvePositions = new List<IPlumbingTableRow>();

            foreach (var valvePoss in allValvePositions)
            {
                var valveTemperatureZone = ColumnCompClusterConfig.GetColumnTemperatureZone(valvePoss.LocationInColumnComp.Location);
                if (valveTemperatureZone == temperatureZone || valveTemperatureZone == TemperatureZoneEnum.All)
                {
                    subValvePositions.Add(valvePoss);
                }
            }
            if (subValvePositions.Count == 0)
            {
                // Post-column cooling applies only when it is specified, enabled and located on
                // this module; a cooling zone other than this zone or All leaves the zone
                // uncontrolled.
                if (Configuration.PostColumnCoolingSpecified && Configuration.PostColumnCooling.UsePostColumnCooling &&
                       Configuration.PostColumnCooling.ModuleId == subConfig.ModuleId)
                {
                    if (Configuration.PostColumnCooling.TemperatureZone == temperatureZone || Configuration.PostColumnCooling.TemperatureZone == TemperatureZoneEnum.All)
                    {
                    
                        CopyFromPostColumnCooling(targetColumnCompMethodTempControl);
                    }
                    else
                    {
                        // An uncontrolled zone also has its not-ready limit switched off when the
                        // control has one.
                        targetColumnCompMethodTempControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
            
                        if (targetColumnCompMethodTempControl.NotReadyLimitSpecified)
                        {
                            targetColumnCompMethodTempControl.NotReadyLimit.NotReadyLimitOn = false;
                        }
                    }
                }
                else
                {
                    targetColumnCompMethodTempControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;

                    if (targetColumnCompMethodTempControl.NotReadyLimitSpecified)
                    {
                        targetColumnCompMethodTempControl.NotReadyLimit.NotReadyLimitOn = false;
                    }
                }

            }
            else
            {
                // Stays false when no column id is specified, as with Bypass and Waste selections,
                // so every zone with candidate rows then receives standby settings.
                var found = false;
                foreach (var valvePoss in subValvePositions)
                {
                    var column = Configuration.GetColumnConfigRow(valvePoss);
                    if (SelectedColumn.ColumnIdSpecified && SelectedColumn.ColumnId == column.ColumnId)
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    // Correction and the ready-when-door-open flag are copied only when the sub
                    // method has these parts. CopyToSubMethod has reset them to neutral values
                    // beforehand.
                    if (columnCompMethod.TemperatureCorrectionSpecified)
                    {
                        ColumnCompMethod.TemperatureCorrection.CopyToColumnComp(columnCompMethod.TemperatureCorrection);
                    }
                    if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified)
                    {
                        columnCompMethod.ReadyWhenFrontDoorOpen = ColumnCompMethod.ReadyWhenFrontDoorOpen;
                    }

                    ColumnCompMethod.TemperatureControl.CopyToColumnComp(targetColumnCompMethodTempControl);

                    // Entries are appended to the timetable that CopyToSubMethod cleared. If the
                    // selected column sits in an All location, both zone passes reach this loop,
                    // and each cluster entry becomes one left and one right entry.
                    foreach (var entryBo in Timetable.TimetableEntry)
                    {

                        if (!(entryBo is ChangeTemperature))
                        {
                            // The cluster timetable may contain only ChangeTemperature entries;
                            // any other entry type throws.
                            throw new Exception("Invalid time table entry");
                        }
                        var changeTemperature = (ChangeTemperature) entryBo;

                        if (temperatureZone == TemperatureZoneEnum.Right)
                        {
                            var timeTemp = (ChangeRightTemperature)columnCompMethod.Timetable.CreateInstruction(typeof(ChangeRightTemperature));
                            timeTemp.Time = changeTemperature.Time;
                            changeTemperature.TemperatureControl.CopyToColumnComp(timeTemp.TemperatureControl);
                            columnCompMethod.Timetable.TimetableEntry.Add(timeTemp);
                        }
                        else
                        {
                            var timeTemp = (ChangeLeftTemperature)columnCompMethod.Timetable.CreateInstruction(typeof(ChangeLeftTemperature));
                            timeTemp.Time = changeTemperature.Time;
                            changeTemperature.TemperatureControl.CopyToColumnComp(timeTemp.TemperatureControl);
                            columnCompMethod.Timetable.TimetableEntry.Add(timeTemp);
                        }                        
                    }
                    
                }
                else
                {
                    // Rows are listed in the order returned by GetPlumbingTableRows, so the first
                    // candidate's column supplies the standby values for the whole zone.
                    CopyFromStandby(targetColumnCompMethodTempControl, Configuration.GetColumnConfigRow(subValvePositions[0]));
                }
            }
        }

        /// <summary>
        /// Resets the timetable, zeroes the correction and sets ready-when-door-open to true before
        /// the zone passes. Submodules that do not host the selected column therefore keep these
        /// neutral values. Only inlet submodules receive the valve position of the current
        /// selection.
        /// </summary>
        private void CopyToSubMethod(SubModuleConfigType subConfig, Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            columnCompMethod.Timetable.TimetableEntry.Clear();
            if(columnCompMethod.TemperatureCorrectionSpecified)
            {
                columnCompMethod.TemperatureCorrection.Linear = 0;
                columnCompMethod.TemperatureCorrection.Offset = 0;
            }

            if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified)
            {
                columnCompMethod.ReadyWhenFrontDoorOpen = true;
            }
            
            CopyToSubMethodTemperatureZone(subConfig, TemperatureZoneEnum.Left, columnCompMethod);
            CopyToSubMethodTemperatureZone(subConfig, TemperatureZoneEnum.Right, columnCompMethod);
            if (subConfig.IsInlet)
            {
                columnCompMethod.ColumnValvePosition = PlumbingTableRow.MapValvePosition(GetSelectedValvePosition().ValvePosition);
            }
        }

        public void CopyToSubMethods(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods)
        {
            // The array must have one sub method per submodule, at the same index, or an exception
            // is thrown before any sub method is changed.
            if (columnCompMethods.Length != Configuration.SubModules.Count)
            {
                throw new Exception("Count missmatch!");
            }
            for (int i = 0; i < Configuration.SubModules.Count; i++)
            {
                CopyToSubMethod(Configuration.SubModules[i], columnCompMethods[i]);
            }
        }

        /// <summary>
        /// The post-column cooling mode maps one to one, including AsDetectorCell; an undefined
        /// value throws.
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
        /// The standby mode has only NotControlled and TemperatureSet; any other value throws.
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
        /// Copies mode and temperature from the configured post-column cooling. The temperature is
        /// set only when the target has that part, and the not-ready limit is always disabled if
        /// present.
        /// </summary>
        private void CopyFromPostColumnCooling(ColumnCompTemperatureControlType target)
        {
            target.TemperatureControlMode = MapTempControlMode(Configuration.PostColumnCooling.TemperatureControl.TemperatureControlMode);
            if (target.TemperatureSpecified)
            {
                target.Temperature = Configuration.PostColumnCooling.TemperatureControl.Temperature;
            }
            if (target.NotReadyLimitSpecified)
            {
                target.NotReadyLimit.NotReadyLimitOn = false;
            }
        }

        /// <summary>
        /// Same pattern as CopyFromPostColumnCooling, with the values taken from the column's
        /// standby temperature in the configuration row.
        /// </summary>
        private static void CopyFromStandby(ColumnCompTemperatureControlType target, IValvePosToColumnType columnConfiguration)
        {
            target.TemperatureControlMode = MapTempControlMode(columnConfiguration.StandbyTemperature.TemperatureControlMode);
            if (target.TemperatureSpecified)
            {
                target.Temperature = columnConfiguration.StandbyTemperature.Temperature;
            }
            if (target.NotReadyLimitSpecified)
            {
                target.NotReadyLimit.NotReadyLimitOn = false;
            }
        }

		internal void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors)
		{
			DoSpecificLimitCheck(context, errors);
		}

        /// <summary>
        /// Builds a fresh configuration business object from the configuration XML returned by
        /// GetConfigurationXml. It returns the id and display name formatted with
        /// String_ColumnInfo, or the bare id when that configuration lacks the column.
        /// </summary>
        private string GetOriginalColumnInformation(string columnId)
        {
            var configBo = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(Configuration.ServiceProvider);
            configBo.DeserializeCurrentConfig(GetConfigurationXml());
            if (configBo.Config.ContainsColumnConfigration(columnId))
            {
                var columnConfig = configBo.Config.GetColumnConfigRow(columnId);
                return string.Format(CultureInfo.CurrentCulture, ColumnCompClusterMethodResources.String_ColumnInfo,columnConfig.ColumnId,columnConfig.ColumnDisplayName);
            }
            else
            {
                return columnId;
            }
        }

		/// <summary>
		/// Without a column id there is nothing to check. An unknown id produces an error and marks
		/// ColumnCompMethod for exclusion, so its limits are not checked against a column that does
		/// not exist. Otherwise it is checked against the limit methods for the selected column.
		/// </summary>
		private void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors)
		{
            if (!SelectedColumn.ColumnIdSpecified)
            {
                return;
            }

            if (!((ColumnCompClusterConfig)Root.Configuration).ContainsColumnConfigration(SelectedColumn.ColumnId))
			{
                var message = string.Format(ColumnCompClusterMethodResources.Validation_SelectedColumnDoesNotExist,SelectedColumn.ColumnId);
				errors.Add(new BOValidationError("SelectedColumnId", message, this, this));
				context.MarkForExclusion(this.ColumnCompMethod);
                return;
			}

            IColumnCompMethod lowerMethod = GetSelectedLowerLimitMethod();
            IColumnCompMethod upperMethod = GetSelectedUpperLimitMethod();
            
            ColumnCompMethod.DoSpecificLimitCheck(context, errors, lowerMethod, upperMethod);
        }

		/// <summary>
		/// Both bounds are inclusive: 5 lies inside [5, 10] and 10.1 does not. A NaN value or bound
		/// makes both comparisons false, so the result is false.
		/// </summary>
		internal static Boolean IsInsideLimitsDouble(Double value, Double lowerLimit, Double upperLimit)
		{
			if (lowerLimit <= value && value <= upperLimit)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		internal static BOValidationError CreateValidationError<PropertyType>(
			string propertyName, 
			PropertyType value, 
			PropertyType lowerLimit, 
			PropertyType upperLimit, 
			string unit,
			Object obj,
			Object rootObj)
		{
			// The second format argument is always an empty string, and the limits are formatted
			// with their own ToString.
			string message = string.Format(
				ColumnCompClusterMethodResources.Validation_ErrorEntryLimit,
				propertyName,"",lowerLimit.ToString(),upperLimit.ToString(),unit);
			return new BOValidationError(propertyName, message, obj, rootObj);
		}

        /// <summary>
        /// Maps the preferred type to a full fallback order: Column tries Waste and then Bypass,
        /// Bypass tries Waste and then Column, and Waste tries Bypass and then Column.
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
        /// Applies the first type in the given order that the configuration supports and returns;
        /// if none fits, it throws InvalidOperationException.
        /// </summary>
        private void SetSelectedColumnToDefaultByOrder(params ColumnTypeEnum[] order)
        {
            foreach (var columnType in order)
            {
                switch (columnType)
                {
                    case ColumnTypeEnum.Column:
                        // Column needs both a column plumbing row and at least one defined column.
                        if (Configuration.ContainsPlumbingTableRow(ColumnTypeEnum.Column) && Configuration.GetFirstDefinedColumn() != null)
                        {
                            // A Column selection whose id is still configured is kept as it is,
                            // and no reset is made.
                            if ((SelectedColumn.ColumnType == ColumnTypeEnum.Column) && Configuration.ContainsColumnConfigration(SelectedColumn.ColumnId))
                            {
                                return;
                            }
                            // True when the previous selection was Bypass or Waste. Only then is
                            // ColumnCompMethod reset to Default's method, so that settings from an
                            // earlier column are not carried over; switching from one column id to
                            // another keeps the current settings.
                            var oldType = !(SelectedColumn.ColumnType == ColumnTypeEnum.Column);
                            SelectedColumn.ColumnId = Configuration.GetFirstDefinedColumn().ColumnId;
                            SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                            if (oldType && !ContainsInfrastructureData)
                            {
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
                }
            }
            throw new InvalidOperationException("Either waste or bypass must be defined in the plumbing table or one column must be defines in the column configuration table");
        }
	}
}
