// Stand-in for the handler of the navigation table's data loads.
namespace Agilent.ChemStation.UI.NavigationTable
{
    public delegate void DataLoadedEvent(object sender, DataLoadedEventArg e);
}
