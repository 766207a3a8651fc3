/*
 * Service that holds well plate types. It adds a definition, saves the set, checks for data
 * changes and looks up a tray unit definition by identifier.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IWellPlateService
    {
        WellPlateDefinitions WellPlateTypes { get; }

        void Add(TrayWellPlateDefinitionType newWellPlate);
        bool SaveWellPlateTypes();
        void CheckForWellplateDataChange();
        TrayUnitDefinitionType GetUnitDefinition(string unitIndentifier);
    }
}
