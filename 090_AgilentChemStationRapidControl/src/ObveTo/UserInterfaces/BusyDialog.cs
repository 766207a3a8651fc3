namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class BusyDialog : System.Windows.Forms.Form
    {
    }
}
