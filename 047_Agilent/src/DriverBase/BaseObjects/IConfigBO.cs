/*
 * Contracts for configuration and device-settings business objects in the BaseObjects layer. A
 * config object exposes its module type, its capability object, the current and default
 * configuration, a consistency check, audit trail text and an XML round-trip of the current
 * configuration. It also raises events to request, store and unlock driver data. A device-settings
 * object holds an untyped settings value with its own XML round-trip.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using System.Resources;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IGenericConfigBO : IGenericReportableBO
    {
        string ModuleType { get; }
        IDeviceCapabilitiesBO DeviceCapabilitiesBO { get; }

        ConfigBaseType DefaultConfig { get; }

        ConfigBaseType Config { get; }

		void SetDefaults();

        string GetResourceString(string resourceName);

        bool IsConfigConsistent();

        event EventHandler<RequestDriverDataEventArgs> RequestDriverData;
        event EventHandler<StoreDriverDataEventArgs> StoreDriverData;
        event EventHandler<UnlockDriverDataEventArgs> UnlockDriverData;

        string GetConfigAuditTrailText(AuditTrailEntryType entry);
        
        string CreateAuditTrail(Object oldObject, Object newObject, AuditTrailFormat auditTrailFormat);
        void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);

        #region serialization support
        string SerializeCurrentConfig();

        void DeserializeCurrentConfig(string Xml);
        #endregion
    }

    public interface IGenericDeviceSettingsBO
    {
        /// <summary>
        /// Typed as object, so callers must cast to the concrete settings type themselves.
        /// </summary>
        object DeviceSettings { get; set;}

        #region serialization support
        string SerializeCurrentSettings();
        void DeserializeCurrentSettings(string Xml);
        #endregion
    }
}
