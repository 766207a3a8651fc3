/*
 * Holds one plumbing-table row: a valve position, a column type exposed as Usage, a module id, a
 * color code and a nested location object. It copies these to and from another row and to and from
 * a Serializer.PlumbingTableRowType. Usage controls the rest of the row: only when it is Column do
 * the module id, color code and location count as specified. Those flags decide which fields the
 * serializer copy methods read and write. Static helpers build display lists and translate valve
 * positions and column types between the serializer enums, the generic ValvePositionEnum, this
 * driver's enum and zero-based integers.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
#region Using_System
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion

#region Using_Infragistics
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinMaskedEdit;
#endregion

#region Using_Agilent
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.RapidControls;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.GuiHelper;
#endregion

#region Usings_From_This_Project
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
#endregion



    public sealed class PlumbingTableRow : ConfigPart, IPlumbingTableRow
    {
        #region Members
    private ColumnValvePositionEnum m_valvePosition;
    private int m_colorCode;
    private ModuleIdEnum m_moduleId;
    /// <summary>
    /// Starts as None, so a new row reports all three Specified flags as false until Usage becomes
    /// Column.
    /// </summary>
    private ColumnTypeEnum m_columnType = ColumnTypeEnum.None;
    /// <summary>
    /// Readonly, so the row keeps one location instance for its whole life; copies update that
    /// instance in place through CopyFrom and FromSerObject instead of replacing it.
    /// </summary>
    private readonly LocationInColumnCompType m_locationInColumnComp;

        #endregion

        #region Constructors
        internal PlumbingTableRow(bool isInfrastructure, ColumnCompClusterConfig configuration,
            PlumbingTableRow defaultData)
            : base(isInfrastructure, configuration, defaultData)
        {
            // Seeds the nested location from the default row's location when a default row is
            // given, otherwise from null. RegisterNestedObject then ties the location to this row
            // in the base class.
            m_locationInColumnComp = new LocationInColumnCompType(isInfrastructure, configuration, defaultData != null ? defaultData.LocationInColumnComp : null);
            RegisterNestedObject(m_locationInColumnComp);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears the module assignment through SetToNoModule but keeps the valve position. The
        /// position is read before the clear and written back afterwards.
        /// </summary>
        internal void Reset()
        {
            var backupValvePosition = ValvePosition;
            SetToNoModule();
            ValvePosition = backupValvePosition;
        }

        /// <summary>
        /// Builds a new list on each call, pairing each localized label with its enum value. The
        /// list order, ValvePos_1 to ValvePos_8, is the order in which the entries are offered.
        /// </summary>
        public static List<EnumerationValue> GetValvePositionEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_1, ColumnValvePositionEnum.ValvePos_1),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_2, ColumnValvePositionEnum.ValvePos_2),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_3, ColumnValvePositionEnum.ValvePos_3),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_4, ColumnValvePositionEnum.ValvePos_4),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_5, ColumnValvePositionEnum.ValvePos_5),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_6, ColumnValvePositionEnum.ValvePos_6),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_7, ColumnValvePositionEnum.ValvePos_7),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_8, ColumnValvePositionEnum.ValvePos_8),
               };
        }
        /// <summary>
        /// Lists the six single locations, then the three LeftRight pairs, and puts Undefined last.
        /// Undefined is the value SetToNoModule assigns.
        /// </summary>
        public static List<EnumerationValue> GetLocationInColumnCompEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeft, LocationInColumnCompEnum.UpperLeft),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeft, LocationInColumnCompEnum.MiddleLeft),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeft, LocationInColumnCompEnum.LowerLeft),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperRight, LocationInColumnCompEnum.UpperRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleRight, LocationInColumnCompEnum.MiddleRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerRight, LocationInColumnCompEnum.LowerRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeftRight, LocationInColumnCompEnum.UpperLeftRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeftRight, LocationInColumnCompEnum.MiddleLeftRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeftRight, LocationInColumnCompEnum.LowerLeftRight),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_Undefined, LocationInColumnCompEnum.Undefined),
               };
        }
        /// <summary>
        /// Unlike the location list, this list is in alphabetical order and includes None alongside
        /// the usable types.
        /// </summary>
        public static List<EnumerationValue> GetColumnTypeEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Bypass, ColumnTypeEnum.Bypass),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Column, ColumnTypeEnum.Column),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_None, ColumnTypeEnum.None),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Waste, ColumnTypeEnum.Waste),
               };
        }

        /// <summary>
        /// Converts a serializer column type to this driver's enum by name, one case each. Any
        /// value outside the four named cases throws an ArgumentException that names the value.
        /// </summary>
        internal static ColumnTypeEnum MapColumnType(Serializer.ColumnTypeEnum src)
        {
            switch(src)
            {
                case Serializer.ColumnTypeEnum.Column: return ColumnTypeEnum.Column;
                case Serializer.ColumnTypeEnum.Bypass: return ColumnTypeEnum.Bypass;
                case Serializer.ColumnTypeEnum.Waste: return ColumnTypeEnum.Waste;
                case Serializer.ColumnTypeEnum.None: return ColumnTypeEnum.None;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the overload above, used only when writing Usage into the serializer object.
        /// Unknown values throw in the same way.
        /// </summary>
        private static Serializer.ColumnTypeEnum MapColumnType(ColumnTypeEnum src)
        {
            switch (src)
            {
                case ColumnTypeEnum.Column: return Serializer.ColumnTypeEnum.Column;
                case ColumnTypeEnum.Bypass:  return Serializer.ColumnTypeEnum.Bypass;
                case ColumnTypeEnum.Waste: return Serializer.ColumnTypeEnum.Waste;
                case ColumnTypeEnum.None: return Serializer.ColumnTypeEnum.None;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Converts the serializer's valve-position enum case by case for positions 1 to 8, and
        /// OnCopyFromSerializer uses it to read ValvePosition. Any other value throws an
        /// ArgumentException.
        /// </summary>
        internal static ColumnValvePositionEnum MapSerializerValvePosition(Serializer.ColumnValvePositionConfigEnum valvePosition)
        {
            switch(valvePosition)
            {
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_1: return ColumnValvePositionEnum.ValvePos_1;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_2: return ColumnValvePositionEnum.ValvePos_2;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_3: return ColumnValvePositionEnum.ValvePos_3;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_4: return ColumnValvePositionEnum.ValvePos_4;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_5: return ColumnValvePositionEnum.ValvePos_5;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_6: return ColumnValvePositionEnum.ValvePos_6;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_7: return ColumnValvePositionEnum.ValvePos_7;
                case Serializer.ColumnValvePositionConfigEnum.ValvePos_8: return ColumnValvePositionEnum.ValvePos_8;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            }
        }

        /// <summary>
        /// Inverse of the overload above. OnCopyToSerializer uses it to write ValvePosition.
        /// </summary>
        internal static Serializer.ColumnValvePositionConfigEnum MapSerializerValvePosition(ColumnValvePositionEnum valvePosition)
        {
            switch (valvePosition)
            {
                case ColumnValvePositionEnum.ValvePos_1: return Serializer.ColumnValvePositionConfigEnum.ValvePos_1;
                case ColumnValvePositionEnum.ValvePos_2: return Serializer.ColumnValvePositionConfigEnum.ValvePos_2;
                case ColumnValvePositionEnum.ValvePos_3: return Serializer.ColumnValvePositionConfigEnum.ValvePos_3;
                case ColumnValvePositionEnum.ValvePos_4: return Serializer.ColumnValvePositionConfigEnum.ValvePos_4;
                case ColumnValvePositionEnum.ValvePos_5: return Serializer.ColumnValvePositionConfigEnum.ValvePos_5;
                case ColumnValvePositionEnum.ValvePos_6: return Serializer.ColumnValvePositionConfigEnum.ValvePos_6;
                case ColumnValvePositionEnum.ValvePos_7: return Serializer.ColumnValvePositionConfigEnum.ValvePos_7;
                case ColumnValvePositionEnum.ValvePos_8: return Serializer.ColumnValvePositionConfigEnum.ValvePos_8;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            }
        }

        /// <summary>
        /// Converts the generic valve-position enum to this driver's enum. UseCurrent and
        /// NextAfterRun are valid generic values that have no fixed position here, so they throw
        /// with a "not supported" message. Values that are not declared at all throw with an
        /// "Unknown enum" message, which lets callers tell the two cases apart.
        /// </summary>
        public static ColumnValvePositionEnum MapValvePosition(ValvePositionEnum valvePosition)
        {
            switch (valvePosition)
            {
                case ValvePositionEnum.ValvePos_1: return ColumnValvePositionEnum.ValvePos_1;
                case ValvePositionEnum.ValvePos_2: return ColumnValvePositionEnum.ValvePos_2;
                case ValvePositionEnum.ValvePos_3: return ColumnValvePositionEnum.ValvePos_3;
                case ValvePositionEnum.ValvePos_4: return ColumnValvePositionEnum.ValvePos_4;
                case ValvePositionEnum.ValvePos_5: return ColumnValvePositionEnum.ValvePos_5;
                case ValvePositionEnum.ValvePos_6: return ColumnValvePositionEnum.ValvePos_6;
                case ValvePositionEnum.ValvePos_7: return ColumnValvePositionEnum.ValvePos_7;
                case ValvePositionEnum.ValvePos_8: return ColumnValvePositionEnum.ValvePos_8;
                case ValvePositionEnum.ValvePos_UseCurrent:
                case ValvePositionEnum.ValvePos_NextAfterRun:
                    throw new ArgumentException(string.Format("enum {0} is not supported by cluster driver", valvePosition));
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            }
        }

        /// <summary>
        /// Every undeclared value falls into the default case. Its message says "not supported"
        /// rather than "Unknown".
        /// </summary>
        public static ValvePositionEnum MapValvePosition(ColumnValvePositionEnum valvePosition)
        {
            switch (valvePosition)
            {
                case ColumnValvePositionEnum.ValvePos_1: return ValvePositionEnum.ValvePos_1;
                case ColumnValvePositionEnum.ValvePos_2: return ValvePositionEnum.ValvePos_2;
                case ColumnValvePositionEnum.ValvePos_3: return ValvePositionEnum.ValvePos_3;
                case ColumnValvePositionEnum.ValvePos_4: return ValvePositionEnum.ValvePos_4;
                case ColumnValvePositionEnum.ValvePos_5: return ValvePositionEnum.ValvePos_5;
                case ColumnValvePositionEnum.ValvePos_6: return ValvePositionEnum.ValvePos_6;
                case ColumnValvePositionEnum.ValvePos_7: return ValvePositionEnum.ValvePos_7;
                case ColumnValvePositionEnum.ValvePos_8: return ValvePositionEnum.ValvePos_8;
                default: throw new ArgumentException(string.Format("enum {0} is not supported by cluster driver", valvePosition));
            }
        }


        /// <summary>
        /// Enum.IsDefined tests the value against the declared numeric values of
        /// ColumnValvePositionEnum. It does not use the zero-based index that
        /// ColumnValvePositionIntToEnum applies.
        /// </summary>
        public static bool IsIntInValvePosEnum(int valveVal)
        {
            return Enum.IsDefined(typeof(ColumnValvePositionEnum), valveVal);
        }

        /// <summary>
        /// Maps a zero-based index to a position. For example, 3 returns ValvePos_4, while 8 or -1
        /// throws an ArgumentException.
        /// </summary>
        public static ColumnValvePositionEnum ColumnValvePositionIntToEnum(int valveVal)
        {
            switch (valveVal)
            {
                case 0:
                    return ColumnValvePositionEnum.ValvePos_1;
                case 1:
                    return ColumnValvePositionEnum.ValvePos_2;
                case 2:
                    return ColumnValvePositionEnum.ValvePos_3;
                case 3:
                    return ColumnValvePositionEnum.ValvePos_4;
                case 4:
                    return ColumnValvePositionEnum.ValvePos_5;
                case 5:
                    return ColumnValvePositionEnum.ValvePos_6;
                case 6:
                    return ColumnValvePositionEnum.ValvePos_7;
                case 7:
                    return ColumnValvePositionEnum.ValvePos_8;
                default:
                    throw new ArgumentException(string.Format("Cannot convert the integer {0} to ColumnValvePositionEnum", valveVal));
            }
        }

        /// <summary>
        /// Inverse of ColumnValvePositionIntToEnum: ValvePos_4 returns 3. Round-tripping any index
        /// from 0 to 7 gives back the same value.
        /// </summary>
        public static int ColumnValvePositionEnumToInt(ColumnValvePositionEnum valveEnum)
        {
            switch (valveEnum)
            {
                case ColumnValvePositionEnum.ValvePos_1:
                    return 0;
                case  ColumnValvePositionEnum.ValvePos_2:
                    return 1;
                case ColumnValvePositionEnum.ValvePos_3:
                    return 2;
                case ColumnValvePositionEnum.ValvePos_4:
                    return 3;
                case ColumnValvePositionEnum.ValvePos_5:
                    return 4;
                case ColumnValvePositionEnum.ValvePos_6:
                    return 5;
                case ColumnValvePositionEnum.ValvePos_7:
                    return 6;
                case ColumnValvePositionEnum.ValvePos_8:
                    return 7;
                default:
                    throw new ArgumentException(string.Format("received unknown enum {0}", valveEnum));
            }
        }
        #endregion

        #region Properties
    /// <summary>
    /// The setter raises a change notification only when the value actually changes, so assigning
    /// the same position twice raises nothing.
    /// </summary>
    public ColumnValvePositionEnum ValvePosition 
            {
                get
                { 
                    return m_valvePosition;
                }
                set
                {
                    if (value != m_valvePosition)
                    { 
                        m_valvePosition = value;
                        OnPropertyChanged("ValvePosition");
                    }
                }
            }

    /// <summary>
    /// Stored even when Usage is not Column. The value is then simply not written out, because
    /// ModuleIdSpecified is false.
    /// </summary>
    public ModuleIdEnum ModuleId 
            {
                get
                { 
                    return m_moduleId;
                }
                set
                {
                    if (m_moduleId != value)
                    { 
                        m_moduleId = value;
                        OnPropertyChanged("ModuleId");
                    }
                }
            }
        /// <summary>
        /// Recomputed on each read from Usage. It is reported as changed through the
        /// OnPropertyChanged override below, not from its own setter.
        /// </summary>
        public bool ModuleIdSpecified { get { return Usage == ColumnTypeEnum.Column; } }
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public LocationInColumnCompType LocationInColumnComp { get { return m_locationInColumnComp; } }
    /// <summary>
    /// Explicit interface implementation that exposes the same nested instance as the public
    /// property.
    /// </summary>
    ILocationInColumnComp IPlumbingTableRow.LocationInColumnComp {get { return LocationInColumnComp; } }                
        /// <summary>
        /// Creates the empty serializer object that the base class hands to OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PlumbingTableRowType();
        }

        /// <summary>
        /// The direct cast throws an InvalidCastException if src is not a PlumbingTableRow. Usage
        /// is copied before ModuleId, so the Specified flags already match the source while the
        /// remaining fields are assigned. The location is copied into the existing nested object
        /// rather than shared with the source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PlumbingTableRow castSrc = (PlumbingTableRow)src;
            ValvePosition = castSrc.ValvePosition;
            ColorCode = castSrc.ColorCode;
            Usage = castSrc.Usage;
            ModuleId = castSrc.ModuleId;
            LocationInColumnComp.CopyFrom(castSrc.LocationInColumnComp);
        }

        /// <summary>
        /// Valve position and column type are always read. Usage is set first so that the Specified
        /// checks below test the incoming column type, not the row's previous one.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            var src = (Serializer.PlumbingTableRowType)serObj;
            ValvePosition = FromSerEnum<ColumnValvePositionEnum>(MapSerializerValvePosition(src.ValvePosition));
            Usage = FromSerEnum<ColumnTypeEnum>(MapColumnType(src.ColumnType));
            // For infrastructure data, the location, color code and module id are read only when
            // the row is a Column. For other usages these fields keep their current values.
            if(ContainsInfrastructureData)
            {
                if(LocationSpecified)
                {
                    FromSerObject(LocationInColumnComp, src.LocationInColumnComp);
                }
                if (ColorCodeSpecified)
                {
                    ColorCode = FromSerInt(src.ColorCode, src.ColorCodeSpecified);
                }
                if(ModuleIdSpecified)
                {
                    ModuleId = FromSerEnum<ModuleIdEnum>(SubModuleConfigType.MapModuleId(src.ModuleId), src.ModuleIdSpecified);
                }
            }
            else
            {
                // For non-infrastructure data, each helper also receives the default row's value
                // and the matching Specified flag. This assumes that Default is a
                // PlumbingTableRow, because the casts throw otherwise.
                FromSerObject(LocationInColumnComp, src.LocationInColumnComp, ((PlumbingTableRow)Default).LocationInColumnComp, LocationSpecified);
                ColorCode = FromSerInt(src.ColorCode, src.ColorCodeSpecified, ((PlumbingTableRow) Default).ColorCode, ColorCodeSpecified);
                ModuleId = FromSerEnum<ModuleIdEnum>(SubModuleConfigType.MapModuleId(src.ModuleId), src.ModuleIdSpecified, ((PlumbingTableRow)Default).ModuleId, ModuleIdSpecified);
            }
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            var target = (Serializer.PlumbingTableRowType)serObj;
            // Valve position and column type are written unconditionally. The other three fields
            // depend on Usage being Column.
            target.ValvePosition = MapSerializerValvePosition(ValvePosition);
            
            // The serializer's Specified flag mirrors the row's flag. When Usage is not Column,
            // the flag is false and ColorCode is left as the serializer object holds it.
            target.ColorCodeSpecified = ColorCodeSpecified;
            if(ColorCodeSpecified)
            {
                target.ColorCode = ColorCode;
            }

            target.ColumnType = MapColumnType(Usage);

            target.ModuleIdSpecified = ModuleIdSpecified;
            if (ModuleIdSpecified)
            {
                target.ModuleId = SubModuleConfigType.MapModuleId(ModuleId);
            }

            // No Specified flag is set for the location here. When the row is not a Column, the
            // target's location stays as created by CreateSerializerObject.
            if (LocationSpecified)
            {
                target.LocationInColumnComp = ToSerObject<Serializer.LocationInColumnCompType>(LocationInColumnComp);
            }
        }

        /// <summary>
        /// The two attributes mark this value so it is skipped by limit checks and left out of
        /// reports. The same applies to LocationInColumnComp and ModuleDisplayId.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int ColorCode 
            {
                get
                { 
                    return m_colorCode;
                }
                set
                {
                    if (value != m_colorCode)
                    { 
                        m_colorCode = value;
                        OnPropertyChanged("ColorCode");
                    }
                }
            }
        /// <summary>
        /// Follows the same rule as ModuleIdSpecified and LocationSpecified, so all three flags
        /// switch together when Usage crosses to or from Column.
        /// </summary>
        public bool ColorCodeSpecified { get { return Usage == ColumnTypeEnum.Column; } }
    /// <summary>
    /// Changing Usage also triggers change notifications for the three Specified flags, through the
    /// override at the end of this class.
    /// </summary>
    public ColumnTypeEnum Usage 
            {
                get
                { 
                    return m_columnType;
                }
                set
                {
                    if (value != m_columnType)
                    { 
                        m_columnType = value;
                        OnPropertyChanged("Usage");
                    }
                }
            }

        /// <summary>
        /// Clears the module id, the location and the color code. Usage is reset to None only if it
        /// was Column; Bypass and Waste are kept, because they do not depend on a module. Each
        /// assignment raises its own change notification when the value differs.
        /// </summary>
        private void SetToNoModule()
        {
            ModuleId = ModuleIdEnum.None;
            Location = LocationInColumnCompEnum.Undefined;
            if(Usage == ColumnTypeEnum.Column)
            {
                Usage = ColumnTypeEnum.None;
            }
            ColorCode = 0;
        }

        /// <summary>
        /// Computed from ModuleId on each read, so it follows ModuleId without its own change
        /// notification.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ModuleDisplayId { get { return SubModuleConfigType.GetModuleDisplayId(ModuleId); } }

        /// <summary>
        /// Reads and writes the nested location object's Location. The change is raised on this row
        /// under "Location" so that bindings on the row see it.
        /// </summary>
        public LocationInColumnCompEnum Location 
        {
            get
            {
                return LocationInColumnComp.Location;
            }
            set 
            {
                if (LocationInColumnComp.Location != value)
                {
                    LocationInColumnComp.Location = value;
                    OnPropertyChanged("Location");
                }
            }
        }
        /// <summary>
        /// True only for Column usage. When it is false, OnCopyToSerializer does not write the
        /// location.
        /// </summary>
        public bool LocationSpecified { get { return Usage == ColumnTypeEnum.Column; } }
        #endregion

        /// <summary>
        /// Passes every notification to the base first. When the name is exactly "Usage", it also
        /// raises the three derived Specified flags. Those nested calls come back through this
        /// override, but they do not match "Usage", so there is no recursion loop.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (string.Compare("Usage", propertyName) == 0)
            {
                OnPropertyChanged("ColorCodeSpecified");
                OnPropertyChanged("LocationSpecified");
                OnPropertyChanged("ModuleIdSpecified");
            }

        }

    }
}
