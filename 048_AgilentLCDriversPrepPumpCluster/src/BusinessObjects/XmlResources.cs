/*
 * Gives access to an embedded XML resource string, the prep pump cluster capabilities, through a
 * ResourceManager created on first use and looked up under an optional culture.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of XmlResources.resx.
    /// </summary>
    internal class XmlResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.XmlResources", typeof(XmlResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Left null, lookups use the thread's current UI culture; set it to force one culture for
        /// every later lookup.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string PREPPUMPCLUSTERCAPABILITIES_XML
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERCAPABILITIES_XML", Culture); }
        }
    }
}
