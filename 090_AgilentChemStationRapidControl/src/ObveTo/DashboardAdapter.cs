namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class DashboardAdapter
    {
    }
}
