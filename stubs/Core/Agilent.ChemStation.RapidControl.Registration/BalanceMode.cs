// Stand-in for the ways the host runs a module's balance.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum BalanceMode
    {
        Invisible,
        ExecuteGenericAction,
        ExecuteResourceCPMethod
    }
}
