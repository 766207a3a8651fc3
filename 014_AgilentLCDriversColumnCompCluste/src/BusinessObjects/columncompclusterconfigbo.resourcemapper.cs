/*
 * Turns cluster configuration values into localized name and value strings for reports and audit
 * trails. GetPropertyStrings checks the runtime type of the value: sub-module entries, plumbing
 * table rows and valve-position-to-column rows each fill their own resource template, and anything
 * else goes to the base ResourceMapper. Private helpers turn valve versions, compartment
 * locations, valve positions and integer colour codes into resource strings. Each helper throws
 * ArgumentException for a value its switch does not list, so a new enum member or colour must be
 * added there before it can be formatted.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Resource mapper used by ColumnCompClusterConfigBO for its report and audit trail text.
    /// </summary>
    public class ColumnCompClusterConfigResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="resourceManager">object providing localized resources</param>
        public ColumnCompClusterConfigResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        {
        }

        #region Overrides of Resourcemapper

        /// <summary>
        /// For the three cluster row types, the PropertyName passed in is ignored. It is replaced
        /// by a fixed group name ("SubModules", "PlumbingTable" or "ColumnsConfigurationTable")
        /// looked up through GetPropertyName. RowIndex and FormatString are only used by the base
        /// fallback.
        /// </summary>
        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString,
                                                out string LocalizedName,
                                                out string LocalizedValue)
        {
            // A null value fails all three type tests and goes to the base class.
            if (PropertyValue is SubModuleConfigType)
            {
                LocalizedName = GetPropertyName("SubModules");
                var subModule = (SubModuleConfigType)PropertyValue;

                // IsInlet is tested before IsOutlet, so a sub-module flagged as both gets the
                // inlet role text.
                if (subModule.IsInlet)
                {
                    // The sub-module template takes six arguments in this order: display id,
                    // display type, serial number, valve version text, maximum pressure and role
                    // text.
                    LocalizedValue = string.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                                    subModule.ModuleDisplayId, subModule.ModuleDisplayType,
                                                    subModule.SerialNumber,
                                                    GetValveVersionString(subModule.ColumnValveVersion),
                                                    subModule.MaxPressure,
                                                    ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Inlet);
                }
                else if (subModule.IsOutlet)
                {
                    LocalizedValue = string.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                                    subModule.ModuleDisplayId, subModule.ModuleDisplayType,
                                                    subModule.SerialNumber,
                                                    GetValveVersionString(subModule.ColumnValveVersion),
                                                    subModule.MaxPressure,
                                                    ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Outlet);
                }
                else
                {
                    // A sub-module that is neither inlet nor outlet gets an empty role argument,
                    // so the template's role slot stays blank.
                    LocalizedValue = string.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                                   subModule.ModuleDisplayId, subModule.ModuleDisplayType,
                                                   subModule.SerialNumber,
                                                   GetValveVersionString(subModule.ColumnValveVersion) ,
                                                   subModule.MaxPressure, String.Empty);
                }
            }
            else if ( PropertyValue is PlumbingTableRow)
            {
                LocalizedName = GetPropertyName("PlumbingTable");
                var PlumbingTable = (PlumbingTableRow)PropertyValue;
                // GetColorName is called only when ColorCodeSpecified is set. Otherwise the fifth
                // argument is empty, so an unset colour code cannot throw.
                if (PlumbingTable.ColorCodeSpecified)
                {
                    // Argument order: valve position text, usage, module display id, location
                    // text, colour name.
                    LocalizedValue = string.Format(ColumnCompClusterConfigResources.AuditTrail_PlumbingTableRow,
                        GetValvePositionString(PlumbingTable.ValvePosition),
                        PlumbingTable.Usage,
                        PlumbingTable.ModuleDisplayId,
                        GetLocationString(PlumbingTable.Location),
                        GetColorName(PlumbingTable.ColorCode));
                }
                else
                {
                    LocalizedValue = string.Format(ColumnCompClusterConfigResources.AuditTrail_PlumbingTableRow,
                        GetValvePositionString (PlumbingTable.ValvePosition),
                        PlumbingTable.Usage,
                        PlumbingTable.ModuleDisplayId,
                        GetLocationString(PlumbingTable.Location),
                        String.Empty);
                }
            }
            else if (PropertyValue is ValvePosToColumnType)
            {
                LocalizedName = GetPropertyName("ColumnsConfigurationTable");
                var ColumnsConfigurationTable = (ValvePosToColumnType)PropertyValue;

                // Column rows always format a colour name, with or without a standby temperature.
                // When a temperature is specified, its value and unit fill the third and fourth
                // slots: for example, 40 and its unit.
                if( ColumnsConfigurationTable.StandbyTemperature.TemperatureSpecified )
                {
                    LocalizedValue = string.Format(
                        ColumnCompClusterConfigResources.AuditTrail_ValvePosToColumnType,
                        GetValvePositionString(ColumnsConfigurationTable.ValvePosition),
                        GetColorName(ColumnsConfigurationTable.ColorCode),
                        ColumnsConfigurationTable.StandbyTemperature.Temperature,
                        ColumnsConfigurationTable.StandbyTemperature.Temperature_Unit,
                        ColumnsConfigurationTable.ColumnId,
                        ColumnsConfigurationTable.ColumnDisplayName

                        );
                }
                else
                {
                    // Without a standby temperature, the third slot shows the not-controlled text
                    // and the unit slot is empty.
                    LocalizedValue = string.Format(
                        ColumnCompClusterConfigResources.AuditTrail_ValvePosToColumnType,
                        GetValvePositionString(ColumnsConfigurationTable.ValvePosition),
                        GetColorName(ColumnsConfigurationTable.ColorCode),
                        ColumnCompClusterConfigResources.Enum_TemperatureControlModeEnum_NotControlled, 
                        String.Empty,
                        ColumnsConfigurationTable.ColumnId,
                        ColumnsConfigurationTable.ColumnDisplayName

                        );
                }

            }
            else
            {
                // Any other value type, including null, gets the base mapper's default name and
                // value.
                base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName,
                                        out LocalizedValue);

            }
        }

        #endregion


        #region GetString Implementations
        /// <summary>
        /// Each ValveVersionEnum member listed maps to its own resource string. An unlisted value,
        /// such as an integer cast to the enum, throws and aborts the whole GetPropertyStrings
        /// call.
        /// </summary>
        private static string GetValveVersionString(ValveVersionEnum valveVersion)
        {
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port_2Positions:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                case ValveVersionEnum.Item6Port_2Positions_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port_2Positions_BioInert_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port_2Positions:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
                case ValveVersionEnum.Item10Port_2Positions_BioInert_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port_2Positions_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
                case ValveVersionEnum.Item10Port_2Positions_Micro_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
                case ValveVersionEnum.Item9Port_8Positions:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
                case ValveVersionEnum.Item9Port_8Positions_400Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
                case ValveVersionEnum.Item9Port_8Positions_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
                case ValveVersionEnum.Item14Port_6Positions_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
                case ValveVersionEnum.Item14Port_6Positions_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
                case ValveVersionEnum.Item14Port_6Positions_BioInert_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
                case ValveVersionEnum.GenericValve:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_GenericValve;
                case ValveVersionEnum.Item13Port_12Positions_200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port_12Positions_BioInert_200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port_4Positions_BioInert_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
                case ValveVersionEnum.Item9Port_8Positions_BioInert_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item6Port_2Positions_Micro_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item8Port_2Positions_600Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port_2Positions_1200Bar:
                    return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", valveVersion));
            }
        }
        /// <summary>
        /// Undefined is mapped to its own resource text rather than treated as an error. Only
        /// values outside the ten listed members throw.
        /// </summary>
        private static string GetLocationString(LocationInColumnCompEnum location)
        {
            switch (location)
            {
                case LocationInColumnCompEnum.UpperLeft:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeft;
                case LocationInColumnCompEnum.MiddleLeft:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeft;
                case LocationInColumnCompEnum.LowerLeft:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeft;
                case LocationInColumnCompEnum.UpperRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperRight;
                case LocationInColumnCompEnum.MiddleRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleRight;
                case LocationInColumnCompEnum.LowerRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerRight;
                case LocationInColumnCompEnum.UpperLeftRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeftRight;
                case LocationInColumnCompEnum.MiddleLeftRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeftRight;
                case LocationInColumnCompEnum.LowerLeftRight:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeftRight;
                case LocationInColumnCompEnum.Undefined:
                    return ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_Undefined;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", location));
            }
        }
        /// <summary>
        /// Only ValvePos_1 to ValvePos_8 are mapped. Any other value of the enum throws
        /// ArgumentException.
        /// </summary>
        private static String GetValvePositionString(ColumnValvePositionEnum position)
        {
            switch (position)
            {
                case ColumnValvePositionEnum.ValvePos_1:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_1;
                case ColumnValvePositionEnum.ValvePos_2:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_2;
                case ColumnValvePositionEnum.ValvePos_3:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_3;
                case ColumnValvePositionEnum.ValvePos_4:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_4;
                case ColumnValvePositionEnum.ValvePos_5:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_5;
                case ColumnValvePositionEnum.ValvePos_6:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_6;
                case ColumnValvePositionEnum.ValvePos_7:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_7;
                case ColumnValvePositionEnum.ValvePos_8:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_8;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", position));
            }
        }

        /// <summary>
        /// Integer colour codes known to GetColorName. The enum is private and only gives the
        /// switch cases names.
        /// </summary>
        private enum ColorCodeEnum
        {
            red = 12850716,
            blue = 21377,
            green = 34146,
            lightblue = 11132394,
            yellow = 16774224,
            black = 0,
            white = 16777215,
            gray = 8421504
        }
        /// <summary>
        /// Compares the stored integer exactly against the eight ColorCodeEnum values. For example,
        /// 0 returns the black text, while a code not in the enum throws ArgumentException with the
        /// number in its message.
        /// </summary>
        private static String GetColorName(int nColorCode)
        {
            switch (nColorCode)
            {
                case (int)ColorCodeEnum.red:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_red;
                case (int)ColorCodeEnum.blue:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_blue;
                case (int)ColorCodeEnum.green:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_green;
                case (int)ColorCodeEnum.lightblue:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_lightblue;
                case (int)ColorCodeEnum.yellow:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_yellow;
                case (int)ColorCodeEnum.black:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_black;
                case (int)ColorCodeEnum.white:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_white;
                case (int)ColorCodeEnum.gray:
                    return ColumnCompClusterConfigResources.Enum_ColorInColumnCompEnum_gray;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", nColorCode));
            }
        }
        #endregion

    }
}
