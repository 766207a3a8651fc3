// Stand-in for the host's identification of a module handed to driver add-ons.
namespace Agilent.ChemStation.RapidControl.DriverAddon
{
    public interface IModuleIdentification
    {
        string UniqueDriverID { get; }
    }
}
