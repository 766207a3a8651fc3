namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class AuditTrailText : System.Windows.Forms.UserControl
    {
    }
}
