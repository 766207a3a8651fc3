/*
 * Loads one module's method from a method folder into a single MethodFile and exposes its method
 * and pretreatment XML through settings accessors that are created on first use. Loading happens
 * inside the constructor: it tries the given folder, then that folder's vendor-name subfolder, and
 * throws OfflineMethodEditException if both fail. The MethodFile field is shared by every member,
 * and the accessors edit copies of its XML. Save and SaveAs copy any non-empty modified XML from
 * the accessors back into the file before writing it.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Agilent.ChemStation.Configuration;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.RapidControl.DataInterfaces;



namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    /// <summary>
    /// Implements both the module method view and the method file content view over the same loaded
    /// MethodFile.
    /// </summary>
    internal class OfflineModuleMethod : IModuleMethod, IMethodFileContent
    {
        #region Constructors


        /// <summary>
        /// Passes null conversion info, which LoadModuleMethod treats like an empty string and so
        /// uses the two-argument LoadMethod overload.
        /// </summary>
        public 
        OfflineModuleMethod(
            string methodFolder,
            OfflineModuleConfig moduleConfig,
            string uniqueStorageName)
            : this(methodFolder, moduleConfig, uniqueStorageName, null)
        {
        }


        public
        OfflineModuleMethod(
            string methodFolder,
            OfflineModuleConfig moduleConfig,
            string uniqueStorageName,
            string conversionInfo)
        {
            IsLoaded = false;
            MethodFolder = methodFolder;
            ModuleConfig = moduleConfig;
            // MethodFolder and ModuleConfig must be assigned before this call, because loading
            // reads the folder and uses the config's vendor name for the fallback path; if loading
            // fails the constructor throws, so no unloaded instance is returned.
            LoadModuleMethod(uniqueStorageName, conversionInfo);
        }
        #endregion


        /// <summary>
        /// True if a method file is correctly loaded. 
        /// </summary>
        public bool HasMethod
        {
            get
            {
                // Reflects the file's own availability flag for method XML, which is separate from
                // IsLoaded.
                return (rapidControlMethodFile != null &&
                        rapidControlMethodFile.MethodXMLAvailable);
            }
        }


        /// <summary>
        /// True if a pretreatment file is correctly loaded. 
        /// </summary>
        public bool HasPretreatment
        {
            get
            {
                return (rapidControlMethodFile != null &&
                        rapidControlMethodFile.PretreatXMLAvailable);
            }
        }


        /// <summary>
        /// True if a method file is correctly loaded. 
        /// </summary>
        public bool IsLoaded { get; protected set; }


        public string MethodFolder { get; protected set; }


        public string MethodModuleFile { get; internal set; }


        public IMethodSettings MethodSettingsAccess
        {
            get
            {
                // The accessor is created once and gets the method XML current at that moment;
                // later edits live in this same instance, where SaveAs reads them.
                if (methodSettingsAccess == null)
                {
                    methodSettingsAccess = CreateMethodSettingsAccessor();
                }
                return methodSettingsAccess;
            }
        }
        private ModuleMethodSettings methodSettingsAccess = null;


        /// <summary>
        /// Gets the method data from the last loaded method file.
        /// </summary>
        public string MethodXml
        {
            get
            {
                return rapidControlMethodFile.MethodXML;
            }
        }


        public OfflineModuleConfig ModuleConfig { get; protected set; }


        public IModuleInfo ModuleInfo { get { return ModuleConfig; } }


        public IModuleSettings[] ModuleSettings
        {
            get
            {
                // Entries are added in this order: module config, then method settings, then
                // pretreatment settings; reading this property creates the accessors as a side
                // effect, and a module with a method but no pretreatment yields two entries.
                List<IModuleSettings> list = new List<IModuleSettings>();
                if (ModuleConfig != null) { list.Add(ModuleConfig); }
                if (HasMethod) { list.Add(MethodSettingsAccess); }
                if (HasPretreatment) { list.Add(PretreatmentSettingsAccess); }
                return list.ToArray();
            }
        }


        public string ModuleId
        {
            get { return rapidControlMethodFile.MethodMetaData.ModuleStorageName;  }
        }


        public int ModuleInstance
        {
            get { return rapidControlMethodFile.MethodMetaData.ModuleInstanceNumber; }
        }


        public bool PretreatAvoidanceOptionEnabled
        {
            get
            {
                bool enabled = false;
                string value;
                // A missing option or a value bool.TryParse rejects leaves enabled false; "True"
                // or "true" gives true, while "yes" fails and gives false.
                bool valid = rapidControlMethodFile.GetMethodOption("IsPretreatAvoidanceEnabled", out value);
                if (valid)
                {
                    valid = bool.TryParse(value, out enabled);
                }
                return enabled;
            }
        }


        public bool PretreatOptionEnabled
        {
            get 
            {
                bool enabled = false;
                string value;
                // Same parsing as PretreatAvoidanceOptionEnabled, for the IsPretreatEnabled
                // option.
                bool valid = rapidControlMethodFile.GetMethodOption("IsPretreatEnabled", out value);
                if (valid)
                {
                    valid = bool.TryParse(value, out enabled);
                }
                return enabled;
            }
        }


        public IPretreatmentSettings PretreatmentSettingsAccess
        {
            get
            {
                // Created lazily like the method accessor and given the pretreatment XML current
                // at first access.
                if (pretreatmentSettingsAccess == null)
                {
                    pretreatmentSettingsAccess = CreatePretreatmentSettingsAccessor();
                }
                return pretreatmentSettingsAccess;
            }
        }
        private ModulePretreatSettings pretreatmentSettingsAccess = null;


        /// <summary>
        /// Gets the pretreatment data from the last loaded method file.
        /// </summary>
        public string PretreatmentXml
        {
            get
            {
                return rapidControlMethodFile.PretreatXML;
            }
        }



        /// <summary>
        /// Returns true if the module has information about the connected injector, False otherwise.
        /// </summary>
        /// <param name="injectorInfo">Returns with the injector configuration details if they are available.</param>
        public bool GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            // The method accessor is only consulted if it already exists; this check uses the
            // field, so it does not create the accessor, and the module config is the fallback
            // source.
            if (methodSettingsAccess != null && methodSettingsAccess.GetInjectorInfo(out injectorInfo))
            {
                return true;
            }
            if (ModuleConfig.GetInjectorInfo(out injectorInfo))
            {
                return true;
            }
            // Sets the out value to null explicitly, whatever the config call left in it, so a
            // false result always comes with null.
            injectorInfo = null;
            return false;
        }


        /// <summary>
        /// Saves the current loaded method to the method storage location.
        /// </summary>
        public void Save()
        {
            SaveAs(MethodFolder);
        }


        /// <summary>
        /// Saves the current loaded method to the specified method storage location.
        /// </summary>
        /// <param name="rootDirectory">The directory where the method should be saved</param>
        public void SaveAs(string rootDirectory)
        {
            // Saving needs a successfully loaded file; the throw happens before any XML is copied
            // or written.
            if (rapidControlMethodFile == null || !IsLoaded)
            {
                throw new OfflineMethodEditException(Resources.STR_OfflMthAccess_Cannot_save_method_No_method_loaded);
            }
            // Only non-empty modified XML replaces the file's XML, so an accessor with no changes
            // leaves the loaded XML as it is.
            if (methodSettingsAccess != null && !string.IsNullOrEmpty(methodSettingsAccess.ModifiedSettingsXml))
            {
                rapidControlMethodFile.MethodXML = methodSettingsAccess.ModifiedSettingsXml;
            }
            if (pretreatmentSettingsAccess != null && !string.IsNullOrEmpty(pretreatmentSettingsAccess.ModifiedSettingsXml))
            {
                rapidControlMethodFile.PretreatXML = pretreatmentSettingsAccess.ModifiedSettingsXml;
            }
            // The name passed is the storage name followed directly by the instance number, for
            // example storage name X and instance 2 give X2.
            rapidControlMethodFile.SaveMethod(rootDirectory,
                rapidControlMethodFile.MethodMetaData.ModuleStorageName +
                rapidControlMethodFile.MethodMetaData.ModuleInstanceNumber);
        }


        private ModuleMethodSettings CreateMethodSettingsAccessor()
        {
            // Reads MethodXml, so it needs a loaded file and captures the XML as it is at the time
            // of the call.
            return new ModuleMethodSettings(ModuleConfig, MethodXml);
        }


        private ModulePretreatSettings CreatePretreatmentSettingsAccessor()
        {
            return new ModulePretreatSettings(ModuleConfig, PretreatmentXml);
        }


        /// <summary>
        /// Loads the method for the specified module from the method folder.
        /// Throws an OfflineMethodEditException if the method cannot be loaded.
        /// </summary>
        /// <param name="uniqueStorageName">The storage name of the module method</param>
        /// <param name="conversionInfo">Optional conversion information used while loading</param>
        private 
        void 
        LoadModuleMethod(
            string uniqueStorageName,
            string conversionInfo)
        {
            // A local copy is used so that the vendor fallback below does not change the
            // MethodFolder property, which Save later uses.
            string methodFolder = MethodFolder;
            if (string.IsNullOrEmpty(conversionInfo))
            { 
                IsLoaded = rapidControlMethodFile.LoadMethod(methodFolder, uniqueStorageName);
            }
            else
            {
                IsLoaded = rapidControlMethodFile.LoadMethod(methodFolder, uniqueStorageName, conversionInfo);
            }
            // If the plain folder fails, the same load is retried in the subfolder named after the
            // module registration's vendor name, with the same conversion-info choice.
            if (!IsLoaded)
            {
                /// Ordinary loading didn't work,
                /// Backward comp: We might work with an older method folder setup, where the vendor folder is included in the lookup:
                methodFolder = Path.Combine(methodFolder, ModuleConfig.ModuleRegistration.NLSVendorName);
                if (string.IsNullOrEmpty(conversionInfo))
                { 
                    IsLoaded = rapidControlMethodFile.LoadMethod(methodFolder, uniqueStorageName);
                }
                else
                {
                    IsLoaded = rapidControlMethodFile.LoadMethod(methodFolder, uniqueStorageName, conversionInfo);
                }
            }
            if (!IsLoaded)
            {
                // The message reports the original MethodFolder, not the vendor subfolder that was
                // tried last.
                throw new OfflineMethodEditException(
                    string.Format(Resources.STR_OfflMthAccess_Method_settings_not_found_for_module_FMT,
                            uniqueStorageName, MethodFolder));
            }
        }


        /// <summary>
        /// Uses the same two-step folder lookup as LoadModuleMethod, but starts from a meta file
        /// instead of a storage name.
        /// </summary>
        private void LoadModuleMethodFromMetaFile(string methodMetaFile)
        {
            string methodFolder = MethodFolder;
            IsLoaded = rapidControlMethodFile.LoadMethodFromMetaFile(methodFolder, methodMetaFile);
            if (!IsLoaded)
            {
                ///Backward comp
                methodFolder = Path.Combine(methodFolder, ModuleConfig.ModuleRegistration.NLSVendorName);
                IsLoaded = rapidControlMethodFile.LoadMethodFromMetaFile(methodFolder, methodMetaFile);
            }
            if (!IsLoaded)
            {
                // Unlike LoadModuleMethod, this message reports the folder tried last, which is
                // the vendor subfolder whenever the fallback ran.
                throw new OfflineMethodEditException(
                    string.Format(Resources.STR_OfflMthAcces_Failed_to_load_method_file_FMT,
                            methodMetaFile, methodFolder));
            }
        }


        /// <summary>
        /// This one readonly instance is reused by every load and save, so a second load overwrites
        /// the data held by the first.
        /// </summary>
        private readonly MethodFile rapidControlMethodFile = new MethodFile(); 
    }
}
