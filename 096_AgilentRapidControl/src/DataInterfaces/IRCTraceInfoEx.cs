namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCTraceInfoEx Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("F0213A8C-2F10-44c5-804F-594648ACF91B")]
    public interface IRCTraceInfoEx
    {
        /// <summary>
        /// Unique sinal ID (sequential index)
        /// </summary>
        int SignalIndex { get; set; }

        /// <summary>
        /// Extra signal ID
        /// </summary>
        string SignalID { get; set; }

        /// <summary>
        /// Device name
        /// </summary>
        string DeviceShortName { get; set; }

        /// <summary>
        /// Detector Position identification string.  i.e. "Signal 1"
        /// </summary>
        string DetectorPositionID { get; set; }
    }
}
