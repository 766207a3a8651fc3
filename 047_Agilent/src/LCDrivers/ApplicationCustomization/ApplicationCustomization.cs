/*
 * Loads application customization settings once from an XML file beside the executing assembly,
 * validates it against a schema obtained through a resource manager, and deserializes it with a
 * generated serializer. The static constructor runs the load; if LoadSettings reports failure, a
 * freshly constructed settings object is used instead. Settings then returns whatever object the
 * constructor left in place.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ApplicationCustomization.Misc;
namespace Agilent.LCDrivers.ApplicationCustomization
{
    public static class ApplicationCustomization
    {
        #region Members

        #region Static Members

        private static string appSettingsFile;
        private static ApplicationCustomizationSettingsType settings;

        #endregion

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Runs once, before the first access to Settings, so the file is read at most once and
        /// later edits to it are not seen.
        /// </summary>
        static ApplicationCustomization()
        {
            appSettingsFile = "ApplicationCustomization.xml";
            settings = null;
            if (false == LoadSettings())
            {
                settings = new ApplicationCustomizationSettingsType();
            }
        }

        #endregion

        #region Helper Methods

        private static bool LoadSettings()
        {
            // Only the four exception types caught below turn into false; any other exception
            // escapes the static constructor and surfaces as a TypeInitializationException when
            // the class is first used.
            try
            {
                XmlReader reader;
                XmlSchemaSet AppCustomizationSettingsSchemaSet = XmlUtil.GetSchemaSet(CurrentXmlSchemaResources.ResourceManager, CurrentXmlSchemaResources.APPLICATIONCUSTOMIZATIONSETTINGS_XSD);

                // The file is looked up in the directory of the assembly, not the current working
                // directory, joined with a backslash.
                string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + appSettingsFile;
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Schema validation makes a document that violates the schema throw during
                // Deserialize. That exception is caught below, so built-in defaults are used
                // instead.
                readerSettings.ValidationType = ValidationType.Schema;
                readerSettings.Schemas = AppCustomizationSettingsSchemaSet;
                reader = XmlReader.Create(filePath, readerSettings);
                XmlSerializer serializer = GeneratedSerializers.ApplicationCustomizationSettingsSerializer.Create();
                ApplicationCustomizationSettingsType tempSysAppSettings = (ApplicationCustomizationSettingsType)serializer.Deserialize(reader);
                
                reader.Close();
                // Only a non-null result replaces settings.
                if (null != tempSysAppSettings)
                {
                    settings = tempSysAppSettings;
                }
            }
            catch (System.IO.FileLoadException)
            {
                return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
            catch (System.InvalidOperationException)
            {
                return false;
            }
            catch (XmlException)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Properties

        public static ApplicationCustomizationSettingsType Settings
        {
            get
            {
                return settings;
            }
        }
        #endregion
    }
}
