namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class GradientPanel : System.Windows.Forms.Panel
    {
    }
}
