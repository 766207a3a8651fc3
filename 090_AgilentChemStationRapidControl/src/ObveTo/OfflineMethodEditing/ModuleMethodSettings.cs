namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    ////////////////////////////////////////////////////////////////////////////////
    // 
    // ModuleMethodSettings.cs
    //        
    // purpose : A specific method settings implementation of a ModuleSettings.
    //
    ////////////////////////////////////////////////////////////////////////////////

    #region Usings

    using Agilent.ChemStation.OfflineMethodAccess.Interface;
    using Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.DriverResources;
    using Agilent.ChemStation.RapidControl.Registration;

    #endregion

    /// <summary>
    /// Method Settings Resolution Class
    /// </summary>
    internal class ModuleMethodSettings : ModuleSettings, IMethodSettings
    {
        #region Ctors

        /// <summary>
        /// This ctor is intented to settings of an already loaded module.
        /// </summary>
        /// <param name="moduleRegistration">The Module Registration</param>
        /// <param name="configXml">Configutation XML</param>
        /// <param name="settingsXml">Settings XML</param>
        public ModuleMethodSettings(Module moduleRegistration,
                                    string configXml,
                                    string settingsXml)
            : base(moduleRegistration, configXml, settingsXml, SettingsType.Method)
        {
        }

        /// <summary>
        /// This ctor is intented to method settings of a module to be loaded only.
        /// </summary>
        /// <param name="moduleConfig">The Module Configuration</param>
        /// <param name="settingsXml">Settings XML</param>
        public ModuleMethodSettings(OfflineModuleConfig moduleConfig,
                                    string settingsXml)
            : base(moduleConfig, settingsXml, SettingsType.Method)
        {
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        protected override string GetResourcesId()
        {
            // Selects the method resource interface from the driver's resources provider. The
            // value reaches ResourcesProvider and the DriverResourcesAccessible check; an empty or
            // null id makes driver resources report as not accessible, so method settings would
            // lose the driver resources access.
            return ResourcesProvider.MethodProviderId;
        }

        #endregion
    }
}
