using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This interface is an intenal interface that offers direct access to the module ID infos.
    /// It is only used for module specific customization needs.
    /// It is no sub-interface of the IGenericModuleAccess since it is not supported by all modules.
    /// </summary>
    internal interface IModuleIdent
    {
        /// <summary>
        /// Identification data of the module. Cast to this interface only where the module supports
        /// it.
        /// </summary>
        LC1100Module ModuleIdent { get; }
    }
}
