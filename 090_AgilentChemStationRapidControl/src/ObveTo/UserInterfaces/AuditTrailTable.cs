namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class AuditTrailTable : System.Windows.Forms.UserControl
    {
    }
}
