namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class ProgressForm : System.Windows.Forms.Form
    {
    }
}
