using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Registration;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    /// <summary>
    /// Helper class used by the ObveTo to load icons.
    /// </summary>
    internal class IconHelper
    {
        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// LoadIcon
        /// Loads the given Icon (if available) from the given iconSource.
        /// The IconFileOrAssembly could be point to either an ico file or an Assembly holding
        /// an icon in binary format. In this latter case the assembly will be hold as resource
        /// under the given ResourceName.
        /// </summary>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public static Icon LoadIcon(IconSource iconSource)
        {
            // A null source or a null file name yields null, never an exception.
            Icon icon = null;
            if (iconSource != null && iconSource.IconFileOrAssembly != null)
            {
                // if it ends with ico on an ico
                if (iconSource.IconFileOrAssembly.EndsWith("ico", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Relative names are resolved against the driver path; Path.Combine keeps an
                    // already rooted name as it stands.
                    icon = LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(),iconSource.IconFileOrAssembly));
                }
                else
                {
                    icon = LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), iconSource.IconFileOrAssembly), iconSource.ResourceName);
                }
            }
            return icon;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Loads an Icon located by name in this file system. Errors are discarded.
        /// </summary>
        /// <param name = "strIconFileName" >Name of the icon file within the file system.</param>
        /// <returns>An Icon object or null if loading failed.</returns>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public static Icon LoadIcon(string strIconFileName)
        {
            Icon icon = null;
            try
            {
                icon = new Icon(strIconFileName);
            }
            catch (Exception)
            {
                // Discard
            }

            return icon;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Loads an Icon located by resource name within an assembly loadable by windows api.
        /// This means that the Assembly could be stored in the File System. In latter case the
        /// Filename must includ full qualified path.
        /// Errors are discarded.
        /// </summary>
        /// <param name = "strAssembly" >Name of the assembly file within the file system.</param>
        /// <returns>An Icon object or null if loading failed.</returns>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public static Icon LoadIcon(string strAssembly, string strResourceName)
        {
            Icon icon = null;
            try
            {
                // LoadFrom loads the assembly into the process and it stays loaded after the icon
                // is read.
                var ass = Assembly.LoadFrom(strAssembly);

                var res = ass.GetManifestResourceStream(strResourceName);

                // An unknown resource name gives a null stream and so a null icon.
                if (res != null)
                {
                    icon = new Icon(res);
                }
            }
            catch (Exception)
            {
                // Discard
            }

            return icon;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Loads an Icon located by resource name within an assembly loadable by windows api.
        /// This means that the Assembly could be stored in the File System. In latter case the
        /// Filename must includ full qualified path.
        /// Errors are discarded.
        /// </summary>
        /// <param name = "strAssembly" >Name of the assembly file within the file system.</param>
        /// <returns>An Icon object or null if loading failed.</returns>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public static Icon LoadIcon(string strAssembly, string strResourceBaseName, string strResourceName)
        {
            Icon icon = null;
            try
            {
                var ass = Assembly.LoadFrom(strAssembly);

                // Looks the icon up through a .resources base name instead of a raw manifest
                // stream; a missing base name or entry ends as null.
                var resourceManager = new ResourceManager(strResourceBaseName, ass);
                if (resourceManager != null)
                {
                    var iconObj = resourceManager.GetObject(strResourceName);
                    if (iconObj != null)
                    {
                        // A resource entry that is not an Icon gives null here rather than a cast
                        // exception.
                        icon = iconObj as Icon;
                    }
                }
            }
            catch (Exception)
            {
                // Discard
            }

            return icon;
        }
    }
}
