namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    ////////////////////////////////////////////////////////////////////////////////
    // 
    // ModulePretreatSettings.cs
    //        
    // purpose : A ModuleSettings implementation for Pretreat Settings.
    //
    ////////////////////////////////////////////////////////////////////////////////

    #region Usings

    using Agilent.ChemStation.OfflineMethodAccess.Interface;
    using Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.DriverResources;
    using Agilent.ChemStation.RapidControl.Registration;

    #endregion


    /// <summary>
    /// Module Pretreat Settings Implementation
    /// </summary>
    internal class ModulePretreatSettings : ModuleSettings, IPretreatmentSettings
    {
        #region Ctors

        /// <summary>
        /// This ctor is intented to method settings of a new loaded module.
        /// </summary>
        /// <param name="moduleRegistration">The Module Registration</param>
        /// <param name="configXml">Configutation XML</param>
        /// <param name="settingsXml">Method Settings XML</param>
        public ModulePretreatSettings(Module moduleRegistration,
                                      string configXml,
                                      string settingsXml)
            : base(moduleRegistration, configXml, settingsXml, SettingsType.Pretreatment)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="moduleConfig">The Module Configuration</param>
        /// <param name="settingsXml">Settings XML</param>
        public ModulePretreatSettings(OfflineModuleConfig moduleConfig,
                                      string settingsXml)
            : base(moduleConfig, settingsXml, SettingsType.Pretreatment)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [pretreatment active].
        /// </summary>
        /// <value><c>true</c> if [pretreatment active]; otherwise, <c>false</c>.</value>
        public bool PretreatmentActive { get; set; }

        #endregion

        #region Methods
        /// <inheritdoc/>
        protected override string GetResourcesId()
        {
            // Selects the pretreatment resource interface from the driver's resources provider.
            // The value must differ from the method id, because each settings type asks the same
            // process interface for its own resource set; a null or empty id makes
            // DriverResourcesAccessible return false for pretreatment settings.
            return ResourcesProvider.PretreatmentProviderId;
        }
        #endregion
    }
}
