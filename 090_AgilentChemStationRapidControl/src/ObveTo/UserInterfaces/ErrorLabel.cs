namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class ErrorLabel : System.Windows.Forms.Label
    {
    }
}
