namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Device initialization flags
    /// </summary>
#pragma warning disable 1591
    [System.Runtime.InteropServices.Guid("5844FE79-06B5-4aba-BF79-424A58C94396")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCInitializeDeviceFlags
    {
        /// <summary>
        /// Preview flag
        /// </summary>
        bool Preview { get; set; }

        /// <summary>
        /// Shutdown flag
        /// </summary>
        bool Shutdown { get; set; }

        /// <summary>
        /// Baseline check
        /// </summary>
        bool BaselineCheck { get; set; }
    }
#pragma warning restore 1591
}
