// Stand-in for the handler of the core's events.
namespace Agilent.ChemStation.hpcoreApi
{
    public delegate void CoreEventHandler(object sender, CoreEventArgs evarg);
}
