// Stand-in for the identity of one module the instrument-control adapter reports.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterModuleInfo
    {
        string ModuleID { get; }

        string ModuleName { get; }

        string ProductID { get; }

        string SerialNumber { get; }

        string FirmwareRevision { get; }

        string Manufacturer { get; }
    }
}
