// Stand-in for the identity of one LC module on an instrument connection (type, serial, firmware).
namespace Agilent.LabDeviceToolkit.IO
{
    public class LC1100Module
    {
        public LC1100Module(string moduleType, string moduleSerial)
        {
            ModuleType = moduleType;
            ModuleSerial = moduleSerial;
            ModuleTypeOriginal = moduleType;
            ModuleFWRevision = string.Empty;
            ModuleFWRevisionBuild = string.Empty;
            ModuleHostRevision = string.Empty;
            ModuleHostRevisionBuild = string.Empty;
            ModuleOptions = string.Empty;
            ModuleLongName = moduleType;
            ModuleLongNameLocalized = moduleType;
            ModuleClassNameLocalized = moduleType;
        }

        public string ModuleType { get; private set; }

        public string ModuleSerial { get; private set; }

        public string ModuleUniqueIdentifier
        {
            get { return ModuleType + ":" + ModuleSerial; }
        }

        /// <summary>
        /// The type the module was built as; differs from ModuleType when the type is faked.
        /// </summary>
        public string ModuleTypeOriginal { get; internal set; }

        public bool IsModuleTypeFaked
        {
            get { return ModuleTypeOriginal != ModuleType; }
        }

        public string ModuleFWRevision { get; internal set; }

        public string ModuleFWRevisionBuild { get; internal set; }

        public string ModuleHostRevision { get; internal set; }

        public string ModuleHostRevisionBuild { get; internal set; }

        /// <summary>
        /// 3 when the module is hosted by another module's firmware.
        /// </summary>
        public int ModuleMode { get; internal set; }

        /// <summary>
        /// Installed options, separated by commas.
        /// </summary>
        public string ModuleOptions { get; internal set; }

        public bool IsResidentSystemActive { get; internal set; }

        public bool IsCANSlave { get; internal set; }

        public string ModuleLongName { get; internal set; }

        public string ModuleLongNameLocalized { get; internal set; }

        /// <summary>
        /// The localized name of the module's class (e.g. "Quaternary Pump").
        /// </summary>
        public string ModuleClassNameLocalized { get; internal set; }

        public override string ToString()
        {
            return ModuleUniqueIdentifier;
        }
    }
}
