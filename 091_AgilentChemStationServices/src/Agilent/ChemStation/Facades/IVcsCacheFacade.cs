namespace Agilent.ChemStation.Facades
{
    /// <summary>
    /// The main window's access to the commands cached while the shared services cannot be reached.
    /// </summary>
    public interface IVcsCacheFacade
    {
        /// <summary>
        /// Shows the cached commands.
        /// </summary>
        void ShowCommands();
    }
}
