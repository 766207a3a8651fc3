using System;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    /// <summary>
    /// Describes one sub-module of a combined system: its main module type and the driver
    /// assembly file names and full class names of its configuration UI and configuration
    /// interface.
    /// </summary>
    internal class ModuleConfigDescriptor
    {
        public ModuleConfigDescriptor(String moduleType, String configUIAssemblyName, String configUIClassName, String configIFAssemblyName, String configIFClassName)
        {
            this.ModuleType = moduleType;
            this.ConfigUIAssemblyName = configUIAssemblyName;
            this.ConfigUIClassName = configUIClassName;
            this.ConfigIFAssemblyName = configIFAssemblyName;
            this.ConfigIFClassName = configIFClassName;
        }

        public String ModuleType { get; private set; }
        public String ConfigUIAssemblyName { get; private set; }
        public String ConfigUIClassName { get; private set; }
        public String ConfigIFAssemblyName { get; private set; }
        public String ConfigIFClassName { get; private set; }
    }
}
