/*
 * Gives typed access to four localized names for a tray origin, one for each combination of left
 * or right with back or front. The strings are read through a single ResourceManager that is
 * created on first access and reused afterwards.
 */
namespace Agilent.LCDrivers.LCBaseBO.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the strings of TrayUnitResources.resx.
    /// </summary>
    internal class TrayUnitResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.LCBaseBO.Resources.TrayUnitResources", typeof(TrayUnitResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Static and shared by all four properties. While it is null, the lookups use the current
        /// thread's UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each origin property fetches its own key on every read, so none of the results is cached
        /// in this class.
        /// </summary>
        internal static string String_Origin_LeftBack
        {
            get { return ResourceManager.GetString("String_Origin_LeftBack", Culture); }
        }

        internal static string String_Origin_LeftFront
        {
            get { return ResourceManager.GetString("String_Origin_LeftFront", Culture); }
        }

        internal static string String_Origin_RightBack
        {
            get { return ResourceManager.GetString("String_Origin_RightBack", Culture); }
        }

        internal static string String_Origin_RightFront
        {
            get { return ResourceManager.GetString("String_Origin_RightFront", Culture); }
        }
    }
}
