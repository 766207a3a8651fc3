/*
 * Holds the live status of one sub-module of a column compartment cluster: its module identity,
 * thermostat state, column switching valve position, and left and right temperature and column tag
 * readings. Data arrives three ways: from another instance of this class, from a serializer
 * object, or from a single column compartment status. It leaves by being written back into a
 * serializer object. The nested temperature and tag objects are created once in a constructor,
 * registered with the base class, and afterwards refilled in place. Right temperature and both
 * tags carry Specified flags that decide whether they are read from or written to the serializer
 * form, while left temperature has no flag and is always transferred.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    using System;
    using Agilent.LCDrivers.ColumnCompCluster.Serializer;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// A status part bound to a cluster status root and also exposed through ISubModuleStatus;
    /// scalar setters raise change notifications only when the new value differs from the stored
    /// one.
    /// </summary>
    public sealed class SubModulesStatus : StatusPart, ISubModuleStatus
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public SubModulesStatus(ColumnCompClusterStatus status)
            : base(status)
        {
            // Each nested part is bound to the same cluster status as this object, so all of them
            // share its root.
            leftTemperatureField = new TemperatureStatusType(status);
            rightTemperatureField = new TemperatureStatusType(status);
            leftColumnTagField = new ColumnCompTagType(status);
            rightColumnTagField = new ColumnCompTagType(status);

            // Registering makes the nested parts known to the base class; both constructors
            // register the same four parts in the same order.
            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SubModulesStatus(ColumnCompClusterStatus status, SubModulesStatus defaultData)
            : base(status, defaultData)
        {
            // Seeds each nested part from the matching part of defaultData, which must be non-null
            // because its properties are read directly.
            leftTemperatureField = new TemperatureStatusType(status, defaultData.LeftTemperature);
            rightTemperatureField = new TemperatureStatusType(status, defaultData.RightTemperature);
            leftColumnTagField = new ColumnCompTagType(status, defaultData.LeftColumnTag);
            rightColumnTagField = new ColumnCompTagType(status, defaultData.RightColumnTag);

            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
        }
        #endregion

        #region Mapping functions

        /// <summary>
        /// Converts the serializer's valve position into the business enum one to one, so
        /// ValvePos_3 becomes ValvePos_3; any value outside the eight positions reaches the default
        /// branch and throws.
        /// </summary>
        public static BusinessObjects.ColumnValvePositionEnum MapColumnValvePosition(Serializer.ColumnValvePositionStateEnum src)
        {
            switch (src)
            {
                case Serializer.ColumnValvePositionStateEnum.ValvePos_1:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_1;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_2:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_2;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_3:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_3;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_4:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_4;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_5:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_5;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_6:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_6;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_7:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_7;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_8:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_8;
                default:
                    throw new System.Exception("Invalid ColumnValvePositionStateEnum");
            }
        }
        /// <summary>
        /// Reverse of the mapping above, used when writing status back to the serializer; an
        /// unknown value throws ArgumentException whose message names the value.
        /// </summary>
        public static Serializer.ColumnValvePositionStateEnum MapColumnValvePosition(BusinessObjects.ColumnValvePositionEnum src)
        {
            switch (src)
            {
                        case BusinessObjects.ColumnValvePositionEnum.ValvePos_1:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_1;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_2:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_2;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_3:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_3;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_4:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_4;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_5:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_5;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_6:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_6;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_7:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_7;
                case BusinessObjects.ColumnValvePositionEnum.ValvePos_8:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_8;
                default:
                    throw new System.ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }
        /// <summary>
        /// Converts a single column compartment's valve position so CopyFromColumnCompStatus can
        /// take it over, using the same one-to-one pairing of the eight positions.
        /// </summary>
        public static BusinessObjects.ColumnValvePositionEnum MapColumnValvePosition(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_1:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_1;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_2:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_2;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_3:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_3;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_4:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_4;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_5:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_5;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_6:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_6;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_7:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_7;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_8:
                    return BusinessObjects.ColumnValvePositionEnum.ValvePos_8;
                default:
                    throw new System.ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }

        /// <summary>
        /// Maps the serializer's module identifier to the business enum; None passes through as
        /// None rather than throwing, so a status without an assigned module can still be read.
        /// </summary>
        public static ModuleIdEnum MapModuleId(StatusModuleIdEnum src)
        {
            switch (src)
            {
                case StatusModuleIdEnum.TCC1:
                    return ModuleIdEnum.TCC1;
                case StatusModuleIdEnum.TCC2:
                    return ModuleIdEnum.TCC2;
                case StatusModuleIdEnum.TCC3:
                    return ModuleIdEnum.TCC3;
                case StatusModuleIdEnum.None:
                    return ModuleIdEnum.None;
                default:
                    throw new System.ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }
        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer to write the identifier back.
        /// </summary>
        public static StatusModuleIdEnum MapModuleId(ModuleIdEnum src)
        {
            switch (src)
            {
                case ModuleIdEnum.TCC1:
                    return StatusModuleIdEnum.TCC1;
                case ModuleIdEnum.TCC2:
                    return StatusModuleIdEnum.TCC2;
                case ModuleIdEnum.TCC3:
                    return StatusModuleIdEnum.TCC3;
                case ModuleIdEnum.None:
                    return StatusModuleIdEnum.None;
                default:
                    throw new System.ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }
        #endregion
        #region BO Properties
        /// <summary>
        /// The module identity is also the key used to look up defaults in OnCopyFromSerializer, so
        /// it has to be assigned before that lookup runs.
        /// </summary>
        public BusinessObjects.ModuleIdEnum ModuleId
        {
            get { return moduleIdField; }
            set
            {
                if (value != moduleIdField)
                {
                    moduleIdField = value;
                    OnPropertyChanged("ModuleId");
                }
            }
        }

        /// <summary>
        /// Derived from ModuleId on each read; no field stores it.
        /// </summary>
        public string ModuleDisplayId
        {
            get { return SubModuleConfigType.GetModuleDisplayId(ModuleId); }
        }

        /// <summary>
        /// Private setters here and on the other status values mean outside code changes them only
        /// through the copy methods.
        /// </summary>
        public bool ThermostatOn
        {
            get { return thermostatOnField; }
            private set
            {
                if (ThermostatOn != value)
                {
                    thermostatOnField = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }

        /// <summary>
        /// Always present, with no Specified flag guarding it in any copy path.
        /// </summary>
        public TemperatureStatusType LeftTemperature
        {
            get { return leftTemperatureField; }
            private set
            {
                if (value != leftTemperatureField)
                {
                    leftTemperatureField = value;
                    OnPropertyChanged("LeftTemperature");
                }
            }
        }

        /// <summary>
        /// Tells whether RightTemperature holds real data; it gates writing RightTemperature to the
        /// serializer and copying it from a column compartment status.
        /// </summary>
        public bool RightTemperatureSpecified
        {
            get { return mRightTemperatureSpecified; }
            private set
            {
                if (value != mRightTemperatureSpecified)
                {
                    mRightTemperatureSpecified = value;
                    OnPropertyChanged("RightTemperatureSpecified");
                }
            }
        }

        public TemperatureStatusType RightTemperature
        {
            get { return rightTemperatureField; }
            private set
            {
                if (value != rightTemperatureField)
                {
                    rightTemperatureField = value;
                    OnPropertyChanged("RightTemperature");
                }
            }
        }

        /// <summary>
        /// A change here also raises a notification for ColumnSwitchingValvePositionDisplay through
        /// the OnPropertyChanged override.
        /// </summary>
        public BusinessObjects.ColumnValvePositionEnum ColumnSwitchingValvePosition
        {
            get { return columnSwitchingValvePositionField; }
            private set
            {
                if (value != columnSwitchingValvePositionField)
                {
                    columnSwitchingValvePositionField = value;
                    OnPropertyChanged("ColumnSwitchingValvePosition");
                }
            }
        }
        /// <summary>
        /// Text form of the valve position, computed on each read from the current enum value.
        /// </summary>
        public string ColumnSwitchingValvePositionDisplay
        {
            get { return ColumnCompClusterConfig.GetSwitchingValvePositionEnumString(ColumnSwitchingValvePosition); }
        }

        /// <summary>
        /// Set from whether the serializer carries a left tag. It gates reading LeftColumnTag in,
        /// writing it out, and copying it from a column compartment status.
        /// </summary>
        public bool LeftColumnTagSpecified
        {
            get { return mLeftColumnTagSpecified; }
            set
            {
                if (value != mLeftColumnTagSpecified)
                {
                    mLeftColumnTagSpecified = value;
                    OnPropertyChanged("LeftColumnTagSpecified");
                }
            }
        }

        public ColumnCompTagType LeftColumnTag
        {
            get { return leftColumnTagField; }
            private set
            {
                if (value != leftColumnTagField)
                {
                    leftColumnTagField = value;
                    OnPropertyChanged("LeftColumnTag");
                }
            }
        }

        public bool RightColumnTagSpecified
        {
            get { return mRightColumnTagSpecified; }
            set
            {
                if (value != mRightColumnTagSpecified)
                {
                    mRightColumnTagSpecified = value;
                    OnPropertyChanged("RightColumnTagSpecified");
                }
            }
        }

        public ColumnCompTagType RightColumnTag
        {
            get { return rightColumnTagField; }
            private set
            {
                if (value != rightColumnTagField)
                {
                    rightColumnTagField = value;
                    OnPropertyChanged("RightColumnTag");
                }
            }
        }
        #endregion

        /// <summary>
        /// Forwards every notification to the base class first, then adds one for the derived
        /// display string when the valve position changes, so anything bound to the display text
        /// refreshes too.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "ColumnSwitchingValvePosition":
                    OnPropertyChanged("ColumnSwitchingValvePositionDisplay");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Supplies the serializer object that the base class fills through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SubModulesStatusSubModuleStatus();
        }

        /// <summary>
        /// Copies from another SubModulesStatus; src must be that type or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) 
        {
            base.OnCopyFrom(src);
            var srcObj = (SubModulesStatus)src;

            ModuleId = srcObj.ModuleId;
            ColumnSwitchingValvePosition = srcObj.ColumnSwitchingValvePosition;
            // Nested parts are refilled through CopyFrom instead of being replaced, which keeps
            // the instances registered in the constructor.
            LeftColumnTag.CopyFrom(srcObj.LeftColumnTag);
            LeftColumnTagSpecified = srcObj.LeftColumnTagSpecified;
            LeftTemperature.CopyFrom(srcObj.LeftTemperature);
            RightColumnTag.CopyFrom(srcObj.RightColumnTag);
            RightColumnTagSpecified = srcObj.RightColumnTagSpecified;
            RightTemperature.CopyFrom(srcObj.RightTemperature);
            RightTemperatureSpecified = srcObj.RightTemperatureSpecified;
            ThermostatOn = srcObj.ThermostatOn;
        }

        /// <summary>
        /// Reads from the serializer object; the cast requires a SubModulesStatusSubModuleStatus.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (SubModulesStatusSubModuleStatus)serObj;
            // ModuleId is set first because the default lookup further down is keyed on it.
            ModuleId = BusinessObject.FromSerEnum<ModuleIdEnum>(MapModuleId(ser.ModuleId));
            ThermostatOn = BusinessObject.FromSerBool(ser.ThermostatOn);
            ColumnSwitchingValvePosition = BusinessObject.FromSerEnum<ColumnValvePositionEnum>(MapColumnValvePosition(ser.ColumnSwitchingValvePosition));
            BusinessObject.FromSerObject(LeftTemperature, ser.LeftTemperature);
            // A null element in the serializer form clears the matching Specified flag.
            // LeftTemperature has no flag and was read unconditionally just above.
            LeftColumnTagSpecified = ser.LeftColumnTag != null;
            RightColumnTagSpecified = ser.RightColumnTag != null;
            RightTemperatureSpecified = ser.RightTemperature != null;
            // ContainsInfrastructureData comes from the base class and chooses between two paths.
            // With it, the tags present in the serializer form are read directly. Without it, each
            // optional part is read together with the matching part of the default status and its
            // Specified flag.
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(RightTemperature, ser.RightTemperature);
                if (LeftColumnTagSpecified) { BusinessObject.FromSerObject(LeftColumnTag, ser.LeftColumnTag); }
                if (RightColumnTagSpecified) { BusinessObject.FromSerObject(RightColumnTag, ser.RightColumnTag); }
            }
            else
            {
                // The cast requires Root.Default to implement IColumnCompClusterStatus; the
                // defaults used below belong to the sub-module whose identity equals the ModuleId
                // just read.
                var defaultData = ((IColumnCompClusterStatus)Root.Default).GetSubModuleStatus(ModuleId);
                BusinessObject.FromSerObject(RightTemperature, ser.RightTemperature, (BusinessObject)defaultData.RightTemperature, RightTemperatureSpecified);
                BusinessObject.FromSerObject(LeftColumnTag, ser.LeftColumnTag, (BusinessObject)defaultData.LeftColumnTag, LeftColumnTagSpecified);
                BusinessObject.FromSerObject(RightColumnTag, ser.RightColumnTag, (BusinessObject)defaultData.RightColumnTag, RightColumnTagSpecified);
            }
        }

        /// <summary>
        /// Mirror of OnCopyFromSerializer: enums are mapped back to their serializer forms, and
        /// each optional part is handed to ToSerObject together with its Specified flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (SubModulesStatusSubModuleStatus)serObj;
            ser.ModuleId = MapModuleId(ModuleId);
            ser.ThermostatOn = ThermostatOn;
            ser.ColumnSwitchingValvePosition = MapColumnValvePosition(ColumnSwitchingValvePosition);
            // Left temperature is written without a flag because it has none.
            ser.LeftTemperature = BusinessObject.ToSerObject<Serializer.TemperatureStatusType>(LeftTemperature);
            ser.RightTemperature = BusinessObject.ToSerObject<Serializer.TemperatureStatusType>(RightTemperature, RightTemperatureSpecified);
            ser.LeftColumnTag = BusinessObject.ToSerObject<Serializer.ColumnCompTagType>(LeftColumnTag, LeftColumnTagSpecified);
            ser.RightColumnTag = BusinessObject.ToSerObject<Serializer.ColumnCompTagType>(RightColumnTag, RightColumnTagSpecified);


        }

        /// <summary>
        /// Fills this sub-module from a single column compartment status. ModuleId is left
        /// unchanged, so the caller decides which sub-module receives the data.
        /// </summary>
        public void CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnCompStatus source)
        {
            ColumnSwitchingValvePosition = MapColumnValvePosition(source.ColumnSwitchingValvePosition);
            // Each Specified flag is copied before its part, and the part is copied only when the
            // source marks it present. An unspecified part keeps its earlier contents while its
            // flag reads false.
            LeftColumnTagSpecified = source.LeftColumnTagSpecified;
            if (LeftColumnTagSpecified)
            {
                ((IIdTag)LeftColumnTag).CopyFromColumnCompStatus(source.LeftColumnTag);
            }
            ((ITemperatureStatus)LeftTemperature).CopyFromColumnCompStatus(source.LeftTemperature);
            // Right temperature follows the same gating, while the left temperature above is
            // copied unconditionally.
            RightTemperatureSpecified = source.RightTemperatureSpecified;
            if (RightTemperatureSpecified)
            {
                ((ITemperatureStatus)RightTemperature).CopyFromColumnCompStatus(source.RightTemperature);
            }
            RightColumnTagSpecified = source.RightColumnTagSpecified;
            if (RightColumnTagSpecified)
            {
                ((IIdTag)RightColumnTag).CopyFromColumnCompStatus(source.RightColumnTag);
            }
            // ThermostatOn is taken last; its setter raises a notification only if the value
            // changes.
            ThermostatOn = source.ThermostatOn;
        }

        #region Private data
        /// <summary>
        /// Backing fields for the properties above; the four nested object fields are filled in the
        /// constructors.
        /// </summary>
        private ModuleIdEnum moduleIdField;
        private bool thermostatOnField;
        private TemperatureStatusType leftTemperatureField;
        /// <summary>
        /// These flags start as false, so a new instance treats right temperature and both tags as
        /// absent until a copy sets them.
        /// </summary>
        private bool mRightTemperatureSpecified;
        private TemperatureStatusType rightTemperatureField;
        private ColumnValvePositionEnum columnSwitchingValvePositionField;
        private bool mLeftColumnTagSpecified;
        private ColumnCompTagType leftColumnTagField;
        private bool mRightColumnTagSpecified;
        private ColumnCompTagType rightColumnTagField;
        #endregion
    }
}
