namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class TrayUIContainer : System.Windows.Forms.UserControl
    {
    }
}
