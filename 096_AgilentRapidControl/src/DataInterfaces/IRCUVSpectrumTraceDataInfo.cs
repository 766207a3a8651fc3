namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectrumTraceDataInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("F1BBE51A-D265-4fc4-9A64-413FD6BAA9AF")]
    public interface IRCUVSpectrumTraceDataInfo
    {
        /// <summary>
        /// Flag to indicate that this is the end of the data for this spectrum
        /// </summary>
        bool EndOfData { get; set; }
    }
}
