namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// FWAcquisitionModeCommand
    /// </summary>
    public enum FWAcquisitionModeCommand
    {
        /// <summary>
        /// Whether the acquisition mode is sent as separate commands or as one combined command.
        /// </summary>
        SingleCommands,
        CombinedCommand,
        // Names the module access uses for the separate instructions (MMOD, LECO, PKWD).
        Single = SingleCommands, PeakWidth = SingleCommands,
    }
}
