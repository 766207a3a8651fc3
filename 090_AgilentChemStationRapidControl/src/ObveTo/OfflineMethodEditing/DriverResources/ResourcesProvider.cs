using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.ObveTo;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.DriverResources
{
    /// <summary>
    /// This class provides all resources for the driver UIs. The resources can be 
    /// accessed via the resource IDs. The class itself is initialized with the current
    /// resource provider from the driver and the resource IDs it is expected to provide.
    /// 
    /// Because of the fact, that not every driver has the same set of resources, it
    /// would not be that easy to create forms class depending resources, because the
    /// exact resource set from the driver can't be detected at compile time. This is
    /// the reason to create these provider classes. Each addresses one specific resource.
    /// Additionally a base resource provider class is available to eliminate common tasks
    /// and to simplify resource management.
    /// </summary>
    public class ResourcesProvider : ResourcesProviderBase
    {
        //---------------------------------------------------------------------------------
        // Instance attributes
        //---------------------------------------------------------------------------------
        /// <summary>
        /// The currently used resource provider from the driver.
        /// </summary>
        private IRCResourcesProvider m_resourceProvider;
        
        /// <summary>
        /// The list of resource IDs this provider shall handle.
        /// </summary>
        private readonly List<string> m_resourcesIDs;

        /// <summary>
        /// Guards Dispose(bool) so the ID list and the provider reference are released at most
        /// once.
        /// </summary>
        private bool disposed = false;

        //---------------------------------------------------------------------------------
        // Construction/destruction
        //---------------------------------------------------------------------------------

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="resourceProvider">The current driver resource provider.</param>
        /// <param name="resourceIDs">The resource ID this provider should handle.</param>
        public ResourcesProvider(IRCResourcesProvider resourceProvider, string resourceIDs)
            : this(resourceProvider, new List<string> { resourceIDs })
        {
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="resourceProvider">The current driver resource provider.</param>
        /// <param name="resourceIDs">The list of resources IDs this provider should handle.</param>
        public ResourcesProvider(IRCResourcesProvider resourceProvider, IEnumerable<string> resourceIDs)
        {
            // Kept as given and may be null; OnGetResources then returns null for every ID.
            m_resourceProvider = resourceProvider;
            // Copies the IDs, so later changes to the caller's sequence do not alter what this
            // provider handles. A null sequence throws here. Through the single-ID constructor, a
            // null ID becomes one null entry.
            m_resourcesIDs = new List<string>(resourceIDs);
        }

        public static string ConfigProviderId = "config";
        public static string StatusProviderId = "status";
        public static string MethodProviderId = "method";
        public static string PretreatmentProviderId = "pretreatment";
        public static string InstalledWellplatesProviderId = "installedwellplates";


        /// <summary>
        /// The driver resource provider related with the resources from this resource provider.
        /// </summary>
        public IRCResourcesProvider ResourceProvider
        {
            get
            {
                return m_resourceProvider;
            }
        }

        //---------------------------------------------------------------------------------
        // Implementation of ResourcesProviderBase
        //---------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // This is the same list OnGetResourcesIDs hands out, so callers still holding
                    // it see it empty after disposal.
                    if (m_resourcesIDs != null)
                    {
                        m_resourcesIDs.Clear();
                    }

                    // After this, ResourceProvider returns null and OnGetResources yields null for
                    // every ID.
                    m_resourceProvider = null;
                }
            }

            // Set whether or not disposing is true, so a later call skips the cleanup above.
            disposed = true;

            base.Dispose(disposing);
        }


        /// <summary>
        /// Gets the list of resources IDs this provider shall handle.
        /// </summary>
        /// <returns>The list containing the resources IDs.</returns>
        protected override List<string> OnGetResourcesIDs()
        {
            // Returns the internal list itself, not a copy; changes made through it change the IDs
            // this provider handles.
            return m_resourcesIDs;
        }

        /// <summary>
        /// Receives the actual resource interface for a given resource ID
        /// This method queries the current driver resource provider, which the
        /// resource interface that matches the given resource ID.
        /// <param name="resourcesID">Resource ID</param>
        /// </summary>
        /// <returns>The resource interface related with the ID</returns>
        protected override IRCResources OnGetResources(string resourcesID)
        {
            // Stays null when no driver provider is set or the driver supplies no interface for
            // the ID.
            IRCResources returnValue = null;

            if (ResourceProvider != null)
            {
                
                // The result comes only from the out parameter.
                ResourceProvider.GetResourceInterface(resourcesID, out returnValue);
            }

            return returnValue;
        }
    }
}
