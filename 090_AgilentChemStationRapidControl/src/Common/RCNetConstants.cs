namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Names shared by the host and the core's macros.
    /// </summary>
    public static class RCNetConstants
    {
        /// <summary>
        /// CP commands that open host user interfaces from the core's menus.
        /// </summary>
        public static class RCLegacyGuiCommands
        {
            public const string RCShowOfflineEditor = "RCShowOfflineEditor";
        }
    }
}
