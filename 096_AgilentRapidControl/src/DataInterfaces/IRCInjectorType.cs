namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCInjectorType describes an injector object injecting samples
    /// in a ITS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("AE72949D-2F7C-4199-B092-875636BE34FB")]
    public interface IRCInjectorType
    {
        /// <summary>The InjectorTypeID property</summary>
        /// <value>Id defining the injector</value>
        string InjectorTypeID { get; set; }

        /// <summary>The Injection property.</summary>
        /// <value>An <see cref="IRCInjectionType"></see>object specifying sample
        /// to inject, injection volume and injecting vial.</value>
        IRCInjectionType Injection { get; set; }

        /// <summary>The NextInjection property.</summary>
        /// <value>An <see cref="IRCInjectionType"></see>object specifying sample
        /// to inject, injection volume and injecting vial.</value>
        IRCInjectionType NextInjection { get; set; }
     }
}
