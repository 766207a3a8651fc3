/*
 * Turns column compartment method property names and valve position values into localized display
 * text. GetPropertyName starts from the base resource lookup. When the device configuration
 * reports that right temperature control is unsupported, it replaces four left-temperature-control
 * keys with unsided resource strings. GetPropertyStrings lets the base fill both outputs and then,
 * for ValvePositionEnum values only, swaps in a label that the static
 * GetLocalizedValvePositionName picks from nested switches on valve version and position. The
 * configuration given at construction is read again on every call, so its current capability and
 * valve version decide each result.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Resource mapper whose output depends on one device configuration. The base class receives
    /// the ResourceManager and does the generic lookups, and this class only overrides results for
    /// the temperature-control names and for valve position values.
    /// </summary>
    public class ColumnCompMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Configuration that is consulted on each lookup. The constructor does not check it for
        /// null, so a null config throws NullReferenceException as soon as one of the four
        /// temperature-control cases or a valve position value is processed, while other property
        /// names still work.
        /// </summary>
        private readonly ColumnCompConfig m_config;
        /// <summary>
        /// The resource manager goes to the base class and the config is kept by reference, so
        /// later changes to its capability or valve version affect subsequent lookups.
        /// </summary>
        public ColumnCompMethodResourceMapper(ResourceManager resourceManager, ColumnCompConfig config) : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// Returns the base name unless the property is one of four exact, case-sensitive
        /// left-temperature-control keys on a device without right temperature control. In that
        /// case the result comes from the matching unsided resource key, so a single-zone device
        /// shows no left/right wording.
        /// </summary>
        public override string GetPropertyName(string propertyName)
        {
            // The base lookup runs for every name, including the four special ones, so retVal
            // always holds a usable default and names not matched below pass through unchanged.
            var retVal = base.GetPropertyName(propertyName);

            // String switch compares ordinally and case-sensitively. For example,
            // "LeftTemperatureControl" on a device whose IsRightTemperatureControlSupported is
            // false yields GetString("String_TemperatureControl"), while "lefttemperaturecontrol"
            // or a device with the flag true returns the base name.
            switch (propertyName)
            {
                case "LeftTemperatureControl":
                    // Only a value equal to false triggers the override, and any other value of
                    // the capability flag keeps the base text. The same test is repeated in each
                    // of the four cases, so the four names always switch together.
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == false)
                    {
                        // The replacement key drops the "Left" prefix but keeps the rest of the
                        // property path, and the other three cases follow the same pattern.
                        retVal = GetString("String_TemperatureControl");
                    }                    
                    break;
                // Same capability test for the not-ready limit group header, so it stays
                // consistent with the parent temperature-control label.
                case "LeftTemperatureControl_NotReadyLimit":
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == false)
                    {
                        retVal = GetString("String_TemperatureControl_NotReadyLimit");
                    }                    
                    break;
                // On/off flag of the not-ready limit, handled like the group header above it.
                case "LeftTemperatureControl_NotReadyLimit_NotReadyLimitOn":
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == false)
                    {
                        retVal = GetString("String_TemperatureControl_NotReadyLimit_NotReadyLimitOn");
                    }
                    break;
                // Numeric value of the not-ready limit, the last of the four names that lose their
                // side prefix on single-zone devices.
                case "LeftTemperatureControl_NotReadyLimit_NotReadyLimitValue":
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == false)
                    {
                        retVal = GetString("String_TemperatureControl_NotReadyLimit_NotReadyLimitValue");
                    }
                    break;
            }


            // Either the base result or the unsided replacement, never null from this method
            // itself unless the base or GetString returns null.
            return retVal;
        }

        /// <summary>
        /// Both outputs are first produced by the base. Only localizedValue can be changed
        /// afterwards, so the displayed name for a valve position property comes from the base
        /// mapping, not from the override above.
        /// </summary>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Must run first because out parameters have to be assigned. It also gives every
            // non-valve property and every unlabeled valve position its base text.
            base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
            // Exact runtime type check on the boxed value. Null, other enums, and integers holding
            // the same numbers keep the base strings, and only real ValvePositionEnum values
            // continue.
            if (propertyValue == null || propertyValue.GetType() != typeof(ValvePositionEnum)) return;

            // The label depends on the configured ColumnValveVersion, not on propertyName or
            // rowIndex, so every valve position shown by this mapper is named for the one
            // configured valve. An unlisted valve version makes the static method throw
            // ArgumentOutOfRangeException, which escapes from this method after the base has
            // already filled the outputs.
            var localizedPosition = GetLocalizedValvePositionName(m_config.ColumnValveVersion, (ValvePositionEnum)propertyValue);
            // An empty label means the position has no entry for this valve version, so the base
            // value is kept. For example, ValvePos_3 on Item6Port2Positions gives an empty string
            // and the base text stays.
            if(string.IsNullOrEmpty(localizedPosition) == false) localizedValue = localizedPosition;
        }

        /// <summary>
        /// Static, so callers can label a position without a mapper instance. The outer switch
        /// chooses a valve family, and the inner switch chooses the resource string for the
        /// position. The result is an empty string when the position is not listed for that family,
        /// and ArgumentOutOfRangeException when the family itself is not listed.
        /// </summary>
        public static string GetLocalizedValvePositionName(ValveVersionEnum valveVersion, ValvePositionEnum position)
        {
            // The empty string is the "no label" signal that GetPropertyStrings tests with
            // IsNullOrEmpty, so inner switches deliberately have no default.
            var retVal = string.Empty;

            // Pressure-rating and material variants of the same port and position layout share one
            // case group and therefore identical labels. Every group also maps ValvePos_UseCurrent
            // and ValvePos_NextAfterRun to the same two shared strings.
            switch (valveVersion)
            {
                    // Two-position six-port valves. Position 1 uses the Port12 resource and
                    // position 2 the Port16 resource, and higher positions return empty.
                    case ValveVersionEnum.Item6Port2Positions:
                    case ValveVersionEnum.Item6Port2Positions1200Bar:
                    case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPort12;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPort16;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Two-position ten-port valves. Position 1 shares the Port12 resource with the
                    // six-port group, and position 2 uses Port110 instead of Port16.
                    case ValveVersionEnum.Item10Port2Positions:
                    case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    case ValveVersionEnum.Item10Port2Positions1200Bar:
                    case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    case ValveVersionEnum.Item10Port2Positions600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPort12;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPort110;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Eight-position nine-port valves, whose positions 1 to 8 map to the PortC1 to
                    // PortC8 resources. ValvePos_9 and above return empty.
                    case ValveVersionEnum.Item9Port8Positions:
                    case ValveVersionEnum.Item9Port8Positions400Bar:
                    case ValveVersionEnum.Item9Port8Positions1200Bar:
                    case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC1;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC2;
                                break;
                            case ValvePositionEnum.ValvePos_3:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC3;
                                break;
                            case ValvePositionEnum.ValvePos_4:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC4;
                                break;
                            case ValvePositionEnum.ValvePos_5:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC5;
                                break;
                            case ValvePositionEnum.ValvePos_6:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC6;
                                break;
                            case ValvePositionEnum.ValvePos_7:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC7;
                                break;
                            case ValvePositionEnum.ValvePos_8:
                                retVal = ColumnCompMethodResources.String_ValvePositionPortC8;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Six-position fourteen-port valves, which reuse the plain Position1 to
                    // Position6 resources that GenericValve and the twelve- and four-position
                    // groups also use. Editing those resources changes all of these families.
                    case ValveVersionEnum.Item14Port6Positions600Bar:
                    case ValveVersionEnum.Item14Port6Positions1200Bar:
                    case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition1;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition2;
                                break;
                            case ValvePositionEnum.ValvePos_3:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition3;
                                break;
                            case ValvePositionEnum.ValvePos_4:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition4;
                                break;
                            case ValvePositionEnum.ValvePos_5:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition5;
                                break;
                            case ValvePositionEnum.ValvePos_6:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition6;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Two-position eight-port valves. Position 1 shows the Position13 resource and
                    // position 2 the Position17 resource, the same entries GenericValve uses for
                    // positions 13 and 17, so those two resources serve both meanings.
                    case ValveVersionEnum.Item8Port2Positions1200Bar:
                    case ValveVersionEnum.Item8Port2Positions600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition13;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition17;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Widest mapping: ValvePos_1 to ValvePos_31 each map to the Position resource
                    // with the same number. A ValvePositionEnum value outside these cases, other
                    // than the two special ones, still returns empty.
                    case ValveVersionEnum.GenericValve:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition1;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition2;
                                break;
                            case ValvePositionEnum.ValvePos_3:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition3;
                                break;
                            case ValvePositionEnum.ValvePos_4:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition4;
                                break;
                            case ValvePositionEnum.ValvePos_5:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition5;
                                break;
                            case ValvePositionEnum.ValvePos_6:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition6;
                                break;
                            case ValvePositionEnum.ValvePos_7:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition7;
                                break;
                            case ValvePositionEnum.ValvePos_8:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition8;
                                break;
                            case ValvePositionEnum.ValvePos_9:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition9;
                                break;
                            case ValvePositionEnum.ValvePos_10:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition10;
                                break;
                            case ValvePositionEnum.ValvePos_11:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition11;
                                break;
                            case ValvePositionEnum.ValvePos_12:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition12;
                                break;
                            case ValvePositionEnum.ValvePos_13:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition13;
                                break;
                            case ValvePositionEnum.ValvePos_14:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition14;
                                break;
                            case ValvePositionEnum.ValvePos_15:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition15;
                                break;
                            case ValvePositionEnum.ValvePos_16:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition16;
                                break;
                            case ValvePositionEnum.ValvePos_17:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition17;
                                break;
                            case ValvePositionEnum.ValvePos_18:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition18;
                                break;
                            case ValvePositionEnum.ValvePos_19:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition19;
                                break;
                            case ValvePositionEnum.ValvePos_20:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition20;
                                break;
                            case ValvePositionEnum.ValvePos_21:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition21;
                                break;
                            case ValvePositionEnum.ValvePos_22:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition22;
                                break;
                            case ValvePositionEnum.ValvePos_23:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition23;
                                break;
                            case ValvePositionEnum.ValvePos_24:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition24;
                                break;
                            case ValvePositionEnum.ValvePos_25:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition25;
                                break;
                            case ValvePositionEnum.ValvePos_26:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition26;
                                break;
                            case ValvePositionEnum.ValvePos_27:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition27;
                                break;
                            case ValvePositionEnum.ValvePos_28:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition28;
                                break;
                            case ValvePositionEnum.ValvePos_29:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition29;
                                break;
                            case ValvePositionEnum.ValvePos_30:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition30;
                                break;
                            case ValvePositionEnum.ValvePos_31:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition31;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Twelve-position thirteen-port valves, labeled Position1 to Position12.
                    // ValvePos_13 and above return empty.
                    case ValveVersionEnum.Item13Port12Positions200Bar:
                    case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition1;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition2;
                                break;
                            case ValvePositionEnum.ValvePos_3:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition3;
                                break;
                            case ValvePositionEnum.ValvePos_4:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition4;
                                break;
                            case ValvePositionEnum.ValvePos_5:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition5;
                                break;
                            case ValvePositionEnum.ValvePos_6:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition6;
                                break;
                            case ValvePositionEnum.ValvePos_7:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition7;
                                break;
                            case ValvePositionEnum.ValvePos_8:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition8;
                                break;
                            case ValvePositionEnum.ValvePos_9:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition9;
                                break;
                            case ValvePositionEnum.ValvePos_10:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition10;
                                break;
                            case ValvePositionEnum.ValvePos_11:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition11;
                                break;
                            case ValvePositionEnum.ValvePos_12:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition12;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                    // Four-position ten-port valve, a single version with no variants, labeled
                    // Position1 to Position4.
                    case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                        switch (position)
                        {
                            case ValvePositionEnum.ValvePos_1:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition1;
                                break;
                            case ValvePositionEnum.ValvePos_2:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition2;
                                break;
                            case ValvePositionEnum.ValvePos_3:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition3;
                                break;
                            case ValvePositionEnum.ValvePos_4:
                                retVal = ColumnCompMethodResources.String_ValvePositionPosition4;
                                break;
                            case ValvePositionEnum.ValvePos_UseCurrent:
                                retVal = ColumnCompMethodResources.String_ValvePositionUseCurrent;
                                break;
                            case ValvePositionEnum.ValvePos_NextAfterRun:
                                retVal = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
                                break;
                        }
                        break;
                // Any ValveVersionEnum value without a case above, including one added to the enum
                // but not here, throws instead of returning empty. Every new valve version
                // therefore needs a case group here, or GetPropertyStrings fails for all of its
                // valve position values.
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveVersion));
            }
            // Holds the resource text for a matched position, or the empty string from the start
            // when the inner switch had no match.
            return retVal;
        }

    }
}
