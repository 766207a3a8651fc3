namespace Agilent.ChemStation.Facades
{
    /// <summary>
    /// The main window's link to the remote controller that started it.
    /// </summary>
    public interface IRemotingFacade
    {
        /// <summary>
        /// Called when a remote session connects to this session again.
        /// </summary>
        void PrepareForReconnect();

        /// <summary>
        /// Ends the link before the main window closes.
        /// </summary>
        void Disconnect();
    }
}
