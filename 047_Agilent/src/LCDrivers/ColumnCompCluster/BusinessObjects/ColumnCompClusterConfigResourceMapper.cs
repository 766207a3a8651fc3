/*
 * Turns column-compartment cluster configuration objects into localized property names and values
 * for audit-trail output. GetPropertyStrings tests the runtime type of the value, and three types
 * get special handling: sub-module entries, plumbing table rows and valve-position-to-column rows.
 * Each of these gets a fixed localized name and a value built from a resource format string, while
 * any other value goes to the base ResourceMapper. Private static helpers turn enum values and
 * integer color codes into localized text. Each helper throws ArgumentException for a value it has
 * no case for, and that exception passes straight out of GetPropertyStrings.
 */
using System;
using System.Resources;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  /// <summary>
  /// Resource mapper class for resource strings that are transformed for output.
  /// </summary>
  public class ColumnCompClusterConfigResourceMapper : DriverBaseBO.ResourceMapper
  {
    /// <summary>
    /// Enumeration of names of the color codes used in shared objects.
    /// </summary>
    private enum ColorCodeEnum
    {
      /// <summary>
      /// GetColorName compares integer color codes against these values, and a code missing from
      /// this list makes it throw ArgumentException.
      /// </summary>
      red = 12850716,
      blue = 21377,
      green = 34146,
      lightblue = 11132394,
      yellow = 16774224,
      /// <summary>
      /// A color code of 0 is named black, so it gets localized text rather than causing an
      /// exception.
      /// </summary>
      black = 0,
      white = 16777215,
      gray = 8421504
    }

    /// <summary>
    /// Initializes the resource mapper for ColumnCompConfig.
    /// </summary>
    /// <param name="resourceManager">Resource manager used to retrieve strings.</param>
    public ColumnCompClusterConfigResourceMapper (ResourceManager resourceManager)
        : base(resourceManager)
    {
    }

    /// <summary>
    /// Gets the localized name and value for a specific property of the
    /// ColumnCompCluster business objects.
    /// </summary>
    /// <param name="PropertyName">Name of the property.</param>
    /// <param name="PropertyValue">Value of the property.</param>
    /// <param name="RowIndex">Index of the row, if the property is part of a table.</param>
    /// <param name="FormatString">Format string of the value.</param>
    /// <param name="LocalizedName">Localized name of the property.</param>
    /// <param name="LocalizedValue">Localized value of the property.</param>
    public override void GetPropertyStrings (string PropertyName, object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
    {
      // The type checks run in order and the first match wins; a null value matches none of them
      // and falls through to the base mapper.
      if (PropertyValue is SubModuleConfigType)
      {
        // The localized name depends only on the value's type, so PropertyName and RowIndex are
        // ignored for the three handled types.
        LocalizedName = GetPropertyName("SubModules");
        // IsInlet is tested before IsOutlet, so a sub-module flagged as both is reported with the
        // inlet role.
        if (((SubModuleConfigType)PropertyValue).IsInlet)
        {
          // The format arguments are display id, display type, serial number, valve version text,
          // max pressure and role text, and the resource string decides their layout.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayId,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayType,
                                         ((SubModuleConfigType)PropertyValue).SerialNumber,
                                         GetValveVersionString(((SubModuleConfigType)PropertyValue).ColumnValveVersion),
                                         ((SubModuleConfigType)PropertyValue).MaxPressure,
                                         ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Inlet);
        }
        else if (((SubModuleConfigType)PropertyValue).IsOutlet)
        {
          // This is the same six-argument call as the inlet branch, with only the last argument
          // changed to the outlet role text.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayId,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayType,
                                         ((SubModuleConfigType)PropertyValue).SerialNumber,
                                         GetValveVersionString(((SubModuleConfigType)PropertyValue).ColumnValveVersion),
                                         ((SubModuleConfigType)PropertyValue).MaxPressure,
                                         ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Outlet);
        }
        else
        {
          // A sub-module that is neither inlet nor outlet still passes six arguments, with the
          // role slot left empty, so the shared format string stays valid.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_SubModuleConfigType,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayId,
                                         ((SubModuleConfigType)PropertyValue).ModuleDisplayType,
                                         ((SubModuleConfigType)PropertyValue).SerialNumber,
                                         GetValveVersionString(((SubModuleConfigType)PropertyValue).ColumnValveVersion),
                                         ((SubModuleConfigType)PropertyValue).MaxPressure,
                                         string.Empty);
        }
      }
      else if (PropertyValue is PlumbingTableRow)
      {
        // Every plumbing row is reported under the single "PlumbingTable" name, whatever its row
        // index.
        LocalizedName = GetPropertyName("PlumbingTable");
        // When ColorCodeSpecified is false, GetColorName is not called at all, so an unlisted
        // color code cannot throw in that case.
        if (((PlumbingTableRow)PropertyValue).ColorCodeSpecified)
        {
          // The arguments are position text, usage, module display id, location text and color
          // name, and GetColorName throws here for a code not in ColorCodeEnum.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_PlumbingTableRow,
                                         GetValvePositionString(((PlumbingTableRow)PropertyValue).ValvePosition),
                                         ((PlumbingTableRow)PropertyValue).Usage,
                                         ((PlumbingTableRow)PropertyValue).ModuleDisplayId,
                                         GetLocationString(((PlumbingTableRow)PropertyValue).Location),
                                         GetColorName(((PlumbingTableRow)PropertyValue).ColorCode));
        }
        else
        {
          // The color slot receives an empty string, which keeps the argument count at five for
          // the shared format string.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_PlumbingTableRow,
                                         GetValvePositionString(((PlumbingTableRow)PropertyValue).ValvePosition),
                                         ((PlumbingTableRow)PropertyValue).Usage,
                                         ((PlumbingTableRow)PropertyValue).ModuleDisplayId,
                                         GetLocationString(((PlumbingTableRow)PropertyValue).Location),
                                         string.Empty);
        }
      }
      else if (PropertyValue is ValvePosToColumnType)
      {
        // Unlike plumbing rows, this branch converts ColorCode with GetColorName in both cases,
        // without checking whether a color was specified.
        LocalizedName = GetPropertyName("ColumnsConfigurationTable");
        // Only the presence of a standby temperature picks the branch; the column id and display
        // name are passed the same way in both.
        if (((ValvePosToColumnType)PropertyValue).StandbyTemperature.TemperatureSpecified)
        {
          // The third and fourth slots receive the numeric temperature and its unit.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_ValvePosToColumnType,
                                                       GetValvePositionString(((ValvePosToColumnType)PropertyValue).ValvePosition),
                                                       GetColorName(((ValvePosToColumnType)PropertyValue).ColorCode),
                                                       ((ValvePosToColumnType)PropertyValue).StandbyTemperature.Temperature,
                                                       ((ValvePosToColumnType)PropertyValue).StandbyTemperature.Temperature_Unit,
                                                       ((ValvePosToColumnType)PropertyValue).ColumnId,
                                                       ((ValvePosToColumnType)PropertyValue).ColumnDisplayName);
        }
        else
        {
          // With no standby temperature, the third slot receives the localized "not controlled"
          // text and the unit slot stays empty, so six arguments are still passed.
          LocalizedValue = String.Format(ColumnCompClusterConfigResources.AuditTrail_ValvePosToColumnType,
                                               GetValvePositionString(((ValvePosToColumnType)PropertyValue).ValvePosition),
                                               GetColorName(((ValvePosToColumnType)PropertyValue).ColorCode),
                                               ColumnCompClusterConfigResources.Enum_TemperatureControlModeEnum_NotControlled,
                                               string.Empty,
                                               ((ValvePosToColumnType)PropertyValue).ColumnId,
                                               ((ValvePosToColumnType)PropertyValue).ColumnDisplayName);
        }

      }
      else
      {
        // Every value of another type, including null, is passed to the base mapper with all the
        // original arguments unchanged.
        base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
      }
    }

    /// <summary>
    /// Maps each ValveVersionEnum member to its own resource string; the switch has no default, so
    /// any value not listed reaches the throw below.
    /// </summary>
    private static string GetValveVersionString (ValveVersionEnum valveVersion)
    {
      switch (valveVersion)
      {
        case ValveVersionEnum.Item6Port2Positions:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
        case ValveVersionEnum.Item6Port2Positions1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
        case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
        case ValveVersionEnum.Item10Port2Positions:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
        case ValveVersionEnum.Item10Port2Positions1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
        case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
        case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
        case ValveVersionEnum.Item9Port8Positions:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
        case ValveVersionEnum.Item9Port8Positions1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
        case ValveVersionEnum.Item9Port8Positions400Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
        case ValveVersionEnum.Item14Port6Positions1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
        case ValveVersionEnum.Item14Port6Positions600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
        case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
        case ValveVersionEnum.GenericValve:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_GenericValve;
        case ValveVersionEnum.Item13Port12Positions200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
        case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
        case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
        case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
        case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
        case ValveVersionEnum.Item10Port2Positions600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
        case ValveVersionEnum.Item8Port2Positions600Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
        case ValveVersionEnum.Item8Port2Positions1200Bar:
          return ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
      }
      // The message uses the enum's ToString, so an undefined value cast from 999 yields "Unknown
      // enum 999 used".
      throw new ArgumentException(string.Format("Unknown enum {0} used", valveVersion));
    }

    /// <summary>
    /// Undefined has its own localized text, so this throws only for numeric values outside the
    /// declared members.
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
      }
      throw new ArgumentException(string.Format("Unknown enum {0} used", location));
    }

    /// <summary>
    /// Only positions 1 to 8 are covered, so any other value of ColumnValvePositionEnum causes an
    /// ArgumentException.
    /// </summary>
    private static string GetValvePositionString(ColumnValvePositionEnum position)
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
      }
      throw new ArgumentException(string.Format("Unknown enum {0} used", position));
    }

    /// <summary>
    /// The enum members are cast to int so they can serve as constant case labels against the raw
    /// integer code.
    /// </summary>
    private static string GetColorName(int nColorCode)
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

      }
      // The message shows the raw integer, for example "Unknown enum 5 used" for a code of 5.
      throw new ArgumentException(string.Format("Unknown enum {0} used", nColorCode));
    }
  }
}
