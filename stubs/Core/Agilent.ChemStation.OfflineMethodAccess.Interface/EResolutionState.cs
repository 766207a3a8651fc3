// Stand-in for the offline method access enum EResolutionState.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public enum EResolutionState
    {
        NotInitialized,
        OriginalSettingsAreConsistent,
        OriginalSettingsAreInconsistent,
        OffMthEditSettingsAreResolvedAutomatically,
        OffMthEditSettingsAreResolvedManually,
        OffMthEditSettingsCouldNotBeResolved,
        Cancel,
        None = NotInitialized,
        Ok = OriginalSettingsAreConsistent,
        Failed = OriginalSettingsAreInconsistent,
        Automatic = OffMthEditSettingsAreResolvedAutomatically,
        Manual = OffMthEditSettingsAreResolvedManually,
        Error = OffMthEditSettingsCouldNotBeResolved
    }
}
