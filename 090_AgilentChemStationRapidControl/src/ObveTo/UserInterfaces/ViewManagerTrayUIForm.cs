namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// The view manager window of the tray user interfaces of all modules; it hosts the tray UI
    /// container like any other container window.
    /// </summary>
    public class ViewManagerTrayUIForm : ViewManagerContainerForm
    {
        public static new Util.ViewManagerHostFormLib.IViewUiFactory GetFactory()
        {
            return new Util.ViewManagerHostFormLib.ViewUiFactory<ViewManagerTrayUIForm>();
        }
    }
}
