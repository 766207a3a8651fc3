namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    internal class PanelInformation : System.Windows.Forms.UserControl
    {
    }
}
