namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class AuxTraceUserControl : System.Windows.Forms.UserControl
    {
    }
}
