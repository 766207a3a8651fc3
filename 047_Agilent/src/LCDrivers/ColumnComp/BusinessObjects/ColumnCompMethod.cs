/*
 * Holds the column compartment's method data (valve position, temperature correction, left and
 * right temperature control, and the front-door readiness flag) and keeps it in step with the
 * device configuration. Static helpers build choice lists of label and value pairs, and they
 * filter these by the configuration's capabilities and by its valve version. Each optional part
 * has two flags. The Specified flag is taken from cached capabilities each time the configuration
 * changes. The Valid flag records whether the data holds a value, and it is set by
 * deserialization, copying or OnAdaptToConfig. The consistency check compares the two flags, and
 * serialization converts between the business valve enum and the serializer's valve enum.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using ColumnValvePositionEnum = Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
  /// <summary>
  /// The class is sealed and is built only through its internal constructors, which the nested
  /// MyMethodConfiguration factory calls. The interface members are implemented explicitly so that
  /// callers of IColumnCompMethod see the nested parts through their interface types, while the
  /// public properties expose the concrete types.
  /// </summary>
  public sealed class ColumnCompMethod : LCMethodBaseType, IColumnCompMethod
  {
    /// <summary>
    /// This field stores the valve position in business-object enum form. MapPosition converts it
    /// to the serializer enum only when the method is written out or read in.
    /// </summary>
    private ValvePositionEnum m_columnValvePosition;
    /// <summary>
    /// This flag is true when the method data actually carries a valve position. It is set from the
    /// serializer's Specified flag, from a copy source, or by OnAdaptToConfig once a default has
    /// been written in.
    /// </summary>
    private bool m_columnValvePositionValid;
    /// <summary>
    /// The three nested parts are readonly and are registered once in the constructor. Later
    /// updates therefore go through CopyFrom or the deserializer into the same instance rather than
    /// replacing it.
    /// </summary>
    private readonly TemperatureCorrectionType m_temperatureCorrection;
    private bool m_temperatureCorrectionValid;
    /// <summary>
    /// The left temperature control has no Valid or Specified flag. It is always deserialized,
    /// always serialized without a flag, and never touched by the consistency check or by
    /// OnAdaptToConfig.
    /// </summary>
    private readonly ColumnCompTemperatureControlType m_leftTemperatureControl;
    /// <summary>
    /// The right temperature control is optional. Whether it counts is governed by
    /// m_rightTemperatureControlValid together with RightTemperatureControlSpecified.
    /// </summary>
    private readonly ColumnCompTemperatureControlType m_rightTemperatureControl;
    private bool m_rightTemperatureControlValid;
    /// <summary>
    /// This value defaults to true when OnAdaptToConfig fills it in for a configuration that gained
    /// door status checking.
    /// </summary>
    private bool m_readyWhenFrontDoorOpen;
    private bool m_readyWhenFrontDoorOpenValid;
    /// <summary>
    /// These four fields cache capability flags from the configuration. Their property setters act
    /// only on a real change and then recompute the matching Specified flag.
    /// </summary>
    private bool m_isColumnSwitchingValveSupportedAndInstalled;
    private bool m_isTemperatureCorrectionSupported;
    private bool m_isRightTemperatureControlSupported;
    private bool m_isDoorStatusCheckSupported;
    /// <summary>
    /// These four fields hold the Specified flags. They are derived purely from the cached
    /// capabilities and can be set only through private setters that raise change notifications.
    /// </summary>
    private bool m_columnValvePositionSpecified;
    private bool m_temperatureCorrectionSpecified;
    private bool m_rightTemperatureControlSpecified;
    private bool m_readyWhenFrontDoorOpenSpecified;

    #region static functions

    /// <summary>
    /// Builds the temperature control mode choices for one heat exchanger. NotControlled and
    /// TemperatureSet are always present. AsDetectorCell needs remote temperature control support.
    /// Combined needs right temperature control support and isRightHeatExchanger set to true. For
    /// example, with both capabilities supported the right side gets four entries and the left side
    /// gets three.
    /// </summary>
    public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompConfig configuration,
      bool isRightHeatExchanger)
    {
      List<EnumerationValue> list = new List<EnumerationValue>();

      // not controlled
      list.Add(new EnumerationValue(
        ColumnCompMethodResources.Enum_TemperatureControlModeEnum_NotControlled,
        TemperatureControlModeEnum.NotControlled));

      // temperature
      list.Add(new EnumerationValue(
        ColumnCompMethodResources.Enum_TemperatureControlModeEnum_Value,
        TemperatureControlModeEnum.TemperatureSet));

      // tracking
      if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
      {
        // This entry is added only when the capability allows the temperature to follow the
        // detector cell. Without that capability, the mode cannot be picked from this list.
        list.Add(new EnumerationValue(
          ColumnCompMethodResources.Enum_TemperatureControlModeEnum_AsDetectorCell,
          TemperatureControlModeEnum.AsDetectorCell));
      }

      // combined
      if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
      {
        // The Combined mode is offered on the right side only. The left list therefore never
        // contains it, even when the device supports right temperature control.
        if (isRightHeatExchanger)
        {
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.Enum_TemperatureControlModeEnum_Combined,
            TemperatureControlModeEnum.Combined));
        }
      }

      return list;
    }

    /// <summary>
    /// Returns two boolean choices for the not-ready limit. False (analysis at any temperature)
    /// comes first and true (analysis only within the limit) comes second. The order does not
    /// depend on any configuration.
    /// </summary>
    public static List<EnumerationValue> GetNotReadyLimitValueStringList()
    {
      List<EnumerationValue> list = new List<EnumerationValue>();

      //enable analysis when any temperature(default)
      list.Add(new EnumerationValue(
        ColumnCompMethodResources.String_EnableAnalysisWithanytemperature,
        false));

      //enable analysis when temperature is within limit
      list.Add(new EnumerationValue(
        ColumnCompMethodResources.String_EnableAnalysisWhentemperatureiswithin,
        true));

      return list;
    }

    /// <summary>
    /// Maps the configured valve version to its selectable positions, each paired with a
    /// ValvePositionEnum value starting at ValvePos_1. UseCurrent and NextAfterRun are then
    /// appended in every case. A valve version without a matching case therefore yields only those
    /// two trailing entries.
    /// </summary>
    public static List<EnumerationValue> GetValvePositionModeEnumStringList(ColumnCompConfig configuration)
    {
      List<EnumerationValue> list = new List<EnumerationValue>();

      // Several pressure and material variants share one case group because they expose the same
      // number of positions and use the same labels.
      switch (configuration.ColumnValveVersion)
      {
        // Two-position 6-port valves use the Port12 and Port16 labels for ValvePos_1 and
        // ValvePos_2. Together with the trailing entries, the list has four items.
        case ValveVersionEnum.Item6Port2Positions:
        case ValveVersionEnum.Item6Port2Positions1200Bar:
        case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
          // 2 Positions
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPort12,
            ValvePositionEnum.ValvePos_1));
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPort16,
            ValvePositionEnum.ValvePos_2));
          break;
        // Ten-port two-position valves share the Port12 label for ValvePos_1 with the 6-port
        // group, but they use Port110 for ValvePos_2.
        case ValveVersionEnum.Item10Port2Positions:
        case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item10Port2Positions1200Bar:
        case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
        case ValveVersionEnum.Item10Port2Positions600Bar:
          //10 port
          list.Add(new EnumerationValue(ColumnCompMethodResources.String_ValvePositionPort12, ValvePositionEnum.ValvePos_1));
          list.Add(new EnumerationValue(ColumnCompMethodResources.String_ValvePositionPort110,
                                         ValvePositionEnum.ValvePos_2));
          break;
        // Eight column positions are labelled C1 to C8 and mapped in order to ValvePos_1 through
        // ValvePos_8. The result is ten entries including the trailing two.
        case ValveVersionEnum.Item9Port8Positions:
        case ValveVersionEnum.Item9Port8Positions400Bar:
        case ValveVersionEnum.Item9Port8Positions1200Bar:
        case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
          //9 port
          // column C1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC1,
            ValvePositionEnum.ValvePos_1));
          // column C2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC2,
            ValvePositionEnum.ValvePos_2));
          // column C3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC3,
            ValvePositionEnum.ValvePos_3));
          // column C4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC4,
            ValvePositionEnum.ValvePos_4));
          // column C5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC5,
            ValvePositionEnum.ValvePos_5));
          // column C6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC6,
            ValvePositionEnum.ValvePos_6));
          // column C7
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC7,
            ValvePositionEnum.ValvePos_7));
          // column C8
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC8,
            ValvePositionEnum.ValvePos_8));
          break;
        // Six positions use generic Position labels. ValvePos_7 and above are not offered for
        // these valves.
        case ValveVersionEnum.Item14Port6Positions600Bar:
        case ValveVersionEnum.Item14Port6Positions1200Bar:
        case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
          //14 port
          // position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition1,
            ValvePositionEnum.ValvePos_1));
          // position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition2,
            ValvePositionEnum.ValvePos_2));
          // position 3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition3,
            ValvePositionEnum.ValvePos_3));
          // position 4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition4,
            ValvePositionEnum.ValvePos_4));
          // position 5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition5,
            ValvePositionEnum.ValvePos_5));
          // position 6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition6,
            ValvePositionEnum.ValvePos_6));
          break;
        // Twelve column positions are labelled C1 to C12. This is the largest fixed list, giving
        // fourteen entries including UseCurrent and NextAfterRun.
        case ValveVersionEnum.Item13Port12Positions200Bar:
        case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
          //13 port
          // column C1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC1,
            ValvePositionEnum.ValvePos_1));
          // column C2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC2,
            ValvePositionEnum.ValvePos_2));
          // column C3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC3,
            ValvePositionEnum.ValvePos_3));
          // column C4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC4,
            ValvePositionEnum.ValvePos_4));
          // column C5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC5,
            ValvePositionEnum.ValvePos_5));
          // column C6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC6,
            ValvePositionEnum.ValvePos_6));
          // column C7
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC7,
            ValvePositionEnum.ValvePos_7));
          // column C8
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC8,
            ValvePositionEnum.ValvePos_8));
          // column C9
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC9,
            ValvePositionEnum.ValvePos_9));
          // column C10
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC10,
            ValvePositionEnum.ValvePos_10));
          // column C11
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC11,
            ValvePositionEnum.ValvePos_11));
          // column C12
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC12,
            ValvePositionEnum.ValvePos_12));
          break;
        // This single bio-inert variant exposes four positions with generic labels.
        case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
          // position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition1,
            ValvePositionEnum.ValvePos_1));
          // position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition2,
            ValvePositionEnum.ValvePos_2));
          // position 3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition3,
            ValvePositionEnum.ValvePos_3));
          // position 4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition4,
            ValvePositionEnum.ValvePos_4));
          break;
        // ValvePos_1 and ValvePos_2 on these two-position valves take the labels stored under the
        // Position13 and Position17 resource keys rather than Position1 and Position2.
        case ValveVersionEnum.Item8Port2Positions1200Bar:
        case ValveVersionEnum.Item8Port2Positions600Bar:
          //position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition13,
            ValvePositionEnum.ValvePos_1));
          //position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition17,
            ValvePositionEnum.ValvePos_2));
          break;
        // The number of entries for the generic valve comes from NumColumnValvePositions rather
        // than from the valve version. Each threshold adds one more position, up to 31. For
        // example, a value of 5 yields Position1 to Position5 plus the two trailing entries, a
        // value of 0 or less yields only the trailing entries, and any value above 31 stops at
        // ValvePos_31.
        case ValveVersionEnum.GenericValve:
          //Generic valve
          if (configuration.NumColumnValvePositions >= 1)
          {
            // position 1
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition1,
              ValvePositionEnum.ValvePos_1));
          }
          if (configuration.NumColumnValvePositions >= 2)
          {
            // position 2
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition2,
              ValvePositionEnum.ValvePos_2));
          }
          if (configuration.NumColumnValvePositions >= 3)
          {
            // position 3
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition3,
              ValvePositionEnum.ValvePos_3));
          }
          if (configuration.NumColumnValvePositions >= 4)
          {
            // position 4
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition4,
              ValvePositionEnum.ValvePos_4));
          }
          if (configuration.NumColumnValvePositions >= 5)
          {
            // position 5
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition5,
              ValvePositionEnum.ValvePos_5));
          }
          if (configuration.NumColumnValvePositions >= 6)
          {
            // position 6
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition6,
              ValvePositionEnum.ValvePos_6));
          }
          if (configuration.NumColumnValvePositions >= 7)
          {
            // position 7
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition7,
              ValvePositionEnum.ValvePos_7));
          }
          if (configuration.NumColumnValvePositions >= 8)
          {
            // position 8
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition8,
              ValvePositionEnum.ValvePos_8));
          }
          if (configuration.NumColumnValvePositions >= 9)
          {
            // position 9
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition9,
              ValvePositionEnum.ValvePos_9));
          }
          if (configuration.NumColumnValvePositions >= 10)
          {
            // position 10
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition10,
              ValvePositionEnum.ValvePos_10));
          }
          if (configuration.NumColumnValvePositions >= 11)
          {
            // position 11
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition11,
              ValvePositionEnum.ValvePos_11));
          }
          if (configuration.NumColumnValvePositions >= 12)
          {
            // position 12
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition12,
              ValvePositionEnum.ValvePos_12));
          }
          if (configuration.NumColumnValvePositions >= 13)
          {
            // position 13
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition13,
              ValvePositionEnum.ValvePos_13));
          }
          if (configuration.NumColumnValvePositions >= 14)
          {
            // position 14
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition14,
              ValvePositionEnum.ValvePos_14));
          }
          if (configuration.NumColumnValvePositions >= 15)
          {
            // position 15
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition15,
              ValvePositionEnum.ValvePos_15));
          }
          if (configuration.NumColumnValvePositions >= 16)
          {
            // position 16
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition16,
              ValvePositionEnum.ValvePos_16));
          }
          if (configuration.NumColumnValvePositions >= 17)
          {
            // position 17
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition17,
              ValvePositionEnum.ValvePos_17));
          }
          if (configuration.NumColumnValvePositions >= 18)
          {
            // position 18
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition18,
              ValvePositionEnum.ValvePos_18));
          }
          if (configuration.NumColumnValvePositions >= 19)
          {
            // position 19
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition19,
              ValvePositionEnum.ValvePos_19));
          }
          if (configuration.NumColumnValvePositions >= 20)
          {
            // position 20
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition20,
              ValvePositionEnum.ValvePos_20));
          }
          if (configuration.NumColumnValvePositions >= 21)
          {
            // position 21
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition21,
              ValvePositionEnum.ValvePos_21));
          }
          if (configuration.NumColumnValvePositions >= 22)
          {
            // position 22
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition22,
              ValvePositionEnum.ValvePos_22));
          }
          if (configuration.NumColumnValvePositions >= 23)
          {
            // position 23
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition23,
              ValvePositionEnum.ValvePos_23));
          }
          if (configuration.NumColumnValvePositions >= 24)
          {
            // position 24
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition24,
              ValvePositionEnum.ValvePos_24));
          }
          if (configuration.NumColumnValvePositions >= 25)
          {
            // position 25
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition25,
              ValvePositionEnum.ValvePos_25));
          }
          if (configuration.NumColumnValvePositions >= 26)
          {
            // position 26
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition26,
              ValvePositionEnum.ValvePos_26));
          }
          if (configuration.NumColumnValvePositions >= 27)
          {
            // position 27
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition27,
              ValvePositionEnum.ValvePos_27));
          }
          if (configuration.NumColumnValvePositions >= 28)
          {
            // position 28
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition28,
              ValvePositionEnum.ValvePos_28));
          }
          if (configuration.NumColumnValvePositions >= 29)
          {
            // position 29
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition29,
              ValvePositionEnum.ValvePos_29));
          }
          if (configuration.NumColumnValvePositions >= 30)
          {
            // position 30
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition30,
              ValvePositionEnum.ValvePos_30));
          }
          if (configuration.NumColumnValvePositions >= 31)
          {
            // position 31
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition31,
              ValvePositionEnum.ValvePos_31));
          }
          // Each case ends with break, so control always reaches the shared trailing entries
          // below.
          break;
      }

      // current position
      list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionUseCurrent,
              ValvePositionEnum.ValvePos_UseCurrent));

      // NextAfterRun is appended after UseCurrent, so these two special values are always the last
      // two items, whatever the valve version.
      list.Add(new EnumerationValue(
        ColumnCompMethodResources.String_ValvePositionNextAfterRun,
        ValvePositionEnum.ValvePos_NextAfterRun));

      return list;
    }

    /// <summary>
    /// This mirrors GetValvePositionModeEnumStringList case by case, with the same labels and
    /// counts, but the values are ValvePositionTTEnum members for timetable entries. The list ends
    /// with ValvePos_Next instead of UseCurrent and NextAfterRun.
    /// </summary>
    public static List<EnumerationValue> GetValvePositionTTModeEnumStringList(ColumnCompConfig configuration)
    {
      List<EnumerationValue> list = new List<EnumerationValue>();

      // The case groups must stay aligned with the method-level list above, so that a valve offers
      // the same positions in the method and in its timetable.
      switch (configuration.ColumnValveVersion)
      {
        case ValveVersionEnum.Item6Port2Positions:
        case ValveVersionEnum.Item6Port2Positions1200Bar:
        case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
          // 2 Positions
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPort12,
            ValvePositionTTEnum.ValvePos_1));
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPort16,
            ValvePositionTTEnum.ValvePos_2));
          break;
        case ValveVersionEnum.Item10Port2Positions:
        case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item10Port2Positions1200Bar:
        case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
        case ValveVersionEnum.Item10Port2Positions600Bar:
          //10 port
          list.Add(new EnumerationValue(ColumnCompMethodResources.String_ValvePositionPort12,
                                         ValvePositionTTEnum.ValvePos_1));
          list.Add(new EnumerationValue(ColumnCompMethodResources.String_ValvePositionPort110,
                                         ValvePositionTTEnum.ValvePos_2));
          break;
        case ValveVersionEnum.Item9Port8Positions:
        case ValveVersionEnum.Item9Port8Positions400Bar:
        case ValveVersionEnum.Item9Port8Positions1200Bar:
        case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
          //9 port
          // column C1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC1,
            ValvePositionTTEnum.ValvePos_1));
          // column C2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC2,
            ValvePositionTTEnum.ValvePos_2));
          // column C3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC3,
            ValvePositionTTEnum.ValvePos_3));
          // column C4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC4,
            ValvePositionTTEnum.ValvePos_4));
          // column C5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC5,
            ValvePositionTTEnum.ValvePos_5));
          // column C6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC6,
            ValvePositionTTEnum.ValvePos_6));
          // column C7
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC7,
            ValvePositionTTEnum.ValvePos_7));
          // column C8
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC8,
            ValvePositionTTEnum.ValvePos_8));
          break;
        case ValveVersionEnum.Item14Port6Positions600Bar:
        case ValveVersionEnum.Item14Port6Positions1200Bar:
        case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
          //14 port
          // position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition1,
            ValvePositionTTEnum.ValvePos_1));
          // position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition2,
            ValvePositionTTEnum.ValvePos_2));
          // position 3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition3,
            ValvePositionTTEnum.ValvePos_3));
          // position 4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition4,
            ValvePositionTTEnum.ValvePos_4));
          // position 5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition5,
            ValvePositionTTEnum.ValvePos_5));
          // position 6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition6,
            ValvePositionTTEnum.ValvePos_6));
          break;
        case ValveVersionEnum.Item13Port12Positions200Bar:
        case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
          //13 port
          // column C1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC1,
            ValvePositionTTEnum.ValvePos_1));
          // column C2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC2,
            ValvePositionTTEnum.ValvePos_2));
          // column C3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC3,
            ValvePositionTTEnum.ValvePos_3));
          // column C4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC4,
            ValvePositionTTEnum.ValvePos_4));
          // column C5
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC5,
            ValvePositionTTEnum.ValvePos_5));
          // column C6
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC6,
            ValvePositionTTEnum.ValvePos_6));
          // column C7
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC7,
            ValvePositionTTEnum.ValvePos_7));
          // column C8
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC8,
            ValvePositionTTEnum.ValvePos_8));
          // column C9
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC9,
            ValvePositionTTEnum.ValvePos_9));
          // column C10
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC10,
            ValvePositionTTEnum.ValvePos_10));
          // column C11
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC11,
            ValvePositionTTEnum.ValvePos_11));
          // column C12
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPortC12,
            ValvePositionTTEnum.ValvePos_12));
          break;
        case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
          // position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition1,
            ValvePositionTTEnum.ValvePos_1));
          // position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition2,
            ValvePositionTTEnum.ValvePos_2));
          // position 3
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition3,
            ValvePositionTTEnum.ValvePos_3));
          // position 4
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition4,
            ValvePositionTTEnum.ValvePos_4));
          break;
        case ValveVersionEnum.Item8Port2Positions1200Bar:
        case ValveVersionEnum.Item8Port2Positions600Bar:
          //position 1
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition13,
            ValvePositionTTEnum.ValvePos_1));
          //position 2
          list.Add(new EnumerationValue(
            ColumnCompMethodResources.String_ValvePositionPosition17,
            ValvePositionTTEnum.ValvePos_2));
          break;
        // As in the method list, NumColumnValvePositions controls how many generic positions
        // appear. Values outside 1 to 31 either add none or stop at 31.
        case ValveVersionEnum.GenericValve:
          //Generic valve
          if (configuration.NumColumnValvePositions >= 1)
          {
            // position 1
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition1,
              ValvePositionTTEnum.ValvePos_1));
          }
          if (configuration.NumColumnValvePositions >= 2)
          {
            // position 2
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition2,
              ValvePositionTTEnum.ValvePos_2));
          }
          if (configuration.NumColumnValvePositions >= 3)
          {
            // position 3
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition3,
              ValvePositionTTEnum.ValvePos_3));
          }
          if (configuration.NumColumnValvePositions >= 4)
          {
            // position 4
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition4,
              ValvePositionTTEnum.ValvePos_4));
          }
          if (configuration.NumColumnValvePositions >= 5)
          {
            // position 5
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition5,
              ValvePositionTTEnum.ValvePos_5));
          }
          if (configuration.NumColumnValvePositions >= 6)
          {
            // position 6
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition6,
              ValvePositionTTEnum.ValvePos_6));
          }
          if (configuration.NumColumnValvePositions >= 7)
          {
            // position 7
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition7,
              ValvePositionTTEnum.ValvePos_7));
          }
          if (configuration.NumColumnValvePositions >= 8)
          {
            // position 8
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition8,
              ValvePositionTTEnum.ValvePos_8));
          }
          if (configuration.NumColumnValvePositions >= 9)
          {
            // position 9
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition9,
              ValvePositionTTEnum.ValvePos_9));
          }
          if (configuration.NumColumnValvePositions >= 10)
          {
            // position 10
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition10,
              ValvePositionTTEnum.ValvePos_10));
          }
          if (configuration.NumColumnValvePositions >= 11)
          {
            // position 11
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition11,
              ValvePositionTTEnum.ValvePos_11));
          }
          if (configuration.NumColumnValvePositions >= 12)
          {
            // position 12
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition12,
              ValvePositionTTEnum.ValvePos_12));
          }
          if (configuration.NumColumnValvePositions >= 13)
          {
            // position 13
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition13,
              ValvePositionTTEnum.ValvePos_13));
          }
          if (configuration.NumColumnValvePositions >= 14)
          {
            // position 14
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition14,
              ValvePositionTTEnum.ValvePos_14));
          }
          if (configuration.NumColumnValvePositions >= 15)
          {
            // position 15
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition15,
              ValvePositionTTEnum.ValvePos_15));
          }
          if (configuration.NumColumnValvePositions >= 16)
          {
            // position 16
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition16,
              ValvePositionTTEnum.ValvePos_16));
          }
          if (configuration.NumColumnValvePositions >= 17)
          {
            // position 17
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition17,
              ValvePositionTTEnum.ValvePos_17));
          }
          if (configuration.NumColumnValvePositions >= 18)
          {
            // position 18
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition18,
              ValvePositionTTEnum.ValvePos_18));
          }
          if (configuration.NumColumnValvePositions >= 19)
          {
            // position 19
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition19,
              ValvePositionTTEnum.ValvePos_19));
          }
          if (configuration.NumColumnValvePositions >= 20)
          {
            // position 20
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition20,
              ValvePositionTTEnum.ValvePos_20));
          }
          if (configuration.NumColumnValvePositions >= 21)
          {
            // position 21
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition21,
              ValvePositionTTEnum.ValvePos_21));
          }
          if (configuration.NumColumnValvePositions >= 22)
          {
            // position 22
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition22,
              ValvePositionTTEnum.ValvePos_22));
          }
          if (configuration.NumColumnValvePositions >= 23)
          {
            // position 23
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition23,
              ValvePositionTTEnum.ValvePos_23));
          }
          if (configuration.NumColumnValvePositions >= 24)
          {
            // position 24
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition24,
              ValvePositionTTEnum.ValvePos_24));
          }
          if (configuration.NumColumnValvePositions >= 25)
          {
            // position 25
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition25,
              ValvePositionTTEnum.ValvePos_25));
          }
          if (configuration.NumColumnValvePositions >= 26)
          {
            // position 26
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition26,
              ValvePositionTTEnum.ValvePos_26));
          }
          if (configuration.NumColumnValvePositions >= 27)
          {
            // position 27
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition27,
              ValvePositionTTEnum.ValvePos_27));
          }
          if (configuration.NumColumnValvePositions >= 28)
          {
            // position 28
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition28,
              ValvePositionTTEnum.ValvePos_28));
          }
          if (configuration.NumColumnValvePositions >= 29)
          {
            // position 29
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition29,
              ValvePositionTTEnum.ValvePos_29));
          }
          if (configuration.NumColumnValvePositions >= 30)
          {
            // position 30
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition30,
              ValvePositionTTEnum.ValvePos_30));
          }
          if (configuration.NumColumnValvePositions >= 31)
          {
            // position 31
            list.Add(new EnumerationValue(
              ColumnCompMethodResources.String_ValvePositionPosition31,
              ValvePositionTTEnum.ValvePos_31));
          }
          break;
      }

      // next
      list.Add(new EnumerationValue(
              ColumnCompMethodResources.Enum_ValvePositionTTEnum_ValvePos_Next,
              ValvePositionTTEnum.ValvePos_Next));

      // The final list always contains at least the ValvePos_Next entry, even when the valve
      // version matched no case.
      return list;
    }

    /// <summary>
    /// Looks up a resource string by its key through the generated ResourceManager. For a key that
    /// does not exist, ResourceManager.GetString returns null.
    /// </summary>
    private static string GetResource(string name)
    {
      return ColumnCompMethodResources.ResourceManager.GetString(name);
    }

    /// <summary>
    /// Lists the timetable functions that apply to this configuration, each as a function type
    /// paired with its display label. The result has between one and three entries.
    /// </summary>
    public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ColumnCompConfig configuration)
    {
      List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();

      // temperature
      if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
      {
        // With right temperature control supported, both sides get their own function and labels
        // that name the side.
        list.Add(new TimetableFunctionMapping(typeof(ChangeLeftTemperature),
                                              ColumnCompMethodResources.TT_ChangeLeftTemperature));
        list.Add(new TimetableFunctionMapping(typeof(ChangeRightTemperature),
                                              ColumnCompMethodResources.TT_ChangeRightTemperature));
      }
      else
      {
        // Without right temperature control, the only temperature function still uses the
        // ChangeLeftTemperature type but carries a label that names no side.
        list.Add(new TimetableFunctionMapping(typeof(ChangeLeftTemperature),
                                              ColumnCompMethodResources.TT_ChangeTemperature));
      }
      //valve
      if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported && configuration.IsColumnSwitchingValveInstalled)
      {
        // The valve function appears only when the device supports a column switching valve and
        // the configuration reports one as installed. This is the same combined test that
        // UpdateConfigBackingFields caches.
        list.Add(new TimetableFunctionMapping(typeof(ChangeValvePosition),
                                              ColumnCompMethodResources.TT_ChangeValvePosition));
      }

      return list;
    }

    /// <summary>
    /// Returns two fixed leak sensor modes: the condensation info event first, then the leak error
    /// event. No capability check applies.
    /// </summary>
    public static List<EnumerationValue> GetLeakDetectionModeEnumStringList()
    {
      List<EnumerationValue> list = new List<EnumerationValue>{
        new EnumerationValue(ColumnCompMethodResources.String_LeakDetectionMode_CondensationEvent, LeakSensorEventModeEnum.CondensationInfoEvent),
        new EnumerationValue(ColumnCompMethodResources.String_LeakDetectionMode_LeakEvent, LeakSensorEventModeEnum.LeakErrorEvent)
      };

      return list;
    }

    #region position enums for custom method editors

    /// <summary>
    /// Converts a position to a zero-based index, so ValvePos_n returns n - 1; for example,
    /// ValvePos_8 returns 7. The special values map to negative sentinels: UseCurrent returns -1
    /// and NextAfterRun returns -2.
    /// </summary>
    public static int ValvePositionEnumToIntZeroBased(ValvePositionEnum positionEnum)
    {
      switch (positionEnum)
      {
        case ValvePositionEnum.ValvePos_1:
          return 0;
        case ValvePositionEnum.ValvePos_2:
          return 1;
        case ValvePositionEnum.ValvePos_3:
          return 2;
        case ValvePositionEnum.ValvePos_4:
          return 3;
        case ValvePositionEnum.ValvePos_5:
          return 4;
        case ValvePositionEnum.ValvePos_6:
          return 5;
        case ValvePositionEnum.ValvePos_7:
          return 6;
        case ValvePositionEnum.ValvePos_8:
          return 7;
        case ValvePositionEnum.ValvePos_9:
          return 8;
        case ValvePositionEnum.ValvePos_10:
          return 9;
        case ValvePositionEnum.ValvePos_11:
          return 10;
        case ValvePositionEnum.ValvePos_12:
          return 11;
        case ValvePositionEnum.ValvePos_13:
          return 12;
        case ValvePositionEnum.ValvePos_14:
          return 13;
        case ValvePositionEnum.ValvePos_15:
          return 14;
        case ValvePositionEnum.ValvePos_16:
          return 15;
        case ValvePositionEnum.ValvePos_17:
          return 16;
        case ValvePositionEnum.ValvePos_18:
          return 17;
        case ValvePositionEnum.ValvePos_19:
          return 18;
        case ValvePositionEnum.ValvePos_20:
          return 19;
        case ValvePositionEnum.ValvePos_21:
          return 20;
        case ValvePositionEnum.ValvePos_22:
          return 21;
        case ValvePositionEnum.ValvePos_23:
          return 22;
        case ValvePositionEnum.ValvePos_24:
          return 23;
        case ValvePositionEnum.ValvePos_25:
          return 24;
        case ValvePositionEnum.ValvePos_26:
          return 25;
        case ValvePositionEnum.ValvePos_27:
          return 26;
        case ValvePositionEnum.ValvePos_28:
          return 27;
        case ValvePositionEnum.ValvePos_29:
          return 28;
        case ValvePositionEnum.ValvePos_30:
          return 29;
        case ValvePositionEnum.ValvePos_31:
          return 30;
        case ValvePositionEnum.ValvePos_UseCurrent:
          return -1;
        case ValvePositionEnum.ValvePos_NextAfterRun:
          return -2;
        // Any other enum value, including an undefined numeric value cast to the enum, throws
        // rather than returning an index.
        default:
          throw new ArgumentOutOfRangeException("positionEnum");
      }
    }
    #endregion

    #endregion static functions

    /// <summary>
    /// Entry point that gives the driver infrastructure a configuration object able to create
    /// ColumnCompMethod instances for the given access object and configuration.
    /// </summary>
    internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
    {
      return new MyMethodConfiguration(boAccess, config);
    }

    /// <summary>
    /// A private factory, so that the ColumnCompMethod constructors can stay internal while the
    /// base configuration machinery decides when to create instances.
    /// </summary>
    private class MyMethodConfiguration : MethodConfigurationBase
    {
      public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        : base(boAccess, config)
      {}

      /// <summary>
      /// Creates an empty method of the requested data type through the simple constructor.
      /// </summary>
      protected override MethodBaseType CreateMethod(MethodPart.DataType type)
      {
        return new ColumnCompMethod(this, type);
      }

      /// <summary>
      /// The four arguments must be ColumnCompMethod instances, or the casts throw
      /// InvalidCastException. The bounds constructor then reads each nested part from them.
      /// </summary>
      protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
      {
        return new ColumnCompMethod(this, (ColumnCompMethod)lower, (ColumnCompMethod)upper, (ColumnCompMethod)fullDefault, (ColumnCompMethod)defaultData);
      }
    }

    /// <summary>
    /// Called at the end of both constructors, after the base constructor has attached the
    /// configuration that UpdateConfigBackingFields reads.
    /// </summary>
    private void Init()
    {
      // The capability setters recompute a Specified flag only when the cached value changes.
      UpdateConfigBackingFields();
      // These explicit calls make each Specified flag match its capability even when the setter
      // saw no change from the default false.
      UpdateColumnValvePositionSpecified();
      UpdateTemperatureCorrectionSpecified();
      UpdateRightTemperatureControlSpecified();
      UpdateReadyWhenFrontDoorOpenSpecified();
    }

    #region Constructor

    /// <summary>
    /// Creates the three nested parts for the same data type and registers them with the base class
    /// before Init. Init then derives the Specified flags from the configuration.
    /// </summary>
    internal ColumnCompMethod(IMethodConfiguration configuration, DataType type) : base(configuration, type)
    {
      m_temperatureCorrection = new TemperatureCorrectionType(this, type);
      m_leftTemperatureControl = new ColumnCompTemperatureControlType(this, type);
      m_rightTemperatureControl = new ColumnCompTemperatureControlType(this, type);
      // Registration ties each nested part to this method in the base class. The same instances
      // are later compared in IgnoreDuringConfigConsistencyCheck.
      RegisterNestedObject(m_temperatureCorrection);
      RegisterNestedObject(m_leftTemperatureControl);
      RegisterNestedObject(m_rightTemperatureControl);

      Init();
    }

    /// <summary>
    /// Builds a method whose nested parts are each constructed from the matching part of the lower,
    /// upper, full-default and default instances. All four must be non-null, because their
    /// properties are read directly.
    /// </summary>
    internal ColumnCompMethod(IMethodConfiguration configuration, ColumnCompMethod lower, ColumnCompMethod upper, ColumnCompMethod fullDefault, ColumnCompMethod defaultData)
      : base(configuration, lower, upper, fullDefault, defaultData)
    {
      // Each nested part takes its own lower, upper, fullDefault and defaultData counterparts, so
      // the bounds and defaults stay aligned part by part.
      m_temperatureCorrection = new TemperatureCorrectionType(this, lower.TemperatureCorrection, upper.TemperatureCorrection, fullDefault.TemperatureCorrection, defaultData.TemperatureCorrection);
      m_leftTemperatureControl = new ColumnCompTemperatureControlType(this, lower.LeftTemperatureControl, upper.LeftTemperatureControl, fullDefault.LeftTemperatureControl, defaultData.LeftTemperatureControl);
      m_rightTemperatureControl = new ColumnCompTemperatureControlType(this, lower.RightTemperatureControl, upper.RightTemperatureControl, fullDefault.RightTemperatureControl, defaultData.RightTemperatureControl);
      RegisterNestedObject(m_temperatureCorrection);
      RegisterNestedObject(m_leftTemperatureControl);
      RegisterNestedObject(m_rightTemperatureControl);

      Init();
    }
    #endregion Constructor

    #region Position conversion functions
    /// <summary>
    /// Converts the serializer's valve enum to the business enum. The first two serializer values
    /// carry different names, and the rest map one to one by number.
    /// </summary>
    private static ValvePositionEnum MapPosition(ColumnValvePositionEnum src)
    {
      switch (src)
      {
        // The serializer names ValvePos_1_2 and ValvePos_1_6_10 stand for business positions 1 and
        // 2. This matches the two-position labels used in the choice lists.
        case ColumnValvePositionEnum.ValvePos_1_2:
          return ValvePositionEnum.ValvePos_1;
        case ColumnValvePositionEnum.ValvePos_1_6_10:
          return ValvePositionEnum.ValvePos_2;
        case ColumnValvePositionEnum.ValvePos_3:
          return ValvePositionEnum.ValvePos_3;
        case ColumnValvePositionEnum.ValvePos_4:
          return ValvePositionEnum.ValvePos_4;
        case ColumnValvePositionEnum.ValvePos_5:
          return ValvePositionEnum.ValvePos_5;
        case ColumnValvePositionEnum.ValvePos_6:
          return ValvePositionEnum.ValvePos_6;
        case ColumnValvePositionEnum.ValvePos_7:
          return ValvePositionEnum.ValvePos_7;
        case ColumnValvePositionEnum.ValvePos_8:
          return ValvePositionEnum.ValvePos_8;
        case ColumnValvePositionEnum.ValvePos_9:
          return ValvePositionEnum.ValvePos_9;
        case ColumnValvePositionEnum.ValvePos_10:
          return ValvePositionEnum.ValvePos_10;
        case ColumnValvePositionEnum.ValvePos_11:
          return ValvePositionEnum.ValvePos_11;
        case ColumnValvePositionEnum.ValvePos_12:
          return ValvePositionEnum.ValvePos_12;
        case ColumnValvePositionEnum.ValvePos_13:
          return ValvePositionEnum.ValvePos_13;
        case ColumnValvePositionEnum.ValvePos_14:
          return ValvePositionEnum.ValvePos_14;
        case ColumnValvePositionEnum.ValvePos_15:
          return ValvePositionEnum.ValvePos_15;
        case ColumnValvePositionEnum.ValvePos_16:
          return ValvePositionEnum.ValvePos_16;
        case ColumnValvePositionEnum.ValvePos_17:
          return ValvePositionEnum.ValvePos_17;
        case ColumnValvePositionEnum.ValvePos_18:
          return ValvePositionEnum.ValvePos_18;
        case ColumnValvePositionEnum.ValvePos_19:
          return ValvePositionEnum.ValvePos_19;
        case ColumnValvePositionEnum.ValvePos_20:
          return ValvePositionEnum.ValvePos_20;
        case ColumnValvePositionEnum.ValvePos_21:
          return ValvePositionEnum.ValvePos_21;
        case ColumnValvePositionEnum.ValvePos_22:
          return ValvePositionEnum.ValvePos_22;
        case ColumnValvePositionEnum.ValvePos_23:
          return ValvePositionEnum.ValvePos_23;
        case ColumnValvePositionEnum.ValvePos_24:
          return ValvePositionEnum.ValvePos_24;
        case ColumnValvePositionEnum.ValvePos_25:
          return ValvePositionEnum.ValvePos_25;
        case ColumnValvePositionEnum.ValvePos_26:
          return ValvePositionEnum.ValvePos_26;
        case ColumnValvePositionEnum.ValvePos_27:
          return ValvePositionEnum.ValvePos_27;
        case ColumnValvePositionEnum.ValvePos_28:
          return ValvePositionEnum.ValvePos_28;
        case ColumnValvePositionEnum.ValvePos_29:
          return ValvePositionEnum.ValvePos_29;
        case ColumnValvePositionEnum.ValvePos_30:
          return ValvePositionEnum.ValvePos_30;
        case ColumnValvePositionEnum.ValvePos_31:
          return ValvePositionEnum.ValvePos_31;
        case ColumnValvePositionEnum.ValvePos_UseCurrent:
          return ValvePositionEnum.ValvePos_UseCurrent;
        case ColumnValvePositionEnum.ValvePos_NextAfterRun:
          return ValvePositionEnum.ValvePos_NextAfterRun;
        // A serializer value outside the listed members throws ArgumentOutOfRangeException, so an
        // unknown value read from stored data stops deserialization instead of being silently
        // replaced.
        default:
          throw new ArgumentOutOfRangeException(string.Format("invalid ColumnValvePositionEnum {0}", src));
      }
    }

    /// <summary>
    /// This is the inverse of the overload above. Converting a value back and forth returns the
    /// original for every listed member.
    /// </summary>
    private static ColumnValvePositionEnum MapPosition(ValvePositionEnum src)
    {
      switch (src)
      {
        // ValvePos_1 and ValvePos_2 go back to the two specially named serializer members.
        case ValvePositionEnum.ValvePos_1:
          return ColumnValvePositionEnum.ValvePos_1_2;
        case ValvePositionEnum.ValvePos_2:
          return ColumnValvePositionEnum.ValvePos_1_6_10;
        case ValvePositionEnum.ValvePos_3:
          return ColumnValvePositionEnum.ValvePos_3;
        case ValvePositionEnum.ValvePos_4:
          return ColumnValvePositionEnum.ValvePos_4;
        case ValvePositionEnum.ValvePos_5:
          return ColumnValvePositionEnum.ValvePos_5;
        case ValvePositionEnum.ValvePos_6:
          return ColumnValvePositionEnum.ValvePos_6;
        case ValvePositionEnum.ValvePos_7:
          return ColumnValvePositionEnum.ValvePos_7;
        case ValvePositionEnum.ValvePos_8:
          return ColumnValvePositionEnum.ValvePos_8;
        case ValvePositionEnum.ValvePos_9:
          return ColumnValvePositionEnum.ValvePos_9;
        case ValvePositionEnum.ValvePos_10:
          return ColumnValvePositionEnum.ValvePos_10;
        case ValvePositionEnum.ValvePos_11:
          return ColumnValvePositionEnum.ValvePos_11;
        case ValvePositionEnum.ValvePos_12:
          return ColumnValvePositionEnum.ValvePos_12;
        case ValvePositionEnum.ValvePos_13:
          return ColumnValvePositionEnum.ValvePos_13;
        case ValvePositionEnum.ValvePos_14:
          return ColumnValvePositionEnum.ValvePos_14;
        case ValvePositionEnum.ValvePos_15:
          return ColumnValvePositionEnum.ValvePos_15;
        case ValvePositionEnum.ValvePos_16:
          return ColumnValvePositionEnum.ValvePos_16;
        case ValvePositionEnum.ValvePos_17:
          return ColumnValvePositionEnum.ValvePos_17;
        case ValvePositionEnum.ValvePos_18:
          return ColumnValvePositionEnum.ValvePos_18;
        case ValvePositionEnum.ValvePos_19:
          return ColumnValvePositionEnum.ValvePos_19;
        case ValvePositionEnum.ValvePos_20:
          return ColumnValvePositionEnum.ValvePos_20;
        case ValvePositionEnum.ValvePos_21:
          return ColumnValvePositionEnum.ValvePos_21;
        case ValvePositionEnum.ValvePos_22:
          return ColumnValvePositionEnum.ValvePos_22;
        case ValvePositionEnum.ValvePos_23:
          return ColumnValvePositionEnum.ValvePos_23;
        case ValvePositionEnum.ValvePos_24:
          return ColumnValvePositionEnum.ValvePos_24;
        case ValvePositionEnum.ValvePos_25:
          return ColumnValvePositionEnum.ValvePos_25;
        case ValvePositionEnum.ValvePos_26:
          return ColumnValvePositionEnum.ValvePos_26;
        case ValvePositionEnum.ValvePos_27:
          return ColumnValvePositionEnum.ValvePos_27;
        case ValvePositionEnum.ValvePos_28:
          return ColumnValvePositionEnum.ValvePos_28;
        case ValvePositionEnum.ValvePos_29:
          return ColumnValvePositionEnum.ValvePos_29;
        case ValvePositionEnum.ValvePos_30:
          return ColumnValvePositionEnum.ValvePos_30;
        case ValvePositionEnum.ValvePos_31:
          return ColumnValvePositionEnum.ValvePos_31;
        case ValvePositionEnum.ValvePos_UseCurrent:
          return ColumnValvePositionEnum.ValvePos_UseCurrent;
        case ValvePositionEnum.ValvePos_NextAfterRun:
          return ColumnValvePositionEnum.ValvePos_NextAfterRun;
        default:
          throw new ArgumentOutOfRangeException(string.Format("invalid ColumnValvePositionEnum {0}", src));
      }
    }

    #endregion Position conversion functions

    #region Configuration backing field manipulation updates
    /// <summary>
    /// Reads the capabilities from the current configuration, which is cast to ColumnCompConfig. A
    /// configuration of another type would throw InvalidCastException here. The valve flag combines
    /// support with installation, while the other three use support alone.
    /// </summary>
    private void UpdateConfigBackingFields()
    {
      // A valve that is supported but not installed counts as false. In that case
      // ColumnValvePositionSpecified becomes false through the setter.
      IsColumnSwitchingValveSupportedAndInstalled = ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported && ((ColumnCompConfig)Configuration).IsColumnSwitchingValveInstalled;
      IsTemperatureCorrectionSupported = ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsTemperatureCorrectionSupported;
      IsRightTemperatureControlSupported = ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported;
      IsDoorStatusCheckSupported = ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported;
    }

    /// <summary>
    /// Runs the base handling first, then refreshes the cached capabilities so that any changed
    /// Specified flags raise their notifications.
    /// </summary>
    protected override void OnConfigChange()
    {
      base.OnConfigChange();
      UpdateConfigBackingFields();
    }

    /// <summary>
    /// Each of these four private properties is a cache with side effects. Assigning a different
    /// value triggers the matching Update method, which may raise a Specified change notification.
    /// </summary>
    private bool IsColumnSwitchingValveSupportedAndInstalled
    {
      get { return m_isColumnSwitchingValveSupportedAndInstalled; }
      set
      {
        // Comparing before assigning prevents a repeated Update and notification when the
        // configuration changes but this capability does not.
        if (value != m_isColumnSwitchingValveSupportedAndInstalled)
        {
          m_isColumnSwitchingValveSupportedAndInstalled = value;
          UpdateColumnValvePositionSpecified();
        }
      }
    }

    private bool IsTemperatureCorrectionSupported
    {
      get { return m_isTemperatureCorrectionSupported; }
      set
      {
        if (value != m_isTemperatureCorrectionSupported)
        {
          m_isTemperatureCorrectionSupported = value;
          UpdateTemperatureCorrectionSpecified();
        }
      }
    }

    private bool IsRightTemperatureControlSupported
    {
      get { return m_isRightTemperatureControlSupported; }
      set
      {
        if (value != m_isRightTemperatureControlSupported)
        {
          m_isRightTemperatureControlSupported = value;
          UpdateRightTemperatureControlSpecified();
        }
      }
    }

    private bool IsDoorStatusCheckSupported
    {
      get { return m_isDoorStatusCheckSupported; }
      set
      {
        if (value != m_isDoorStatusCheckSupported)
        {
          m_isDoorStatusCheckSupported = value;
          UpdateReadyWhenFrontDoorOpenSpecified();
        }
      }
    }
    #endregion Configuration backing field manipulation updates

    #region Properties

    /// <summary>
    /// The valve position does not check the valve's position count. Any enum value can be set, and
    /// the choice lists decide what is offered.
    /// </summary>
    public ValvePositionEnum ColumnValvePosition
    {
      get { return m_columnValvePosition; }
      set
      {
        // The notification is raised only on an actual change, so assigning the same value again,
        // for example during OnCopyFrom, stays silent.
        if (m_columnValvePosition != value)
        {
          m_columnValvePosition = value;
          OnPropertyChanged("ColumnValvePosition");
        }
      }
    }
    #endregion

    #region Specified properties
    /// <summary>
    /// The valve position counts as specified only when the valve is both supported and installed,
    /// as cached by UpdateConfigBackingFields.
    /// </summary>
    private void UpdateColumnValvePositionSpecified()
    {
      ColumnValvePositionSpecified = IsColumnSwitchingValveSupportedAndInstalled;
    }

    /// <summary>
    /// The public getter allows binding and serialization to read the flag. The private setter
    /// keeps it derived from configuration only.
    /// </summary>
    public bool ColumnValvePositionSpecified
    {
      get { return m_columnValvePositionSpecified; }
      private set
      {
        if (m_columnValvePositionSpecified != value)
        {
          m_columnValvePositionSpecified = value;
          OnPropertyChanged("ColumnValvePositionSpecified");
        }
      }
    }

    /// <summary>
    /// The getter returns the single nested instance created in the constructor. Callers change its
    /// contents, not the reference.
    /// </summary>
    public TemperatureCorrectionType TemperatureCorrection
    {
      get { return m_temperatureCorrection; }
    }

    /// <summary>
    /// An explicit interface implementation that returns the same instance typed as
    /// ITemperatureCorrection.
    /// </summary>
    ITemperatureCorrection IColumnCompMethod.TemperatureCorrection
    {
      get { return TemperatureCorrection; }
    }
    #endregion

    #region Specified properties
    /// <summary>
    /// The temperature correction is specified exactly when the device supports temperature
    /// correction.
    /// </summary>
    private void UpdateTemperatureCorrectionSpecified()
    {
      TemperatureCorrectionSpecified = IsTemperatureCorrectionSupported;
    }

    public bool TemperatureCorrectionSpecified
    {
      get { return m_temperatureCorrectionSpecified; }
      private set
      {
        if (m_temperatureCorrectionSpecified != value)
        {
          m_temperatureCorrectionSpecified = value;
          OnPropertyChanged("TemperatureCorrectionSpecified");
        }
      }
    }

    /// <summary>
    /// The left control is always present and has no Specified flag, unlike the right one.
    /// </summary>
    public ColumnCompTemperatureControlType LeftTemperatureControl
    {
      get { return m_leftTemperatureControl; }
    }

    IColumnCompTemperatureControl IColumnCompMethod.LeftTemperatureControl
    {
      get { return LeftTemperatureControl; }
    }

    /// <summary>
    /// The right control always exists as an object. Whether it counts is decided by
    /// RightTemperatureControlSpecified and the private validity flag.
    /// </summary>
    public ColumnCompTemperatureControlType RightTemperatureControl
    {
      get { return m_rightTemperatureControl; }
    }

    IColumnCompTemperatureControl IColumnCompMethod.RightTemperatureControl
    {
      get { return RightTemperatureControl; }
    }
    #endregion

    #region Specified properties
    /// <summary>
    /// The right control is specified exactly when the device supports right temperature control.
    /// </summary>
    private void UpdateRightTemperatureControlSpecified()
    {
      RightTemperatureControlSpecified = IsRightTemperatureControlSupported;
    }

    public bool RightTemperatureControlSpecified
    {
      get { return m_rightTemperatureControlSpecified; }
      private set
      {
        if (m_rightTemperatureControlSpecified != value)
        {
          m_rightTemperatureControlSpecified = value;
          OnPropertyChanged("RightTemperatureControlSpecified");
        }
      }
    }

    /// <summary>
    /// The change notification uses this property's own name, "ReadyWhenFrontDoorOpen".
    /// </summary>
    public bool ReadyWhenFrontDoorOpen
    {
      get { return m_readyWhenFrontDoorOpen; }
      set
      {
        if (m_readyWhenFrontDoorOpen != value)
        {
          m_readyWhenFrontDoorOpen = value;
          OnPropertyChanged("ReadyWhenFrontDoorOpen");
        }
      }
    }
    #endregion Properties

    #region Specified properties
    /// <summary>
    /// The door readiness flag is specified exactly when the device supports door status checking.
    /// </summary>
    private void UpdateReadyWhenFrontDoorOpenSpecified()
    {
      ReadyWhenFrontDoorOpenSpecified = IsDoorStatusCheckSupported;
    }

    /// <summary>
    /// The getter is read by OnCopyToSerializer to write the serializer's
    /// ReadyWhenFrontDoorOpenSpecified value.
    /// </summary>
    public bool ReadyWhenFrontDoorOpenSpecified
    {
      get { return m_readyWhenFrontDoorOpenSpecified; }
      private set
      {
        if (m_readyWhenFrontDoorOpenSpecified != value)
        {
          m_readyWhenFrontDoorOpenSpecified = value;
          OnPropertyChanged("ReadyWhenFrontDoorOpenSpecified");
        }
      }
    }
    #endregion Specified properties

    #region BO consistency check / resolve
    /// <summary>
    /// Excludes the right temperature control and the temperature correction from the nested-object
    /// consistency check whenever they hold no valid data or the configuration does not specify
    /// them. OnIsConsistentWithConfig judges those cases through its missing and unnecessary checks
    /// instead.
    /// </summary>
    protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
    {
      // The comparison matches the registered nested instance itself, since the property always
      // returns the same readonly object.
      if (nestedObject == RightTemperatureControl)
      {
        if (!m_rightTemperatureControlValid || !RightTemperatureControlSpecified)
          return true;
      }
      else if (nestedObject == TemperatureCorrection)
      {
        if (!m_temperatureCorrectionValid || !TemperatureCorrectionSpecified)
          return true;
      }

      // Every other nested part, including the left temperature control and a specified, valid
      // right control or correction, falls through to the base rule.
      return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
    }

    /// <summary>
    /// Starts from the base resolution and then checks each optional part, passing the part's
    /// Specified and Valid flags. Each unnecessary check is given Resolved when the stored value
    /// equals what OnAdaptToConfig would write, and AutomaticallyResolvable otherwise.
    /// </summary>
    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
    {
      // The resolution is passed by reference to each check below, so every check can change the
      // overall result.
      ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);

      // A missing correction, meaning one that is specified but not valid, is reported as
      // automatically resolvable. OnAdaptToConfig fills such a correction with defaults.
      CheckIfMissing("TemperatureCorrection", ColumnCompMethodResources.String_TemperatureCorrection,
                     TemperatureCorrectionSpecified, m_temperatureCorrectionValid, inconsistencies,
                     ref resolution, ResolutionEnum.AutomaticallyResolvable);

      // check whether the temperature correction is used
      bool hasTemperatureCorrection = TemperatureCorrection.Offset != 0 || TemperatureCorrection.Linear != 0;

      // A correction counts as in use when Offset or Linear is nonzero; for example, Offset 0 and
      // Linear 0.5 gives AutomaticallyResolvable. With both values at zero the correction is
      // neutral, which matches the zeroed values that OnAdaptToConfig writes, so Resolved is
      // passed.
      CheckIfUnnecessary("TemperatureCorrection", ColumnCompMethodResources.String_TemperatureCorrection,
                     TemperatureCorrectionSpecified, m_temperatureCorrectionValid, inconsistencies,
                     ref resolution, hasTemperatureCorrection ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.Resolved);

      // The right control is checked like the correction. When it is specified but missing,
      // OnAdaptToConfig copies it from FullDefault.
      CheckIfMissing("RightTemperatureControl", ColumnCompMethodResources.String_RightTemperatureControl,
                     RightTemperatureControlSpecified, m_rightTemperatureControlValid, inconsistencies,
                     ref resolution, ResolutionEnum.AutomaticallyResolvable);

      // The right control counts as in use when its mode is anything but NotControlled, or when
      // its not-ready limit is both specified and switched on. For example, NotControlled with a
      // limit that is specified but off gives false.
      bool hasRightTemperatureControl = RightTemperatureControl.TemperatureControlMode != TemperatureControlModeEnum.NotControlled
                                        || (RightTemperatureControl.NotReadyLimitSpecified && RightTemperatureControl.NotReadyLimit.NotReadyLimitOn);

      // An unused right control that the configuration no longer specifies is passed Resolved. A
      // control that is in use is passed AutomaticallyResolvable.
      CheckIfUnnecessary("RightTemperatureControl", ColumnCompMethodResources.String_RightTemperatureControl,
                     RightTemperatureControlSpecified, m_rightTemperatureControlValid, inconsistencies,
                     ref resolution, hasRightTemperatureControl ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.Resolved);

      // The door flag uses the same pattern as the parts above.
      CheckIfMissing("ReadyWhenFrontDoorOpen", ColumnCompMethodResources.Property_ReadyWhenFrontDoorOpen, ReadyWhenFrontDoorOpenSpecified,
                     m_readyWhenFrontDoorOpenValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
      // A stored false differs from the true that OnAdaptToConfig writes, so only a false value is
      // passed AutomaticallyResolvable when door checking is no longer specified.
      CheckIfUnnecessary("ReadyWhenFrontDoorOpen", ColumnCompMethodResources.Property_ReadyWhenFrontDoorOpen, ReadyWhenFrontDoorOpenSpecified,
                     m_readyWhenFrontDoorOpenValid, inconsistencies, ref resolution, !ReadyWhenFrontDoorOpen ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.Resolved);
      
			// A valve position is missing when it is specified but not valid, which happens when
			// an installed switching valve appears in the configuration.
			CheckIfMissing("ColumnValvePosition", ColumnCompMethodResources.String_ColumnValvePosition, ColumnValvePositionSpecified,
                     m_columnValvePositionValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
      // Only ValvePos_1 counts as the neutral value, because it is the default that
      // OnAdaptToConfig assigns. Any other position is passed AutomaticallyResolvable when the
      // valve is no longer specified.
      CheckIfUnnecessary("ColumnValvePosition", ColumnCompMethodResources.String_ColumnValvePosition, ColumnValvePositionSpecified,
                     m_columnValvePositionValid, inconsistencies, ref resolution, ColumnValvePosition != ValvePositionEnum.ValvePos_1 ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.Resolved);

      return resolution;
    }

    /// <summary>
    /// Brings each optional part in line with its Specified flag. A part that is specified but not
    /// valid is filled with a default and marked valid. A part that is valid but no longer
    /// specified is only marked invalid, and its data is left in place.
    /// </summary>
    protected override void OnAdaptToConfig()
    {
      base.OnAdaptToConfig();

      // The correction is filled only in this direction. When it is specified and already valid,
      // the existing values are kept unchanged.
      if (TemperatureCorrectionSpecified && !m_temperatureCorrectionValid)
      {
        // The correction copies FullDefault first, so fields other than Linear and Offset take
        // their default values.
        TemperatureCorrection.CopyFrom(((ColumnCompMethod)FullDefault).TemperatureCorrection);
        // Zeroing Linear and Offset after the copy gives a neutral correction. The consistency
        // check then sees it as unused, whatever FullDefault holds.
        TemperatureCorrection.Linear = 0;
        TemperatureCorrection.Offset = 0;
        m_temperatureCorrectionValid = true;
      }
      else if (!TemperatureCorrectionSpecified && m_temperatureCorrectionValid)
      {
        // The stored correction values are kept and only the flag is cleared.
        // IgnoreDuringConfigConsistencyCheck then skips the part.
        m_temperatureCorrectionValid = false;
      }

      // The right control is filled from FullDefault as a whole, without overriding any field.
      if (RightTemperatureControlSpecified && !m_rightTemperatureControlValid)
      {
        // CopyFrom fills the existing registered instance rather than replacing it, which keeps
        // the registration from the constructor in force.
        RightTemperatureControl.CopyFrom(((ColumnCompMethod)FullDefault).RightTemperatureControl);
        m_rightTemperatureControlValid = true;
      }
      else if (!RightTemperatureControlSpecified && m_rightTemperatureControlValid)
      {
        // As with the correction, the right control's data is kept and only its validity is
        // withdrawn.
        m_rightTemperatureControlValid = false;
      }

      // The door flag is filled with true when door checking becomes specified. This is the value
      // that the unnecessary check treats as Resolved.
      if (ReadyWhenFrontDoorOpenSpecified && !m_readyWhenFrontDoorOpenValid)
      {
        ReadyWhenFrontDoorOpen = true;
        m_readyWhenFrontDoorOpenValid = true;
      }
      else if (!ReadyWhenFrontDoorOpenSpecified && m_readyWhenFrontDoorOpenValid)
      {
        m_readyWhenFrontDoorOpenValid = false;
      }

      // The valve position is filled with ValvePos_1 when a switching valve becomes supported and
      // installed.
      if (ColumnValvePositionSpecified && !m_columnValvePositionValid)
      {
        ColumnValvePosition = ValvePositionEnum.ValvePos_1;
        m_columnValvePositionValid = true;
      }
      else if (!ColumnValvePositionSpecified && m_columnValvePositionValid)
      {
        m_columnValvePositionValid = false;
      }
    }

    #endregion

    #region Serializer - copy to/from infos

    /// <summary>
    /// Must return the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to.
    /// Any other type would make those casts throw.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.ColumnCompMethod();
    }

    /// <summary>
    /// Copies every data value and every validity flag from another ColumnCompMethod, which the
    /// cast requires the source to be. The Specified flags are not copied, because they come from
    /// this instance's own configuration.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      ColumnCompMethod realSource = (ColumnCompMethod)src;
      // Assigning through the property raises a change notification only if the position differs.
      ColumnValvePosition = realSource.ColumnValvePosition;
      m_columnValvePositionValid = realSource.m_columnValvePositionValid;
      // Each nested part is filled in place with CopyFrom, so the readonly, registered instances
      // stay the same objects.
      TemperatureCorrection.CopyFrom(realSource.TemperatureCorrection);
      m_temperatureCorrectionValid = realSource.m_temperatureCorrectionValid;
      // The left control has no validity flag to copy, unlike the other two nested parts.
      LeftTemperatureControl.CopyFrom(realSource.LeftTemperatureControl);
      RightTemperatureControl.CopyFrom(realSource.RightTemperatureControl);
      m_rightTemperatureControlValid = realSource.m_rightTemperatureControlValid;
      ReadyWhenFrontDoorOpen = realSource.ReadyWhenFrontDoorOpen;
      // The door validity flag is taken from the source's own door validity flag.
      m_readyWhenFrontDoorOpenValid = realSource.m_readyWhenFrontDoorOpenValid;
    }

    /// <summary>
    /// Sets all four Valid flags from the serializer first. The non-infrastructure branch passes
    /// these flags to the helpers, so the order matters. The left control is always read.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The cast assumes the object came from CreateSerializerObject or has the same type, and
      // throws InvalidCastException otherwise.
      Serializer.ColumnCompMethod serMethod = (Serializer.ColumnCompMethod)serObj;

      // The left control is loaded in both branches and without a fallback, because it is never
      // optional.
      BusinessObject.FromSerObject(LeftTemperatureControl, serMethod.LeftTemperatureControl);

      // Validity for the two nested parts depends on whether the serializer object is non-null.
      // For the valve and door values it depends on the serializer's Specified flags.
      m_columnValvePositionValid = serMethod.ColumnValvePositionSpecified;
      m_temperatureCorrectionValid = (serMethod.TemperatureCorrection != null);
      m_rightTemperatureControlValid = (serMethod.RightTemperatureControl != null);
      m_readyWhenFrontDoorOpenValid = serMethod.ReadyWhenFrontDoorOpenSpecified;

      // With infrastructure data present, each optional value is loaded only when the device
      // capability allows it. Unsupported values keep their current contents, while their Valid
      // flags stay as set above.
      if (ContainsInfrastructureData)
      {
        if (((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsTemperatureCorrectionSupported)
        {
          BusinessObject.FromSerObject(TemperatureCorrection, serMethod.TemperatureCorrection);
        }

        // Only valve support is tested here, not installation, so a stored position loads even on
        // a configuration without an installed valve.
        if (((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
        {
          // MapPosition runs before FromSerEnum receives the Specified flag, so the conversion
          // happens, and may throw on an unknown value, even when the position is marked
          // unspecified.
          ColumnValvePosition = BusinessObject.FromSerEnum(MapPosition(serMethod.ColumnValvePosition), serMethod.ColumnValvePositionSpecified);
        }

        if (((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
        {
          BusinessObject.FromSerObject(RightTemperatureControl, serMethod.RightTemperatureControl);
        }

        if (((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported)
        {
          ReadyWhenFrontDoorOpen = BusinessObject.FromSerBool(serMethod.ReadyWhenFrontDoorOpen, serMethod.ReadyWhenFrontDoorOpenSpecified);
        }
      }
      else
      {
        // Without infrastructure data, each optional value is read with the FullDefault
        // counterpart and the Valid flag set above passed alongside it, instead of checking
        // capabilities.
        BusinessObject.FromSerObject(TemperatureCorrection, serMethod.TemperatureCorrection, ((ColumnCompMethod)FullDefault).TemperatureCorrection, m_temperatureCorrectionValid);
        ColumnValvePosition = BusinessObject.FromSerEnum(MapPosition(serMethod.ColumnValvePosition), serMethod.ColumnValvePositionSpecified, ((ColumnCompMethod)FullDefault).ColumnValvePosition, m_columnValvePositionValid);
        BusinessObject.FromSerObject(RightTemperatureControl, serMethod.RightTemperatureControl, ((ColumnCompMethod)FullDefault).RightTemperatureControl, m_rightTemperatureControlValid);
        ReadyWhenFrontDoorOpen = BusinessObject.FromSerBool(serMethod.ReadyWhenFrontDoorOpen, ((ColumnCompMethod)FullDefault).ReadyWhenFrontDoorOpen, m_readyWhenFrontDoorOpenValid);
      }
    }

    /// <summary>
    /// Writes every part regardless of capability and lets the Specified flags describe presence.
    /// TemperatureCorrection and RightTemperatureControl are passed together with their Specified
    /// flags, while the left control is always written.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ColumnCompMethod serMethod = (Serializer.ColumnCompMethod)serObj;

      // This call receives the configuration-derived Specified flag, not the Valid flag, so a
      // specified correction is written even if it was never made valid.
      serMethod.TemperatureCorrection = BusinessObject.ToSerObject<Serializer.TemperatureCorrectionType>(TemperatureCorrection, TemperatureCorrectionSpecified);
      // The left and right controls use the serializer type shared through LCBaseBO, unlike the
      // correction, which has its own serializer type in this driver.
      serMethod.LeftTemperatureControl = BusinessObject.ToSerObject<LCBaseBO.Serializer.ColumnCompTemperatureControlType>(LeftTemperatureControl);
      serMethod.RightTemperatureControl = BusinessObject.ToSerObject<LCBaseBO.Serializer.ColumnCompTemperatureControlType>(RightTemperatureControl, RightTemperatureControlSpecified);
      // The position is always converted and stored. The Specified flag written next to it is what
      // marks whether it counts.
      serMethod.ColumnValvePositionSpecified = ColumnValvePositionSpecified;
      // MapPosition throws for an enum value outside the listed members, which would abort
      // serialization.
      serMethod.ColumnValvePosition = MapPosition(ColumnValvePosition);

      // The door flag follows the same pattern as the valve: its value is always written, together
      // with the configuration-derived Specified flag.
      serMethod.ReadyWhenFrontDoorOpenSpecified = ReadyWhenFrontDoorOpenSpecified;
      serMethod.ReadyWhenFrontDoorOpen = ReadyWhenFrontDoorOpen;
    }

    #endregion

    /// <summary>
    /// Supplies the driver-specific timetable for a root method, which must be a ColumnCompMethod
    /// for the cast to succeed.
    /// </summary>
    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
    {
      return new ColumnCompTimetable((ColumnCompMethod)root, type);
    }

    /// <summary>
    /// The bounds overload of the timetable factory requires all four timetable arguments to be
    /// ColumnCompTimetable, in line with the casts in MyMethodConfiguration.CreateMethod.
    /// </summary>
    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
    {
      return new ColumnCompTimetable((ColumnCompMethod)root, (ColumnCompTimetable)lower, (ColumnCompTimetable)upper,
                                     (ColumnCompTimetable)fullDefault, (ColumnCompTimetable)defaultData);
    }
  }
}
