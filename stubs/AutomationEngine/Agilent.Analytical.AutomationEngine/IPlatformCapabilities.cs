// Stand-in for what the host's data system can do, as the automation engine asks it: injectors, fields of a sample-set row, folders.
using System.Collections.ObjectModel;

namespace Agilent.Analytical.AutomationEngine
{
    public interface IPlatformCapabilities
    {
        Collection<PlatformSequenceField> PlatformSequenceFields { get; }

        ActiveInjectors InstalledInjectionPositions { get; }

        ActiveInjectors PossibleInstrumentInjectionPositions { get; }

        bool EnableEZSamplePrep { get; }

        bool PlatformNeedsBracketingIntervals { get; }

        bool ShowDataLocationInTemplate { get; }

        bool ShowSequenceLocationInTemplate { get; }

        bool UsesExtendedParameters { get; }

        bool DataSystemIsOnline { get; }

        string DataSystemDateTimeToken { get; }

        bool AllowInjectionVolumeAsMethod { get; }

        bool DataSystemSequenceUniqueFoldersOn { get; }

        bool DataSystemSupportsBackDaMethod { get; }

        bool IsMethodValidForInjectionPosition(AEStorageInfo method, ActiveInjectors position);
    }
}
