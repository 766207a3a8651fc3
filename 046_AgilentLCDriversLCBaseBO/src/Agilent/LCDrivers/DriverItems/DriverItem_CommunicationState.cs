/*
 * Exposes the device connection state as a read-only enum automation item with Online and Offline
 * choices. It reads the value from the current data root and validates the write cache through
 * IDataErrorInfo on ConnectionState.
 */
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.DriverItems
{
    public class DriverItem_CommunicationState : DriverBase.DriverItems.ComplexAutomationItemEnum<LCBaseBO.LCConfigBaseType, LCBaseBO.LCStatusBaseType>
    {
        /// <summary>
        /// Offline is the default, the same state that Map uses in place of eUnknown.
        /// </summary>
        protected override Enum GetDefault()
        {
            return LCBaseBO.DeviceConnectionStates.eOffline;
        }

        protected override void GetEnumEntries(List<DriverBase.DriverItems.EnumEntry> enumEntries)
        {
            enumEntries.Add(new DriverBase.DriverItems.EnumEntry("Online", LCBaseBO.DeviceConnectionStates.eOnline, "@@Online"));
            enumEntries.Add(new DriverBase.DriverItems.EnumEntry("Offline", LCBaseBO.DeviceConnectionStates.eOffline, "@@Offline"));
        }

        /// <summary>
        /// Passes ConnectionState through unchanged; any eUnknown is turned into eOffline later, in
        /// Map.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult GetCurrentValue(out Enum value)
        {
            value = CurrentDataRoot.ConnectionState;
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        /// <summary>
        /// Writing always throws NotSupportedException, so this item can only be read.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult SetWriteCacheValue(Enum value, DriverBase.DriverItems.AutomationItemResultEnum rollbackSeverity)
        {
            throw new NotSupportedException();
        }

        protected override DriverBase.DriverItems.IAutomationItemResult CheckCurrent()
        {
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        protected override DriverBase.DriverItems.IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "ConnectionState");
        }

        public override string Name
        {
            get { return "@@Connection state"; }
        }

        /// <summary>
        /// eUnknown has no entry of its own, so it is mapped as eOffline. Every other state goes to
        /// the base mapping unchanged; for example, eOnline maps to the "Online" entry.
        /// </summary>
        protected override string Map(Enum value)
        {
            if ((LCBaseBO.DeviceConnectionStates)value == LCBaseBO.DeviceConnectionStates.eUnknown)
                value = LCBaseBO.DeviceConnectionStates.eOffline;
            return base.Map(value);
        }
    }
}
