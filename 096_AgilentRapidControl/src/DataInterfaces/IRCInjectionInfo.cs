namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCInjectionInfo interface allows the user piece to hold the injection
    /// information to pass to the Sampler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("8A70CAC6-928C-4121-A05B-9DE8974B3B84")]
    public interface IRCInjectionInfo
    {
        /// <summary>Injector array property.</summary>
        /// <value>Array of injectors being used in this injection</value>
        IRCInjectorType[] Injectors { get; set; }

     }
}
