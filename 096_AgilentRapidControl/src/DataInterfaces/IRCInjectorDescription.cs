namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCInjectorDescription interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("8589AF25-6AA6-4d0c-BE81-AF47EA6897C9")]
    public interface IRCInjectorDescription
    {
        /// <summary>Injecotr ID property.</summary>
        string ID { get; set; }

        /// <summary>Injecotr name property.</summary>
        string Name { get; set; }

        /// <summary>Injector icon property .</summary>
        IRCInjectorDescriptionIcon Icon { get; set; }
     }
}
