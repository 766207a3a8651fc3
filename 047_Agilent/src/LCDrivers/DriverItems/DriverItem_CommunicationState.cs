using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.DriverItems
{

    using LCBaseBO;

    /// <summary>
    /// This connection state is read-only: it reports the module's current state, and writing it
    /// through the write cache is not supported.
    /// </summary>
    public class DriverItem_CommunicationState : ComplexAutomationItemEnum<LCConfigBaseType, LCStatusBaseType>
    {
        /// <summary>
        /// The entries are listed in display order. The panel's numeric format uses the list index
        /// (Online is 0, Offline is 1), not the enum value, so reordering these changes what the
        /// panel shows.
        /// </summary>
        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            // Be aware of the order of the items defined below because
            // numeric display format is set to the index of the 
            // selected item and not to its enum value.
            // Shown on panel edit GUI as:
            // 0 -> Online
            // 1 -> Offline
            enumEntries.Add(new EnumEntry("Online",
                DeviceConnectionStates.eOnline,
                "@@Online"));
            enumEntries.Add(new EnumEntry("Offline",
                DeviceConnectionStates.eOffline,
                "@@Offline"));
        }

        /// <summary>
        /// The default is Offline until a value has been read.
        /// </summary>
        protected override Enum GetDefault()
        {
            return DeviceConnectionStates.eOffline;
        }

        protected override ItemResult GetCurrentValue(out Enum value)
        {
            value = CurrentDataRoot.ConnectionState;
            return ItemResult.Ok();
        }
        /// <summary>
        /// The connection state comes only from the device, so any attempt to set it fails here.
        /// </summary>
        protected override ItemResult SetWriteCacheValue(Enum value, ActivitySeverity rollbackSeverity)
        {
            throw new System.NotSupportedException();
        }
        protected override ItemResult CheckCurrent()
        {
            return ItemResult.Ok();
        }

        protected override ItemResult CheckWriteCacheValidationResult()
        {
            return ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "ConnectionState");
        }

        public override string Name
        {
            get { return "@@Connection state"; }
        }

        /// <summary>
        /// An unset value arrives as 0, which has no enum entry in XML. Mapping 0 to Offline makes
        /// it match what the editor already shows for a missing value.
        /// </summary>
        protected override string Map(Enum value)
        {
            // 0 is not valid as an enum value in XML (but says "Offline" in UCF editor also with not set value in XML)
            if ((int)(DeviceConnectionStates)value == 0)
            {
                value = DeviceConnectionStates.eOffline;
            }
            return base.Map(value);
        }

    }
}
