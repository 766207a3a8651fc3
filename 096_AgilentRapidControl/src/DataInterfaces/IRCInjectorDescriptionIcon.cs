namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCInjectorDescriptionIcon interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B2CCBE51-E99F-4894-81EA-09A407DEA91F")]
    public interface IRCInjectorDescriptionIcon
    {
        /// <summary>Injector icon source property.</summary>
        string Source { get; set; }

        /// <summary>Injectore icon index property.</summary>
        int Index { get; set; }
     }
}
