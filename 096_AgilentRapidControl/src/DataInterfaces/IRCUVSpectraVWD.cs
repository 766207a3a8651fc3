namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectraVWD Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("DFB3DE25-E317-48a1-9471-BDA124C466DC")]
    public interface IRCUVSpectraVWD : IRCUVSpectra
    {
        /// <summary>
        /// Actual time to acquire the spectrum in milliseconds
        /// </summary>
        double ExposureTime { get; set; }
    }
}
