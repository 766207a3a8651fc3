/*
 * Read-only identity of a module, covering its name, manufacturer, product ID, serial number and
 * firmware revision, plus a dictionary of additional info keyed by string.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System.Collections.Generic;

    public interface IChemModuleInfo
    {
        Dictionary<string, object> AdditionalInfo { get; }

        string FirmwareRevision { get; }

        string Manufacturer { get; }

        string ModuleName { get; }

        string ProductId { get; }

        string SerialNumber { get; }
    }
}
