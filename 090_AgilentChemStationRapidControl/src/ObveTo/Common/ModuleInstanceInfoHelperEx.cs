/*
 * Adapts one configured module to IRcNetAdapterModuleInfo. It keeps the module id and instance
 * number in the base helper and reads the firmware, vendor, name, product id and serial number
 * from a ConfigModuleInfo supplied at construction.
 */
using Agilent.ChemStation.RapidControl.AdapterApi;
using Agilent.ChemStation.RapidControl.MethodConverter;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    class ModuleInstanceInfoHelperEx : ModuleInstanceInfoHelper, IRcNetAdapterModuleInfo
    {
        /// <summary>
        /// The source for every property below. It is assigned once and never checked for null.
        /// </summary>
        private readonly ConfigModuleInfo configModuleInfo;

        public ModuleInstanceInfoHelperEx(string moduleId, int instanceNumber,  ConfigModuleInfo configModuleInfo)
            : base(moduleId, instanceNumber)
        {
            this.configModuleInfo = configModuleInfo;
        }

        public string FirmwareRevision
        {
            get
            {
                return configModuleInfo.FirmwareRevision;
            }
        }

        public string Manufacturer
        {
            get
            {
                // Manufacturer is taken from the config's Vendor field.
                return configModuleInfo.Vendor;
            }
        }

        public string ModuleName
        {
            get
            {
                // ModuleName returns the display name, not the id; the id is exposed as ProductID.
                return configModuleInfo.ModuleDisplayName;
            }
        }

        public string ProductID
        {
            get
            {
                return configModuleInfo.ModuleID;
            }
        }

        public string SerialNumber
        {
            get
            {
                return configModuleInfo.SerialNumber;
            }
        }
    }
}
