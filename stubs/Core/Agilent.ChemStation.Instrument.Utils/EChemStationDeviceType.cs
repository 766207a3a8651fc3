// Stand-in for the device types of the core's module table.
namespace Agilent.ChemStation.Instrument.Utils
{
    public enum EChemStationDeviceType
    {
        eALL,
        eEDSDevice,
        eDriver,
        eDeviceControlAgent,
        eDeviceGroup
    }
}
