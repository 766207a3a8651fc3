/*
 * Declares a service that holds the well plate types, adds new ones, saves them and looks up a
 * unit definition by its identifier.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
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
