/*
 * Creates the ResourceManager for the ElsdStatusResources resources in this assembly the first
 * time it is asked for, and stores a culture that callers can set.
 */
namespace Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of ElsdStatusResources.resx.
    /// </summary>
    internal class ElsdStatusResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first get, and later gets return the same
                // instance because nothing else assigns the private field.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the namespace-qualified name of the embedded
                    // resource, or lookups through this manager fail.
                    resourceMan = new ResourceManager("Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdStatusResources", typeof(ElsdStatusResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            // Any value, null included, is kept as given.
            set { resourceCulture = value; }
        }
    }
}
