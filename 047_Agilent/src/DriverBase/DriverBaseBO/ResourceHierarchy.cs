using System.Collections.Generic;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Provides an ordered list of resource managers that can be searched in a hierarchical fashion
    /// in order to load e.g. the XML schema.
    /// Modules can partially overwrite the resources inherited from base capability objects by adding entries earlier
    /// into the list.
    /// (This helper class is a work-around for the fact that we can't have type info in the resource names
    /// (because technically we'd need to refer to a type we know is there and hasn't been defined yet anyway...))
    /// </summary>
    public static class ResourceHierarchy
    {
        /// <summary>
        /// A new list is built on each call, so callers can insert module resource managers ahead
        /// of this base entry without affecting other callers; earlier entries are searched first.
        /// </summary>
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            return new List<ResourceManager>() { Resources.XmlSchemaResources.ResourceManager };
        }
    }

}
