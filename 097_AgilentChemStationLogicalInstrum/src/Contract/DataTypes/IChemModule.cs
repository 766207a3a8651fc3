namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    /// <summary>
    /// One module of the logical instrument. Its services (IChemModuleStatesService,
    /// IChemDetailedModuleStatesService, IChemModuleControlActivityStateService, ...) are asked
    /// for through GetService; a module need not offer all of them.
    /// </summary>
    public interface IChemModule : IServiceProvider
    {
        string ModuleId { get; }

        IChemModuleInfo ModuleInfo { get; }

        IChemModuleInfo[] SubModuleInfo { get; }
    }
}
