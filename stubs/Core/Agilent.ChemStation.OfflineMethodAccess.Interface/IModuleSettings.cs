// Stand-in for the offline method access contract IModuleSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IModuleSettings
    {
        EResolutionState ResolutionState { get; }

        EConsistencyState CheckConsistency(out System.Collections.Generic.IEnumerable<string> inconsistencies);
    }
}
