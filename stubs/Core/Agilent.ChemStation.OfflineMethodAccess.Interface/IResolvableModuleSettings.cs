// Stand-in for the offline method access contract IResolvableModuleSettings.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IResolvableModuleSettings : IModuleSettings
    {
        void DoAutoResolution(IAutoResolutionArgs args);

        void GetResolutionAuditTrail(out IAuditTrail auditTrail);
    }
}
