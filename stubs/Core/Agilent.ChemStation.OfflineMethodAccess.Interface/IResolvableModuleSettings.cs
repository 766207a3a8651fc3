// Stand-in for the offline method access contract IResolvableModuleSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IResolvableModuleSettings : IModuleSettings
    {
        EResolutionState ResolutionState { get; }

        EConsistencyState CheckConsistency(out System.Collections.Generic.IEnumerable<string> inconsistencies);

        void DoAutoResolution(IAutoResolutionArgs args);

        void GetResolutionAuditTrail(out IAuditTrail auditTrail);
    }
}
