/*
 * Captures one module's identity for adapter clients as a read-only snapshot. The constructor
 * copies six values from a ModuleInfo, and the properties only return them, so later reassignments
 * on that ModuleInfo are not seen.
 */
using Agilent.ChemStation.RapidControl.AdapterApi;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    class AdapterApiModuleInfo : IRcNetAdapterModuleInfo
    {
        readonly string _FirmwareRevision;
        readonly string _Manufacturer;
        readonly string _ModuleID;
        readonly string _ModuleName;
        readonly string _ProductID;
        readonly string _SerialNumber;

        #region IRcNetAdapterModuleInfo メンバ

        public string FirmwareRevision
        {
            get { return _FirmwareRevision; }
        }

        public string Manufacturer
        {
            get { return _Manufacturer; }
        }

        public string ModuleID
        {
            get { return _ModuleID; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
        }

        public string ProductID
        {
            get { return _ProductID; }
        }

        public string SerialNumber
        {
            get { return _SerialNumber; }
        }

        #endregion

        /// <summary>
        /// ModuleID takes the module instance ID, while ProductID takes ConfigModuleInfo.ModuleID
        /// and Manufacturer takes Vendor; a null moduleInfo or ConfigModuleInfo throws here.
        /// </summary>
        public AdapterApiModuleInfo(ModuleInfo moduleInfo)
        {
            _FirmwareRevision = moduleInfo.ConfigModuleInfo.FirmwareRevision;
            _Manufacturer = moduleInfo.ConfigModuleInfo.Vendor;
            _ModuleID = moduleInfo.ModuleInstanceID;
            _ModuleName = moduleInfo.ConfigModuleInfo.ModuleDisplayName;
            _ProductID = moduleInfo.ConfigModuleInfo.ModuleID;
            _SerialNumber = moduleInfo.ConfigModuleInfo.SerialNumber;
        }
    }

}
