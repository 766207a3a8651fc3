/*
 * Translates between valve head ID strings and ValveVersionEnum values, and reports each version's
 * number of positions, number of ports and maximum pressure. GetKnownValveVersion and GetHeadId
 * are two hand-written tables that are inverses of each other for the 21 named versions.
 * GenericValve is the fallback for unrecognised head IDs, and it has no case in the three property
 * lookups, so those throw for it. A caller therefore has to check the bool result of
 * GetKnownValveVersion before asking for positions, ports or pressure. Nothing is cached or
 * shared: every method is a pure switch over constants.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Helper Class for the Valve Device LCValveDeviceType.
    /// </summary>
    public static class LCValveDeviceHelper
    {
        #region Public Methods

        /// <summary>
        /// Tries to get the valve version from the head ID.
        /// </summary>
        /// <param name="headId">The head ID.</param>
        /// <param name="valveVersion">The valve version.</param>
        /// <returns>is True if headId is a known head ID</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Stupid rule.")]
        public static bool GetKnownValveVersion(string headId, out ValveVersionEnum valveVersion)
        {
            // The C# string switch matches only the whole string, exactly and case-sensitively, so
            // an ID with surrounding whitespace or different letter case is treated as unknown. A
            // null headId also falls through to default. The out parameter is assigned on every
            // path, so callers may read valveVersion even when the method returns false.
            switch (headId)
            {
                // Each head ID here pairs with exactly one version, and GetHeadId maps that
                // version back to the same string. If one table gains, loses or changes an entry,
                // the other must change the same way, or a round trip through both will no longer
                // return its input.
                case "5067-4108":
                    valveVersion = ValveVersionEnum.Item9Port8Positions400Bar;
                    return true;

                case "5067-4107":
                    valveVersion = ValveVersionEnum.Item9Port8Positions;
                    return true;

                case "5067-4121":
                    valveVersion = ValveVersionEnum.Item9Port8Positions1200Bar;
                    return true;

                case "5067-4137":
                    valveVersion = ValveVersionEnum.Item6Port2Positions;
                    return true;

                case "5067-4117":
                    valveVersion = ValveVersionEnum.Item6Port2Positions1200Bar;
                    return true;

                case "5067-4148":
                    valveVersion = ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                    return true;

                case "5067-4144":
                    valveVersion = ValveVersionEnum.Item10Port2Positions;
                    return true;

                case "5067-4132":
                    valveVersion = ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                    return true;

                case "5067-4118":
                    valveVersion = ValveVersionEnum.Item10Port2Positions1200Bar;
                    return true;

                case "5067-4157":
                    valveVersion = ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                    return true;

                case "5067-4146":
                    valveVersion = ValveVersionEnum.Item14Port6Positions600Bar;
                    return true;

                // Worked example: "5067-4142" gives Item14Port6Positions1200Bar and true. The
                // helpers below then report 6 positions, 14 ports and a maximum pressure of 1200.0
                // for it.
                case "5067-4142":
                    valveVersion = ValveVersionEnum.Item14Port6Positions1200Bar;
                    return true;

                case "5067-4143":
                    valveVersion = ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                    return true;

                case "5067-4138":
                    valveVersion = ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                    return true;

                case "5067-4145":
                    valveVersion = ValveVersionEnum.Item10Port2Positions600Bar;
                    return true;

                case "5067-4133":
                    valveVersion = ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                    return true;

                case "5067-4147":
                    valveVersion = ValveVersionEnum.Item13Port12Positions200Bar;
                    return true;

                case "5067-4134":
                    valveVersion = ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                    return true;

                case "5067-4159":
                    valveVersion = ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                    return true;

                case "5067-4170":
                    valveVersion = ValveVersionEnum.Item8Port2Positions1200Bar;
                    return true;

                case "5067-4171":
                    valveVersion = ValveVersionEnum.Item8Port2Positions600Bar;
                    return true;

                // Unknown, empty and null IDs all end here with GenericValve and false.
                // GenericValve is rejected by GetNumberOfPositions, GetNumberOfPorts and
                // GetMaxPressure, so this value must not be passed on to them unchecked.
                default:
                    valveVersion = ValveVersionEnum.GenericValve;
                    return false;
            }
        }

        /// <summary>
        /// Tries to get the head ID from the valve version.
        /// </summary>
        /// <param name="valveVersion">The valve version.</param>
        /// <param name="headId">The head ID.</param>
        /// <returns>true, if successful, false if 'valveVersion' is 'GenericValve', otherweise an exception is thrown</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Ok for now")]
        public static bool GetHeadId(ValveVersionEnum valveVersion, out string headId)
        {
            // There are three outcomes. A listed version sets headId and breaks to the final
            // return true. GenericValve sets an empty string and returns false. Any other value
            // throws, so unlike GetKnownValveVersion this method does not fail softly.
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    headId = "5067-4137";
                    break;

                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    headId = "5067-4117";
                    break;

                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    headId = "5067-4148";
                    break;

                case ValveVersionEnum.Item10Port2Positions:
                    headId = "5067-4144";
                    break;

                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    headId = "5067-4132";
                    break;

                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    headId = "5067-4118";
                    break;

                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    headId = "5067-4157";
                    break;

                case ValveVersionEnum.Item9Port8Positions:
                    headId = "5067-4107";
                    break;

                case ValveVersionEnum.Item9Port8Positions400Bar:
                    headId = "5067-4108";
                    break;

                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    headId = "5067-4121";
                    break;

                case ValveVersionEnum.Item14Port6Positions600Bar:
                    headId = "5067-4146";
                    break;

                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    headId = "5067-4142";
                    break;

                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    headId = "5067-4143";
                    break;

                // This case returns directly, so it skips the shared return true below. The empty
                // string is the only non-ID value this method ever hands back.
                case ValveVersionEnum.GenericValve:
                    headId = string.Empty;
                    return false;

                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    headId = "5067-4138";
                    break;
                
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    headId = "5067-4145";
                    break;

                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    headId = "5067-4133";
                    break;

                case ValveVersionEnum.Item13Port12Positions200Bar:
                    headId = "5067-4147";
                    break;

                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    headId = "5067-4159";
                    break;

                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    headId = "5067-4134";
                    break;

                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    headId = "5067-4170";
                    break;

                case ValveVersionEnum.Item8Port2Positions600Bar:
                    headId = "5067-4171";
                    break;

                // This is reached by any ValveVersionEnum member that has no case here, and by an
                // integer cast to the enum that matches no member. Both raise
                // ArgumentOutOfRangeException instead of returning false.
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown valveVersion {0}", valveVersion));
            }

            // Reached only through a break, and each break follows an assignment of a real head
            // ID.
            return true;
        }

        /// <summary>
        /// Gets the number of positions for a given valve version.
        /// </summary>
        /// <param name="valveVersion">The valve version.</param>
        /// <returns>the number of positions</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Better readability.")]
        public static int GetNumberOfPositions(ValveVersionEnum valveVersion)
        {
            // Versions are grouped by position count. The 21 named versions each appear in exactly
            // one group, and GenericValve appears in none, so it goes to default and throws.
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return 2;

                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return 8;

                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return 6;
                // This version has the same port count (10) as the ten-port two-position valves,
                // yet it returns 4 here. Position count therefore cannot be derived from the port
                // count, and each version needs its own entry.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return 4;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return 12;

                // Besides GenericValve, any enum member without a case here throws
                // ArgumentOutOfRangeException. Adding a version to the head-ID tables therefore
                // also requires a case in this switch and in the next two.
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum value in ValveVersion {0}", valveVersion));
            }
        }

        /// <summary>
        /// Gets the number of ports for a given valve version.
        /// </summary>
        /// <param name="valveVersion">The valve version.</param>
        /// <returns>the number of ports</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Better readability.")]
        public static int GetNumberOfPorts(ValveVersionEnum valveVersion)
        {
            // Versions are grouped by port count. The grouping cuts across the position groups
            // above: for example, 10 ports occurs with both 2 and 4 positions, and 8 ports with 2
            // positions, while 8 positions comes with 9 ports.
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return 6;

                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    return 10;

                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return 9;

                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return 14;

                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return 13;

                // This is kept as a separate case, but it returns the same 10 as the ten-port
                // group above. Merging it into that group would not change any result.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return 10;

                // Worked example: Item8Port2Positions600Bar gives 8 ports here, 2 positions in
                // GetNumberOfPositions, 600.0 in GetMaxPressure and "5067-4171" in GetHeadId.
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return 8;

                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum value in ValveVersion {0}", valveVersion));
            }
        }

        /// <summary>
        /// Gets the max pressure for a given valve version.
        /// </summary>
        /// <param name="valveVersion">The valve version.</param>
        /// <exception cref="InvalidOperationException">if unknown valve version passed</exception>
        /// <returns>the max pressure</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Better readability.")]
        public static double GetMaxPressure(ValveVersionEnum valveVersion)
        {
            // For every version whose name carries a bar figure, the returned value equals that
            // figure. The three names without a figure (Item6Port2Positions, Item10Port2Positions
            // and Item9Port8Positions) all get 600.0. As in the other lookups, GenericValve has no
            // case.
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:                
                case ValveVersionEnum.Item10Port2Positions:                
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                // The nine-port version without a suffix returns 600.0. The
                // Item9Port8Positions400Bar variant is handled separately below and returns 400.0,
                // so these two must not be merged into one group.
                case ValveVersionEnum.Item9Port8Positions:                
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return 600.0;

                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return 1200.0;

                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return 400.0;

                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return 200.0;

                // This throws InvalidOperationException, whereas GetHeadId, GetNumberOfPositions
                // and GetNumberOfPorts throw ArgumentOutOfRangeException. A caller that catches
                // only one of these exception types will not catch a failure from the other
                // methods, including the failure for GenericValve.
                default:
                    throw new InvalidOperationException(string.Format("unknown valve version enum {0} received", valveVersion));
            }
        }
        #endregion
    }
}
