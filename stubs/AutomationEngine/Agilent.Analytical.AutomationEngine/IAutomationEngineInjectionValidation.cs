// Stand-in for the host's checks of vials, volumes and injectors of sample-set rows.
using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineInjectionValidation
    {
        void GetDefaultVial(AEStorageInfo method, string injectorID, out string vial);

        void GetDefaultVolume(AEStorageInfo method, string injectorID, out double volume, out string volumeUnits);

        IEnumerable<string> GetInjectorIDs();

        bool IncrementVial(AEStorageInfo method, string injectorID, string currentVial, int incrementBy, out string nextVial);

        bool ValidateInjectionVolume(AEStorageInfo method, string injectorID, double vialVolume, string vial, out string error);

        bool ValidateVial(AEStorageInfo method, string injectorID, string vial, out string error);
    }
}
