// Stand-in for the handler of selected navigation nodes.
namespace Agilent.ChemStation.UI.NavigationBarController
{
    public delegate void NodeSelectedEventHandler(object sender, NodeSelectedEventArgs e);
}
