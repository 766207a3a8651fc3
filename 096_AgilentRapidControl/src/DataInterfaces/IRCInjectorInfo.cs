namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCInjectorInfo interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("2D564020-C1B6-4c79-BB91-1FEB8F0EE51B")]
    public interface IRCInjectorInfo
    {
        /// <summary>
        /// Array of inject locations
        /// </summary>
        IRCInjectLocationType[] InjectLocation { get; set; }
     }
}
