// Stand-in for the notification of the instrument-control adapter that a module's state info changed.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public delegate void ModuleStateInfoChangedDelegate(string moduleID);
}
