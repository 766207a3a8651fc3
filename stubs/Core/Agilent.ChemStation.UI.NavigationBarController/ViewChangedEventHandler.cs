// Stand-in for the handler of view switches.
namespace Agilent.ChemStation.UI.NavigationBarController
{
    public delegate void ViewChangedEventHandler(object sender, ViewChangedEventArgs e);
}
