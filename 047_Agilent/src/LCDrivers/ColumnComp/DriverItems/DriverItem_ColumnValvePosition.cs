/*
 * Exposes the column switching valve position of a column compartment method as an enumerated
 * automation item. The item counts as available only when the device capability reports column
 * switching valve support and the configuration says a valve is installed; after that the base
 * class has the final say. The selectable values come from the configured valve version. Each
 * known valve family gets a fixed set of positions with its own labels, and a generic valve gets
 * as many positions as the configuration reports. Two special entries close every list. Reads take
 * the value from the current data root, while writes go into the write cache, which is then
 * validated through IDataErrorInfo.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
    /// <summary>
    /// Binds the enum automation item base to the column compartment configuration and method
    /// types, so Config, CurrentDataRoot and DataRootWriteCache are typed as ColumnCompConfig and
    /// ColumnCompMethod in the members below.
    /// </summary>
    public class DriverItem_ColumnValvePosition : ComplexAutomationItemEnum<ColumnCompConfig, ColumnCompMethod>
    {

        #region Public methods
        /// <summary>
        /// The checks run from cheapest to most general and stop at the first failure. If the
        /// device lacks the capability, or no valve is installed, the method returns false and the
        /// base condition is never consulted.
        /// </summary>
        public override bool ConfigConditionFulfilled()
        {
            // The device capability is tested first, so a device type that cannot carry a
            // switching valve is rejected whatever the installation flag says.
            if(!Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
            {
                return false;
            }

            // if the valve isn't installed, this item isn't available
            if (!Config.IsColumnSwitchingValveInstalled)
            {
                return false;
            }

            // Reached only when the valve is both supported and installed; any further conditions
            // the base class applies still decide the result.
            return base.ConfigConditionFulfilled();
        }
        #endregion

        #region Protected method
        /// <summary>
        /// The Default object of the current data root is cast to ColumnCompMethod, so a default of
        /// any other type makes this throw InvalidCastException instead of returning a fallback
        /// value.
        /// </summary>
        protected override Enum GetDefault()
        {
            return ((ColumnCompMethod)this.CurrentDataRoot.Default).ColumnValvePosition;
        }

        /// <summary>
        /// Hands the item's own Config to the static overload, so the instance path and any caller
        /// that holds only a configuration produce the same entry list.
        /// </summary>
        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            GetEnumEntries(this.Config, enumEntries);
        }

        /// <summary>
        /// Appends to the caller's list and never clears it, so passing a list that already has
        /// entries leaves them in front. Device positions are added in ascending order, followed by
        /// the two special entries. A valve version that matches no case has no default branch, so
        /// the list gets only those two trailing entries. Each EnumEntry pairs a key string, a
        /// ValvePositionEnum value and a display text from the method resources.
        /// </summary>
        public static void GetEnumEntries(ColumnCompConfig config, List<EnumEntry> enumEntries)
        {
            switch (config.ColumnValveVersion)
            {
                // The four 6-port, 2-position variants share two entries. Their values are
                // ValvePos_1 and ValvePos_2, labelled with the Port12 and Port16 resources.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPort12));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPort16));
                    break;

                // The five 10-port, 2-position variants use the same two values and the same first
                // label as the 6-port case. Only the second label differs, using the Port110
                // resource.
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPort12));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPort110));
                    break;

                // The four 9-port, 8-position variants list ValvePos_1 through ValvePos_8,
                // labelled with the PortC1 to PortC8 resources.
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPortC1));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPortC2));
                    enumEntries.Add(new EnumEntry("Position3",  ValvePositionEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPortC3));
                    enumEntries.Add(new EnumEntry("Position4",  ValvePositionEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPortC4));
                    enumEntries.Add(new EnumEntry("Position5",  ValvePositionEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPortC5));
                    enumEntries.Add(new EnumEntry("Position6",  ValvePositionEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPortC6));
                    enumEntries.Add(new EnumEntry("Position7",  ValvePositionEnum.ValvePos_7, ColumnCompMethodResources.String_ValvePositionPortC7));
                    enumEntries.Add(new EnumEntry("Position8",  ValvePositionEnum.ValvePos_8, ColumnCompMethodResources.String_ValvePositionPortC8));
                    break;

                // The three 14-port, 6-position variants list ValvePos_1 through ValvePos_6,
                // labelled with the plain Position1 to Position6 resources instead of port labels.
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition1));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition2));
                    enumEntries.Add(new EnumEntry("Position3",  ValvePositionEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPosition3));
                    enumEntries.Add(new EnumEntry("Position4",  ValvePositionEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPosition4));
                    enumEntries.Add(new EnumEntry("Position5",  ValvePositionEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPosition5));
                    enumEntries.Add(new EnumEntry("Position6",  ValvePositionEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPosition6));
                    break;

                // The two 13-port, 12-position variants list ValvePos_1 through ValvePos_12 with
                // the PortC1 to PortC12 resources. Their first eight entries match the 9-port case
                // exactly.
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPortC1));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPortC2));
                    enumEntries.Add(new EnumEntry("Position3",  ValvePositionEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPortC3));
                    enumEntries.Add(new EnumEntry("Position4",  ValvePositionEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPortC4));
                    enumEntries.Add(new EnumEntry("Position5",  ValvePositionEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPortC5));
                    enumEntries.Add(new EnumEntry("Position6",  ValvePositionEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPortC6));
                    enumEntries.Add(new EnumEntry("Position7",  ValvePositionEnum.ValvePos_7, ColumnCompMethodResources.String_ValvePositionPortC7));
                    enumEntries.Add(new EnumEntry("Position8",  ValvePositionEnum.ValvePos_8, ColumnCompMethodResources.String_ValvePositionPortC8));
                    enumEntries.Add(new EnumEntry("Position9",  ValvePositionEnum.ValvePos_9, ColumnCompMethodResources.String_ValvePositionPortC9));
                    enumEntries.Add(new EnumEntry("Position10",  ValvePositionEnum.ValvePos_10, ColumnCompMethodResources.String_ValvePositionPortC10));
                    enumEntries.Add(new EnumEntry("Position11",  ValvePositionEnum.ValvePos_11, ColumnCompMethodResources.String_ValvePositionPortC11));
                    enumEntries.Add(new EnumEntry("Position12",  ValvePositionEnum.ValvePos_12, ColumnCompMethodResources.String_ValvePositionPortC12));
                    break;

                // Only this bio-inert 10-port variant gets four positions. It uses the Position1
                // to Position4 labels, which keeps it separate from the 2-position 10-port group
                // above.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition1));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition2));
                    enumEntries.Add(new EnumEntry("Position3",  ValvePositionEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPosition3));
                    enumEntries.Add(new EnumEntry("Position4",  ValvePositionEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPosition4));
                    break;

                // The enum values here are ValvePos_1 and ValvePos_2, but the display texts come
                // from the Position13 and Position17 resources. What gets stored therefore differs
                // from the number shown in the label.
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:

                    enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition13));
                    enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition17));
                    break;

                // For a generic valve the count comes from the configuration. Each threshold from
                // 1 to 31 is tested on its own, so the list holds an entry for exactly those n
                // where HasAtLeastNumColumnValvePositions(n) is true. For example, a configuration
                // for which the check holds up to 5 yields Position1 to Position5. If the check
                // fails for 1, no position entries are added, and nothing beyond 31 is ever
                // listed.
                case ValveVersionEnum.GenericValve:

                    if (config.HasAtLeastNumColumnValvePositions(1))
                        enumEntries.Add(new EnumEntry("Position1",  ValvePositionEnum.ValvePos_1,  ColumnCompMethodResources.String_ValvePositionPosition1));
                    if (config.HasAtLeastNumColumnValvePositions(2))
                        enumEntries.Add(new EnumEntry("Position2",  ValvePositionEnum.ValvePos_2,  ColumnCompMethodResources.String_ValvePositionPosition2));
                    if (config.HasAtLeastNumColumnValvePositions(3))
                        enumEntries.Add(new EnumEntry("Position3",  ValvePositionEnum.ValvePos_3,  ColumnCompMethodResources.String_ValvePositionPosition3));
                    if (config.HasAtLeastNumColumnValvePositions(4))
                        enumEntries.Add(new EnumEntry("Position4",  ValvePositionEnum.ValvePos_4,  ColumnCompMethodResources.String_ValvePositionPosition4));
                    if (config.HasAtLeastNumColumnValvePositions(5))
                        enumEntries.Add(new EnumEntry("Position5",  ValvePositionEnum.ValvePos_5,  ColumnCompMethodResources.String_ValvePositionPosition5));
                    if (config.HasAtLeastNumColumnValvePositions(6))
                        enumEntries.Add(new EnumEntry("Position6",  ValvePositionEnum.ValvePos_6,  ColumnCompMethodResources.String_ValvePositionPosition6));
                    if (config.HasAtLeastNumColumnValvePositions(7))
                        enumEntries.Add(new EnumEntry("Position7",  ValvePositionEnum.ValvePos_7,  ColumnCompMethodResources.String_ValvePositionPosition7));
                    if (config.HasAtLeastNumColumnValvePositions(8))
                        enumEntries.Add(new EnumEntry("Position8",  ValvePositionEnum.ValvePos_8,  ColumnCompMethodResources.String_ValvePositionPosition8));
                    if (config.HasAtLeastNumColumnValvePositions(9))
                        enumEntries.Add(new EnumEntry("Position9",  ValvePositionEnum.ValvePos_9,  ColumnCompMethodResources.String_ValvePositionPosition9));
                    if (config.HasAtLeastNumColumnValvePositions(10))
                        enumEntries.Add(new EnumEntry("Position10", ValvePositionEnum.ValvePos_10, ColumnCompMethodResources.String_ValvePositionPosition10));
                    if (config.HasAtLeastNumColumnValvePositions(11))
                        enumEntries.Add(new EnumEntry("Position11", ValvePositionEnum.ValvePos_11, ColumnCompMethodResources.String_ValvePositionPosition11));
                    if (config.HasAtLeastNumColumnValvePositions(12))
                        enumEntries.Add(new EnumEntry("Position12", ValvePositionEnum.ValvePos_12, ColumnCompMethodResources.String_ValvePositionPosition12));
                    if (config.HasAtLeastNumColumnValvePositions(13))
                        enumEntries.Add(new EnumEntry("Position13", ValvePositionEnum.ValvePos_13, ColumnCompMethodResources.String_ValvePositionPosition13));
                    if (config.HasAtLeastNumColumnValvePositions(14))
                        enumEntries.Add(new EnumEntry("Position14", ValvePositionEnum.ValvePos_14, ColumnCompMethodResources.String_ValvePositionPosition14));
                    if (config.HasAtLeastNumColumnValvePositions(15))
                        enumEntries.Add(new EnumEntry("Position15", ValvePositionEnum.ValvePos_15, ColumnCompMethodResources.String_ValvePositionPosition15));
                    if (config.HasAtLeastNumColumnValvePositions(16))
                        enumEntries.Add(new EnumEntry("Position16", ValvePositionEnum.ValvePos_16, ColumnCompMethodResources.String_ValvePositionPosition16));
                    if (config.HasAtLeastNumColumnValvePositions(17))
                        enumEntries.Add(new EnumEntry("Position17", ValvePositionEnum.ValvePos_17, ColumnCompMethodResources.String_ValvePositionPosition17));
                    if (config.HasAtLeastNumColumnValvePositions(18))
                        enumEntries.Add(new EnumEntry("Position18", ValvePositionEnum.ValvePos_18, ColumnCompMethodResources.String_ValvePositionPosition18));
                    if (config.HasAtLeastNumColumnValvePositions(19))
                        enumEntries.Add(new EnumEntry("Position19", ValvePositionEnum.ValvePos_19, ColumnCompMethodResources.String_ValvePositionPosition19));
                    if (config.HasAtLeastNumColumnValvePositions(20))
                        enumEntries.Add(new EnumEntry("Position20", ValvePositionEnum.ValvePos_20, ColumnCompMethodResources.String_ValvePositionPosition20));
                    if (config.HasAtLeastNumColumnValvePositions(21))
                        enumEntries.Add(new EnumEntry("Position21", ValvePositionEnum.ValvePos_21, ColumnCompMethodResources.String_ValvePositionPosition21));
                    if (config.HasAtLeastNumColumnValvePositions(22))
                        enumEntries.Add(new EnumEntry("Position22", ValvePositionEnum.ValvePos_22, ColumnCompMethodResources.String_ValvePositionPosition22));
                    if (config.HasAtLeastNumColumnValvePositions(23))
                        enumEntries.Add(new EnumEntry("Position23", ValvePositionEnum.ValvePos_23, ColumnCompMethodResources.String_ValvePositionPosition23));
                    if (config.HasAtLeastNumColumnValvePositions(24))
                        enumEntries.Add(new EnumEntry("Position24", ValvePositionEnum.ValvePos_24, ColumnCompMethodResources.String_ValvePositionPosition24));
                    if (config.HasAtLeastNumColumnValvePositions(25))
                        enumEntries.Add(new EnumEntry("Position25", ValvePositionEnum.ValvePos_25, ColumnCompMethodResources.String_ValvePositionPosition25));
                    if (config.HasAtLeastNumColumnValvePositions(26))
                        enumEntries.Add(new EnumEntry("Position26", ValvePositionEnum.ValvePos_26, ColumnCompMethodResources.String_ValvePositionPosition26));
                    if (config.HasAtLeastNumColumnValvePositions(27))
                        enumEntries.Add(new EnumEntry("Position27", ValvePositionEnum.ValvePos_27, ColumnCompMethodResources.String_ValvePositionPosition27));
                    if (config.HasAtLeastNumColumnValvePositions(28))
                        enumEntries.Add(new EnumEntry("Position28", ValvePositionEnum.ValvePos_28, ColumnCompMethodResources.String_ValvePositionPosition28));
                    if (config.HasAtLeastNumColumnValvePositions(29))
                        enumEntries.Add(new EnumEntry("Position29", ValvePositionEnum.ValvePos_29, ColumnCompMethodResources.String_ValvePositionPosition29));
                    if (config.HasAtLeastNumColumnValvePositions(30))
                        enumEntries.Add(new EnumEntry("Position30", ValvePositionEnum.ValvePos_30, ColumnCompMethodResources.String_ValvePositionPosition30));
                    if (config.HasAtLeastNumColumnValvePositions(31))
                        enumEntries.Add(new EnumEntry("Position31", ValvePositionEnum.ValvePos_31, ColumnCompMethodResources.String_ValvePositionPosition31));

                    // Ends the generic case; control then falls through to the trailing entries
                    // that every valve version receives.
                    break;
            }

            // Added after the switch, so it follows the device positions and is present even for
            // unmatched valve versions. It lets a method leave the valve where it is.
            enumEntries.Add(new EnumEntry("DontChange", ValvePositionEnum.ValvePos_UseCurrent, ColumnCompMethodResources.String_ValvePositionUseCurrent));
            // Always the last entry in the list. It pairs the NextAfterRun key with
            // ValvePos_NextAfterRun.
            enumEntries.Add(new EnumEntry("NextAfterRun",   ValvePositionEnum.ValvePos_NextAfterRun,ColumnCompMethodResources.String_ValvePositionNextAfterRun));
        }

        /// <summary>
        /// Reads from the current data root, not from the write cache, so a value staged by
        /// SetWriteCacheValue is not returned here. The result is reported as Ok unconditionally.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out Enum value)
        {
            value = this.CurrentDataRoot.ColumnValvePosition;
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Stores the value only in the write cache; the current data root is left unchanged. The
        /// cast throws InvalidCastException if the value belongs to another enum type. Nothing here
        /// checks it against the list from GetEnumEntries, so range or validity errors surface only
        /// through CheckWriteCacheValidationResult.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            this.DataRootWriteCache.ColumnValvePosition   = (ValvePositionEnum)value;
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Performs no inspection of the current value and reports success every time.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Asks the write cache's IDataErrorInfo implementation for errors on the property named by
        /// this string. The string must match the ColumnValvePosition property name, because
        /// IDataErrorInfo looks errors up by property name, so renaming the property without
        /// updating this string would stop the lookup from matching.
        /// </summary>
        protected override IAutomationItemResult  CheckWriteCacheValidationResult()
        {
            return ValidateValueUsingIDataErrorInfo(this.DataRootWriteCache, "ColumnValvePosition");
        }

        #endregion Protected method

        #region Public properties
        /// <summary>
        /// The display name comes from the method resource table rather than a literal, so it
        /// follows the resource culture.
        /// </summary>
        public override string Name
        {
            get { return ColumnCompMethodResources.Property_ColumnValvePosition; }
        }
        #endregion

    }
}
