namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCInjectLocationType interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("380A5AB4-5026-4401-BD5E-1C4F30BC54CF")]
    public interface IRCInjectLocationType
    {
        /// <summary>The AllInjectors name property.</summary>
        /// <value>AllInjectors name have to be a valid injector location id.</value>
        string AllInjectorsName { get; set; }

        /// <summary>The injector descriptions property.</summary>
        /// <value>Array of injector description</value>
        IRCInjectorDescription[] InjectorDescriptions { get; set; }

        /// <summary>The Name property.</summary>
        string Name { get; set; }

        /// <summary>The MultiInject support property.</summary>
        bool MultiInjectSupport { get; set; }

        /// <summary>The LocationID property. By default has a null value and will rollback to the "DRIVERID-INDEX". Should be unique.</summary>
        string LocationID { get; set; }
     }
}
