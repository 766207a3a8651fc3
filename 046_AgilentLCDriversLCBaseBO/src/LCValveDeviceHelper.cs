/*
 * Maps valve head id strings to ValveVersionEnum members and back, and derives each version's
 * position count, port count and maximum pressure. GetKnownValveVersion and GetHeadId cover the
 * same twenty head ids with matching pairs, so a known id survives a round trip unchanged.
 * GenericValve is the catch-all for unrecognized heads: lookup by id returns it with false, and
 * GetHeadId returns an empty id with false. The three property methods throw for GenericValve, as
 * they do for any unlisted value.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class LCValveDeviceHelper
    {
        /// <summary>
        /// Matches the id exactly and case-sensitively. A null, empty or unlisted id reaches
        /// default, which still assigns the out parameter, so callers can use GenericValve after a
        /// false result.
        /// </summary>
        public static bool GetKnownValveVersion(string headId, out ValveVersionEnum valveVersion)
        {
            switch (headId)
            {
                // For example, "5067-4108" yields Item9Port8Positions400Bar and true.
                // GetNumberOfPorts, GetNumberOfPositions and GetMaxPressure then give 9, 8 and 400
                // for it.
                case "5067-4108": valveVersion = ValveVersionEnum.Item9Port8Positions400Bar; return true;
                case "5067-4107": valveVersion = ValveVersionEnum.Item9Port8Positions; return true;
                case "5067-4121": valveVersion = ValveVersionEnum.Item9Port8Positions1200Bar; return true;
                case "5067-4137": valveVersion = ValveVersionEnum.Item6Port2Positions; return true;
                case "5067-4117": valveVersion = ValveVersionEnum.Item6Port2Positions1200Bar; return true;
                case "5067-4148": valveVersion = ValveVersionEnum.Item6Port2PositionsBioInert600Bar; return true;
                case "5067-4144": valveVersion = ValveVersionEnum.Item10Port2Positions; return true;
                case "5067-4132": valveVersion = ValveVersionEnum.Item10Port2PositionsBioInert600Bar; return true;
                case "5067-4118": valveVersion = ValveVersionEnum.Item10Port2Positions1200Bar; return true;
                case "5067-4157": valveVersion = ValveVersionEnum.Item10Port2PositionsMicro1200Bar; return true;
                case "5067-4146": valveVersion = ValveVersionEnum.Item14Port6Positions600Bar; return true;
                case "5067-4142": valveVersion = ValveVersionEnum.Item14Port6Positions1200Bar; return true;
                case "5067-4143": valveVersion = ValveVersionEnum.Item14Port6PositionsBioInert600Bar; return true;
                case "5067-4138": valveVersion = ValveVersionEnum.Item6Port2PositionsMicro600Bar; return true;
                case "5067-4133": valveVersion = ValveVersionEnum.Item9Port8PositionsBioInert600Bar; return true;
                // Both 13-port heads, plain and bio-inert, are 12-position versions and get 200
                // from GetMaxPressure.
                case "5067-4147": valveVersion = ValveVersionEnum.Item13Port12Positions200Bar; return true;
                case "5067-4134": valveVersion = ValveVersionEnum.Item10Port4PositionsBioInert600Bar; return true;
                case "5067-4159": valveVersion = ValveVersionEnum.Item13Port12PositionsBioInert200Bar; return true;
                case "5067-4170": valveVersion = ValveVersionEnum.Item8Port2Positions1200Bar; return true;
                case "5067-4171": valveVersion = ValveVersionEnum.Item8Port2Positions600Bar; return true;

                // Unlike GetHeadId, this method never throws; a false result is its only failure
                // signal.
                default: valveVersion = ValveVersionEnum.GenericValve; return false;
            }
        }

        /// <summary>
        /// The inverse of GetKnownValveVersion. The out string is assigned on every non-throwing
        /// path, but an enum value with no case here throws ArgumentOutOfRangeException instead of
        /// returning false.
        /// </summary>
        public static bool GetHeadId(ValveVersionEnum valveVersion, out string headId)
        {
            switch (valveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions: headId = "5067-4137"; break;
                case ValveVersionEnum.Item6Port2Positions1200Bar: headId = "5067-4117"; break;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar: headId = "5067-4148"; break;
                case ValveVersionEnum.Item10Port2Positions: headId = "5067-4144"; break;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar: headId = "5067-4132"; break;
                case ValveVersionEnum.Item10Port2Positions1200Bar: headId = "5067-4118"; break;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar: headId = "5067-4157"; break;
                case ValveVersionEnum.Item9Port8Positions: headId = "5067-4107"; break;
                case ValveVersionEnum.Item9Port8Positions400Bar: headId = "5067-4108"; break;
                case ValveVersionEnum.Item9Port8Positions1200Bar: headId = "5067-4121"; break;
                case ValveVersionEnum.Item14Port6Positions600Bar: headId = "5067-4146"; break;
                case ValveVersionEnum.Item14Port6Positions1200Bar: headId = "5067-4142"; break;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar: headId = "5067-4143"; break;
                // GenericValve has no head id. It returns early with an empty string and false
                // instead of reaching the true return below.
                case ValveVersionEnum.GenericValve: headId = ""; return false;
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar: headId = "5067-4138"; break;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar: headId = "5067-4133"; break;
                case ValveVersionEnum.Item13Port12Positions200Bar: headId = "5067-4147"; break;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar: headId = "5067-4159"; break;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar: headId = "5067-4134"; break;
                case ValveVersionEnum.Item8Port2Positions1200Bar: headId = "5067-4170"; break;
                case ValveVersionEnum.Item8Port2Positions600Bar: headId = "5067-4171"; break;
                // Reached only by values that have no case, such as an undefined integer cast to
                // the enum.
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown valveVersion {0}", valveVersion));
            }

            // Every listed version reaches this point with a non-empty head id.
            return true;
        }

        /// <summary>
        /// Groups versions by how many positions the valve switches between. All twenty known
        /// versions are listed; GenericValve or any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public static int GetNumberOfPositions(ValveVersionEnum valveVersion)
        {
            switch (valveVersion)
            {
                // The two-position group spans 6-, 8- and 10-port versions, so the port count
                // cannot be inferred from this result and must come from GetNumberOfPorts.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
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
                // The 10-port, 4-position bio-inert head is the only 4-position version, and the
                // only 10-port version outside the two-position group.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return 4;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return 12;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum value in ValveVersion {0}", valveVersion));
            }
        }

        /// <summary>
        /// Gives the port count, which matches the leading number in each enum name; for example,
        /// Item13Port12Positions200Bar gives 13. GenericValve and undefined values throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static int GetNumberOfPorts(ValveVersionEnum valveVersion)
        {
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
                // Listed apart from the other 10-port versions but returns the same count, 10.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return 10;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return 8;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum value in ValveVersion {0}", valveVersion));
            }
        }

        /// <summary>
        /// Returns the pressure figure that appears in each enum name. GenericValve and undefined
        /// values throw.
        /// </summary>
        public static double GetMaxPressure(ValveVersionEnum valveVersion)
        {
            switch (valveVersion)
            {
                // The 600 group holds every name ending in 600Bar, plus Item6Port2Positions,
                // Item10Port2Positions and Item9Port8Positions, whose names carry no pressure
                // figure.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return 600;
                // The 1200 group holds exactly the six versions whose names end in 1200Bar.
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return 1200;
                // This is the only 400 entry, so Item9Port8Positions and Item9Port8Positions400Bar
                // differ here even though their port and position counts match.
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return 400;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return 200;
                // Throws InvalidOperationException rather than the ArgumentOutOfRangeException
                // used by the other property methods. A caller guarding against GenericValve
                // across these methods must therefore handle both exception types.
                default:
                    throw new InvalidOperationException(string.Format("unknown valve version enum {0} received", valveVersion));
            }
        }
    }
}
