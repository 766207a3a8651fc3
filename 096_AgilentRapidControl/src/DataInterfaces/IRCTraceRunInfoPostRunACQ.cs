namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Trace post run acquisition run info
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("48453806-A482-4a63-881F-CC54A2FCB760")]
    public interface IRCTraceRunInfoPostRunACQ
    {
        /// <summary>
        /// Flag if the post run acquisition should take place
        /// </summary>
        bool EnablePostRunACQ { get; set; }

        /// <summary>
        /// Flag if the acquired data should be cleared before the post run acquisition
        /// </summary>
        bool ClearData { get; set; }
    }
}
