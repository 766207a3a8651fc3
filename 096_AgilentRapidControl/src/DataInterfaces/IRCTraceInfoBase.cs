namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCTraceInfoBase Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("8352E76B-7B44-420b-AB40-EBFEFE075385")]
    public interface IRCTraceInfoBase
    {
        /// <summary>
        /// Trace name
        /// </summary>
        string TraceName { get; set; }

        /// <summary>
        /// Detector Position ID in the format (Detector name) (Lamp Number)
        /// </summary>
        /// <value>e.g. 'DAD Lamp A' or 'MWD Lamp B'</value>
        string DetectorName { get; set; }

        /// <summary>
        /// Y-Dimension Title
        /// </summary>
        string YAxisTitle { get; set; }

        /// <summary>YAxisMult property.</summary>
        /// <value>Y-Axis multipier property setter &amp; getter where the value is a double.</value>
        double YAxisMult { get; set; }
    }
}
