/*
 * Looks up localized strings from this assembly's embedded resources, either by a caller-supplied
 * name or as an options summary built from installed-option flags. Each method creates a new
 * ResourceManager on every call, so nothing is cached between calls. Option strings are joined by
 * plain concatenation with no separator added.
 */
namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// helper class to provide access to ressources
    /// </summary>
    public class ResourceHandler  
    {
        /// <summary>
        /// Retrieves a string from oem status information with one new line in the output
        /// </summary>
        public static string GetOptions(bool bExternalContactsPossible, bool bExternalContactsInstalled)
        {
            // The empty initial value never survives, because every branch below assigns options.
            string options = "";
            System.Resources.ResourceManager myManager =
                new System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.properties.Resources",System.Reflection.Assembly.GetExecutingAssembly());
            // The installed flag matters only when external contacts are possible; otherwise the
            // result is the no-options text whatever bExternalContactsInstalled says.
            if (bExternalContactsPossible)
            {
                if (bExternalContactsInstalled)
                {
                     options = myManager.GetString("resExternalContactsInstalled");
                }
                else
                {
                    options = myManager.GetString("resExternalContactsNotInstalled");
                }
            }
            else
            {
                options = myManager.GetString("resNoOptions");
            }           
                return options; 
        }

        /// <summary>
        /// Retrieves a string from oem status information with more new lines in the output
        /// </summary>
        public static string GetOptions(bool bExternalContactsPossible, bool bExternalContactsInstalled, bool bTrayIlluminationInstalled, bool bThermostatInstalled)
        {
            // As above, the initial empty string is always overwritten by one of the two branches.
            string options = "";
            System.Resources.ResourceManager myManager =
                new System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            if (bExternalContactsPossible)
            {
                if (bExternalContactsInstalled)
                {
                    options = myManager.GetString("resExternalContactsInstalled");
                }
                else
                {
                    options = myManager.GetString("resExternalContactsNotInstalled");
                }
                // Tray illumination and thermostat texts are appended only inside the
                // external-contacts branch, so they are ignored when bExternalContactsPossible is
                // false. For example, (true, false, true, false) yields the not-installed text
                // followed directly by the tray illumination text.
                if (bTrayIlluminationInstalled)
                {
                    options = options + myManager.GetString("resTrayIlluminationInstalled");
                }
                if (bThermostatInstalled)
                {
                    options = options + myManager.GetString("resThermostatInstalled");
                }
            }
            else
            {
                options = myManager.GetString("resNoOptions");
            }
            return options;
        }

        /// <summary>
        /// returns a string for a ressource name 
        /// </summary>
        public static string GetResString(string res)
        {
            string rValue = "";
            System.Resources.ResourceManager myManager =
                new System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.ModulesUtilInterface.properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // ResourceManager.GetString returns null for a name it cannot find, so callers may
            // receive null here.
            rValue = myManager.GetString(res);
            return rValue;
        }
    }
}
