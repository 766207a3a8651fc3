/*
 * Loads configuration providers named in an XML list, gathers the instruments and modules they
 * offer, and keeps the module configurations being edited in a dictionary keyed by configuration
 * ID. Initialize must run its three load steps in order, because configurations are kept only for
 * modules already registered from the providers. Adding, removing, sorting, configuring and
 * auto-configuring change that dictionary, renumber the modules and set the dirty flag.
 * SaveConfigurationToProvider hands each provider back only its own configurations and clears the
 * flag. Provider errors are shown in message boxes owned by the parent window or are ignored, and
 * a small dialog lets the user choose which auto-configurable instrument to set up.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Serialization;

using Agilent.ChemStation.Util.InstConfig.Interface;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    /// <summary>
    /// Holds the editing state for one instrument: loaded providers, the instruments and modules
    /// they offer, and the module configurations. Most lookups use the dictionary indexer, so an
    /// unknown ID throws KeyNotFoundException.
    /// </summary>
    public class InstrumentConfiguration
    {
        /// <summary>
        /// One entry of the providers XML file; the public fields are what XmlSerializer reads as
        /// the assembly path and the class to create from it.
        /// </summary>
        public struct Provider
        {
            public string Assembly;
            public string ClassName;
        };

        /// <summary>
        /// Filled by LoadModulesFromProvider; the keys are instrument type IDs, and one ID may
        /// appear in only one provider, with the exception of "GENERIC".
        /// </summary>
        readonly Dictionary<string, IInstrumentType> m_InstrumentsByInstrumentID;
        /// <summary>
        /// The configurations being edited; enumeration order decides module numbering and the
        /// order handed to providers, and entries may be replaced by provider-supplied objects.
        /// </summary>
        readonly Dictionary<string, IModuleConfiguration> m_ModuleConfigurationsByID;
        /// <summary>
        /// Every module offered by any active provider; LoadConfigurationFromProvider drops
        /// configurations whose ModuleID is not a key here.
        /// </summary>
        readonly Dictionary<string, IInstrumentModule> m_ModulesByModuleID;
        readonly IWin32Window m_Parent;
        /// <summary>
        /// Only active providers, in file order; the dictionary below maps the same objects by
        /// provider ID.
        /// </summary>
        readonly List<IConfigurationProvider> m_Providers;
        readonly Dictionary<string, IConfigurationProvider> m_ProvidersByProviderID;
        /// <summary>
        /// Set only by Initialize; with the one-argument constructor it stays null until Initialize
        /// is called, and GetInstrumentNumber, IsOnline and LoadProviderFromFile would throw before
        /// that.
        /// </summary>
        IInstrumentContextInfo m_InstrumentContextInfo;
        /// <summary>
        /// Set by every edit and by loads that drop configurations; cleared only when
        /// SaveConfigurationToProvider finishes without an exception.
        /// </summary>
        bool m_bDirty;

        /// <summary>
        /// Builds empty collections only; the caller must call Initialize before anything that
        /// needs the instrument context.
        /// </summary>
        public InstrumentConfiguration(IWin32Window parent)
        {
            m_Parent = parent;

            m_Providers = new List<IConfigurationProvider>();
            m_ProvidersByProviderID = new Dictionary<string, IConfigurationProvider>();

            m_InstrumentsByInstrumentID = new Dictionary<string, IInstrumentType>();
            m_ModulesByModuleID = new Dictionary<string, IInstrumentModule>();
            m_ModuleConfigurationsByID = new Dictionary<string, IModuleConfiguration>();
        }

        public InstrumentConfiguration(IWin32Window parent, IInstrumentContextInfo InstrumentContextInfo)
        {
            m_Parent = parent;

            m_Providers = new List<IConfigurationProvider>();
            m_ProvidersByProviderID = new Dictionary<string, IConfigurationProvider>();

            m_InstrumentsByInstrumentID = new Dictionary<string, IInstrumentType>();
            m_ModulesByModuleID = new Dictionary<string, IInstrumentModule>();
            m_ModuleConfigurationsByID = new Dictionary<string, IModuleConfiguration>();

            // Loads providers, modules and configurations at once, so the object is ready to use
            // when construction returns.
            Initialize(InstrumentContextInfo);
        }

        /// <summary>
        /// ModuleID must be a registered module, and ModuleConfigurationID must not already exist,
        /// because Dictionary.Add throws on a duplicate key. The new entry takes its provider and
        /// instrument IDs from the module, with empty strings for the remaining fields.
        /// </summary>
        public void AddModule(string ModuleConfigurationID, string ModuleID)
        {
            IInstrumentModule im = m_ModulesByModuleID[ModuleID];
            var mc = new ModuleConfigurationHelper(ModuleConfigurationID, im.ConfigurationProviderID,
                                                   im.InstrumentTypeID, ModuleID,
                                                   string.Empty, string.Empty, string.Empty, string.Empty);
            m_ModuleConfigurationsByID.Add(ModuleConfigurationID, mc);
            // Renumbering is needed because adding a second instance of a module changes the first
            // instance's number from 0 to 1.
            UpdateModuleNumbers();

            m_bDirty = true;
        }

        /// <summary>
        /// Same test as the first pass of IsConfigurationConsistent, but without a message box; an
        /// empty configuration counts as fully configured.
        /// </summary>
        public bool AllModulesConfigured()
        {
            foreach (var mc in m_ModuleConfigurationsByID.Values)
            {
                if (mc == null)
                    return false;
                if (string.IsNullOrEmpty(mc.Data))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Picks one auto-configurable instrument, asks its provider for fresh configurations and
        /// replaces that provider's existing entries with them. Returns true only when the provider
        /// reported success.
        /// </summary>
        public bool AutoConfigureModules(ConfigManagerPanel configManagerPanel)
        {
            string sAutoInst = string.Empty;

            var autoConfigurationForm = new AutoConfigurationForm();

            foreach (string instID in m_InstrumentsByInstrumentID.Keys)
            {
                // With exactly one capable instrument, sAutoInst already holds its ID and no
                // dialog is shown.
                if (m_InstrumentsByInstrumentID[instID].AutoConfigurationSupported)
                {
                    autoConfigurationForm.listBoxAutoConfiguration.Items.Add(m_InstrumentsByInstrumentID[instID].InstrumentName);
                    sAutoInst = instID;
                }
            }

            if (autoConfigurationForm.listBoxAutoConfiguration.Items.Count == 0)
                return false;

            if (autoConfigurationForm.listBoxAutoConfiguration.Items.Count > 1)
            {
                // Preselects the first entry so that OK or a double-click always has a selection
                // to read.
                autoConfigurationForm.listBoxAutoConfiguration.SelectedIndex = 0;
                if (autoConfigurationForm.ShowDialog(m_Parent) == DialogResult.Cancel)
                    return false;

                foreach (IInstrumentType instrument in m_InstrumentsByInstrumentID.Values)
                {
                    // The chosen list entry is mapped back to an ID by comparing instrument names;
                    // if two instruments share a name, the last match in the loop wins.
                    if (instrument.InstrumentName == (string)autoConfigurationForm.listBoxAutoConfiguration.Items[autoConfigurationForm.listBoxAutoConfiguration.SelectedIndex])
                    {
                        sAutoInst = instrument.InstrumentTypeID;
                    }
                }
            }

            if (sAutoInst == string.Empty)
                return false;


            // Existing configurations will be partly overwritten, so the user must confirm first;
            // Cancel leaves everything unchanged.
            if (IsEmptyConfiguration() == false)
            {
                var result = MessageBox.Show(m_Parent, string.Format(Properties.Resources.AUTOCONF_REMOVE_WARNING_MSG, m_InstrumentsByInstrumentID[sAutoInst].InstrumentName), Properties.Resources.AUTOCONF_REMOVE_WARNING_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Cancel)
                    return false;
            }

            if (configManagerPanel.ParentForm != null)
            {
                configManagerPanel.ParentForm.Cursor = Cursors.WaitCursor;
                // Disables the owning form while the provider works, so the user cannot edit the
                // configuration during the call; it is re-enabled after the try block whether or
                // not the call threw.
                configManagerPanel.ParentForm.Enabled = false;
            }

            bool bWasAutoconfigured = false;
            try
            {
                var provider = m_ProvidersByProviderID[m_InstrumentsByInstrumentID[sAutoInst].ConfigurationProviderID];
                IModuleConfiguration[] moduleConfigurations;
                if (provider.PerformAutoConfiguration(sAutoInst, out moduleConfigurations))
                {
                    bWasAutoconfigured = true;

                    // Iterates a copied array rather than the dictionary's values, because
                    // removing entries while enumerating the dictionary itself would throw.
                    var BackupConfigurations = GetConfiguredModules();
                    foreach (IModuleConfiguration cfg in BackupConfigurations)
                    {
                        // Only this provider's configurations are removed; entries from other
                        // providers stay in place.
                        if (cfg.ConfigurationProviderID == provider.ConfigurationProviderID)
                        {
                            m_ModuleConfigurationsByID.Remove(cfg.ModuleConfigurationID);
                        }
                    }

                    // got new configurations?
                    if (moduleConfigurations != null)
                    {
                        foreach (IModuleConfiguration cfg in moduleConfigurations)
                        {
                            // The indexer is used rather than Add, so a returned ID that still
                            // exists replaces that entry instead of throwing.
                            m_ModuleConfigurationsByID[cfg.ModuleConfigurationID] = cfg;
                        }
                    }
                }
            }
            catch
            {
            }

            if (configManagerPanel.ParentForm != null)
            {
                configManagerPanel.ParentForm.Enabled = true;
                configManagerPanel.ParentForm.Cursor = Cursors.Default;
                configManagerPanel.ParentForm.Activate();
            }

            // UpdateModuleNumbers and the dirty flag run only on success; a failed or thrown
            // auto-configuration leaves both numbering and flag untouched.
            if (bWasAutoconfigured)
            {
                UpdateModuleNumbers();

                m_bDirty = true;

                return true;
            }

            return false; 
        }

        /// <summary>
        /// Configure specified module.
        /// </summary>
        /// <param name="ModuleConfigurationID">ModuleConfigurationIID to be configured</param>
        /// <returns>true if the module was configured, otherwise false.</returns>
        public bool ConfigureModule(string ModuleConfigurationID)
        {
            // Both lookups sit outside the try block, so an unknown configuration ID or
            // unregistered provider ID throws to the caller instead of returning false.
            var mcfgold = m_ModuleConfigurationsByID[ModuleConfigurationID];
            var provider = m_ProvidersByProviderID[mcfgold.ConfigurationProviderID];

            try
            {
                IModuleConfiguration newModCfg = mcfgold;
                // The provider gets the current entry by ref and may hand back a different object;
                // returning false or leaving it null counts as a cancel.
                if (provider.ConfigureModule(mcfgold.InstrumentTypeID, mcfgold.ModuleID, ref newModCfg))
                {
                    if (newModCfg != null)
                    {
                        // The returned object is stored and marked dirty even when its Data is
                        // empty, so the entry then counts as unconfigured.
                        m_ModuleConfigurationsByID[ModuleConfigurationID] = newModCfg;
                        m_bDirty = true;

                        if (string.IsNullOrEmpty(newModCfg.Data)) // cancel!
                            return false;
                        return true; // OK
                    }
                }
            }
            catch
            {
            }

            return false; // cancel
        }

        /// <summary>
        /// Scans values rather than using the key, so it returns null instead of throwing when no
        /// entry matches.
        /// </summary>
        public IModuleConfiguration GetConfiguredModule(string ModuleConfigurationID)
        {
            foreach (var cfg in m_ModuleConfigurationsByID.Values)
            {
                if (cfg.ModuleConfigurationID == ModuleConfigurationID)
                    return cfg;
            }
            return null;
        }

        /// <summary>
        /// Returns copies made with ModuleConfigurationHelper; a null or empty ProviderID returns
        /// every configuration, otherwise provider IDs must match under a case-sensitive
        /// String.Compare.
        /// </summary>
        public IModuleConfiguration[] GetConfiguredModules(string ProviderID)
        {
            var configuredModules = new List<IModuleConfiguration>();
            foreach (var config in m_ModuleConfigurationsByID.Values)
            {
                if (String.IsNullOrEmpty(ProviderID))
                {
                    configuredModules.Add(new ModuleConfigurationHelper(config));
                }
                else
                {
                    if (String.Compare(config.ConfigurationProviderID, ProviderID) == 0)
                    {
                        configuredModules.Add(new ModuleConfigurationHelper(config));
                    }
                }
            }

            return configuredModules.ToArray();
        }

        /// <summary>
        /// Unlike the overload above, the array holds the same objects the dictionary holds, so
        /// changes to them show in the stored configuration.
        /// </summary>
        public IModuleConfiguration[] GetConfiguredModules()
        {
            var cfgs = new IModuleConfiguration[m_ModuleConfigurationsByID.Values.Count];
            m_ModuleConfigurationsByID.Values.CopyTo(cfgs, 0);
            return cfgs;
        }

        public IInstrumentType GetInstrument(string InstrumentID)
        {
            return m_InstrumentsByInstrumentID[InstrumentID];
        }

        public IInstrumentModule GetInstrumentModule(string ModuleID)
        {
            return m_ModulesByModuleID[ModuleID];
        }

        public int GetInstrumentNumber()
        {
            return m_InstrumentContextInfo.InstrumentNumber;
        }

        /// <summary>
        /// Each instrument is wrapped in InstrumentTypeHelper, so callers get copies rather than
        /// the registered objects.
        /// </summary>
        public IInstrumentType[] GetInstruments()
        {
            var instruments = new List<IInstrumentType>();
            foreach (var inst in m_InstrumentsByInstrumentID.Values)
            {
                // return copy only
                instruments.Add(new InstrumentTypeHelper(inst));
            }

            return instruments.ToArray();
        }

        public IWin32Window GetParent()
        {
            return m_Parent;
        }

        /// <summary>
        /// Returns a new array, so callers cannot add or remove providers through it.
        /// </summary>
        public IConfigurationProvider[] GetProvider()
        {
            return m_Providers.ToArray();
        }

        public void Initialize(IInstrumentContextInfo InstrumentContextInfo)
        {
            // The context is stored first because LoadProviderFromFile reads its ChemStationPath
            // and passes it to each provider.
            m_InstrumentContextInfo = InstrumentContextInfo;

            // Order matters: modules need loaded providers, and configurations are filtered
            // against the loaded modules.
            LoadProviderFromFile();
            LoadModulesFromProvider();
            LoadConfigurationFromProvider();
        }

        public bool IsAutoConfigurationSupported()
        {
            foreach (string instID in m_InstrumentsByInstrumentID.Keys)
            {
                if (m_InstrumentsByInstrumentID[instID].AutoConfigurationSupported)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks in two passes and stops at the first failure after showing one warning. First,
        /// every configuration must have non-empty Data. Then each provider that owns at least one
        /// configuration validates copies of its own entries.
        /// </summary>
        public bool IsConfigurationConsistent()
        {
            // Check for complete configuration:
            foreach (var mcfg in m_ModuleConfigurationsByID.Values)
            {
                if (mcfg == null)
                {
                    var result = MessageBox.Show(m_Parent, Properties.Resources.UNCONFIGURED_MODULES_MSG, Properties.Resources.UNCONFIGURED_MODULES_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (string.IsNullOrEmpty(mcfg.Data))
                {
                    var result = MessageBox.Show(m_Parent, Properties.Resources.UNCONFIGURED_MODULES_MSG, Properties.Resources.UNCONFIGURED_MODULES_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Check configuration for each provider
            try
            {
                foreach (var provider in m_Providers)
                {
                    var modcfgs = GetConfiguredModules(provider.ConfigurationProviderID);

                    if (modcfgs != null && modcfgs.Length > 0) // only if available
                    {
                        string message = string.Empty;
                        if (!provider.ValidateModuleConfiguration(modcfgs, out message))
                        {
                            var result = MessageBox.Show(m_Parent, message, Properties.Resources.UNCONFIGURED_MODULES_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A provider that throws counts as inconsistent, and its exception message is
                // shown as the warning text.
                MessageBox.Show(m_Parent, e.Message, Properties.Resources.UNCONFIGURED_MODULES_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        public bool IsConfigurationDirty()
        {
            return m_bDirty;
        }

        /// <summary>
        /// Returns false when there are unsaved edits; otherwise asks each provider that owns
        /// configurations whether they are still current.
        /// </summary>
        public bool IsConfigurationUpToDate()
        {
            // Check any changes in ICM
            if (m_bDirty)
                return false;

            // Check changes in any instrument
            var UpToDate = true;

            foreach (var provider in m_Providers)
            {
                try // each provider may throw an exception
                {
                    var moduleConfigurations = GetConfiguredModules(provider.ConfigurationProviderID);
                    if (moduleConfigurations.Length > 0)
                    {
                        // Unlike the consistency check, the loop goes on after a false, and a
                        // provider that throws is treated as up to date.
                        if (!provider.IsConfigurationUpToDate(moduleConfigurations))
                        {
                            UpToDate = false;
                        }
                    }
                }
                catch
                {
                }
            }

            return UpToDate;
        }

        public bool IsEmptyConfiguration()
        {
            if (m_ModuleConfigurationsByID.Count == 0)
                return true;

            return false;
        }

        // look if there are any non-hidden, non-read-only modules
        public bool IsInstConfigEditorActive()
        {
            // The null check is on a readonly field that both constructors set.
            if (m_ModulesByModuleID != null && m_ModulesByModuleID.Values.Count > 0)
            {
                foreach (var mod in m_ModulesByModuleID)
                {
                    if (mod.Value.IsHidden == false && mod.Value.IsReadOnly == false)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The ID must be a key; an unknown ID throws KeyNotFoundException instead of returning
        /// false.
        /// </summary>
        public bool IsModuleConfigured(string ModuleConfigurationID)
        {
            var mcfg = m_ModuleConfigurationsByID[ModuleConfigurationID];
            if (mcfg == null)
                return false;
            if (string.IsNullOrEmpty(mcfg.Data))
                return false;
            return true;
        }

        public bool IsOnline()
        {
            return m_InstrumentContextInfo.IsOnline;
        }

        /// <summary>
        /// The filename is not read here; the call only renumbers the current configurations.
        /// </summary>
        public void LoadConfigurationFromFile(string filename)
        {
            UpdateModuleNumbers();
        }

        /// <summary>
        /// Replaces all current configurations with what the providers load. An exception from any
        /// provider stops the loop, so providers after it contribute nothing, but renumbering still
        /// runs.
        /// </summary>
        public void LoadConfigurationFromProvider()
        {
            try
            {
                m_ModuleConfigurationsByID.Clear();

                foreach (var provider in m_Providers)
                {
                    IModuleConfiguration[] moduleConfigurations;
                    provider.LoadModuleConfiguration(out moduleConfigurations);

                    if (moduleConfigurations != null)
                    {
                        foreach (var moduleConfiguration in moduleConfigurations)
                        {
                            var moduleID = moduleConfiguration.ModuleID;

                            if (m_ModulesByModuleID.ContainsKey(moduleID))
                            {
                                // The indexer is used, so when two loaded configurations share an
                                // ID, the one loaded later replaces the earlier one.
                                m_ModuleConfigurationsByID[moduleConfiguration.ModuleConfigurationID] =
                                    moduleConfiguration;
                            }
                            else
                            {
                                // Modules might have disappear from one configuration to
                                // the next. Report this fact, that we have to save next time
                                // occurs:
                                m_bDirty = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(m_Parent, e.Message, Properties.Resources.LOAD_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            UpdateModuleNumbers();
        }

        /// <summary>
        /// Registers instruments and modules from each active provider in provider order; a
        /// duplicate ID is reported and skipped, so the first provider to claim it keeps it.
        /// </summary>
        public void LoadModulesFromProvider()
        {
            foreach (var provider in m_Providers)
            {
                try
                {
                    var providerID = provider.ConfigurationProviderID;
                    var instruments = provider.AvailableInstruments;
                    if (instruments == null)
                        continue;

                    foreach (var inst in instruments)
                    {
                        var instrumentID = inst.InstrumentTypeID;

                        // "GENERIC" is exempt from the uniqueness check, so a later provider's
                        // GENERIC instrument replaces the earlier one in the map, and its modules
                        // are still added subject to the module-ID check.
                        if (m_InstrumentsByInstrumentID.ContainsKey(instrumentID) && instrumentID != "GENERIC")
                        {
                            // not unique...
                            MessageBox.Show(m_Parent, string.Format(Properties.Resources.PROVIDER_ERROR_INSTRUMENT_ID_NOT_UNIQUE, instrumentID, providerID),
                                Properties.Resources.INVALID_ARGUMENT_TITLE,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            continue;
                        }

                        // store in instrument list
                        m_InstrumentsByInstrumentID[instrumentID] = inst;

                        // Map all modules from providers to instruments:
                        if (inst.InstrumentModules != null)
                        {
                            foreach (var module in inst.InstrumentModules)
                            {
                                var moduleID = module.ModuleID;

                                if (m_ModulesByModuleID.ContainsKey(moduleID))
                                {
                                    // not unique...
                                    MessageBox.Show(m_Parent, 
                                        string.Format(Properties.Resources.PROVIDER_ERROR_MODULE_ID_NOT_UNIQUE, moduleID, module.ModuleName, inst.InstrumentName, providerID),
                                        Properties.Resources.INVALID_ARGUMENT_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    // Only the duplicate module is skipped; the rest of the
                                    // instrument's modules are still registered.
                                    continue;
                                }

                                m_ModulesByModuleID[moduleID] = module;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the provider list from the Core folder under the ChemStation path, creates each
        /// listed class, and keeps only providers that report themselves active.
        /// </summary>
        public void LoadProviderFromFile()
        {
            // Create _Providers from XML file:
            var providers = new List<Provider>();
            try
            {
                var deserializer = new XmlSerializer(typeof(List<Provider>));
                var providerPath = Path.Combine(m_InstrumentContextInfo.ChemStationPath, "Core");
                // Folder names ignore case on Windows; elsewhere the Core folder is the one of any case.
                if (!Directory.Exists(providerPath) && Directory.Exists(m_InstrumentContextInfo.ChemStationPath))
                    providerPath = Directory.GetDirectories(m_InstrumentContextInfo.ChemStationPath).FirstOrDefault(d => string.Equals(Path.GetFileName(d), "Core", StringComparison.OrdinalIgnoreCase)) ?? providerPath;
                using (var textReader = new StreamReader(Path.Combine(providerPath, "Agilent.ChemStation.Configuration.Providers.xml")))
                {
                    // If the file is missing or cannot be parsed, the outer catch shows the error
                    // and no providers are loaded.
                    providers = (List<Provider>)deserializer.Deserialize(textReader);
                    textReader.Close();
                }

                foreach (var prov in providers)
                {
                    try
                    {
                        IConfigurationProvider provider;

                        // A relative assembly name is looked for in the Core folder first; if no
                        // file exists there, the name is passed on unchanged to
                        // CreateInstanceFromAndUnwrap.
                        if (File.Exists(Path.Combine(providerPath, prov.Assembly)))
                        {
                            provider = (IConfigurationProvider)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(Path.Combine(providerPath, prov.Assembly), prov.ClassName);
                        }
                        else
                        {
                            provider = (IConfigurationProvider)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(prov.Assembly, prov.ClassName);
                        }

                        // Initialize must run before IsActive, because the provider sees the
                        // instrument context only through it.
                        provider.Initialize(m_InstrumentContextInfo);

                        if (provider.IsActive())
                        {
                            m_Providers.Add(provider);
                            m_ProvidersByProviderID[provider.ConfigurationProviderID] = provider;
                        }
                        else
                        {
                            // Inactive providers are shut down and disposed right away and are not
                            // stored in either collection.
                            provider.Uninitialize();
                            if (provider is IDisposable)
                                ((IDisposable)provider).Dispose();

                            provider = null;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure affects only this entry; the loop moves on to the next
                        // provider.
                        MessageBox.Show(m_Parent, e.Message, string.Format(Properties.Resources.PROVIDER_CREATE_ERROR_TITLE, prov.ClassName, prov.Assembly), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(m_Parent, e.Message, Properties.Resources.PROVIDER_PARSING_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Removing an unknown key does nothing, but the configuration is still marked dirty.
        /// </summary>
        public void RemoveModule(string ModuleKey)
        {
            m_ModuleConfigurationsByID.Remove(ModuleKey);
            UpdateModuleNumbers();

            m_bDirty = true;
        }

        public void SaveConfigurationToFile(string filename)
        {
        }

        /// <summary>
        /// Each provider receives copies of only its own configurations, possibly an empty array.
        /// The dirty flag is cleared only if every provider saves; an exception stops the remaining
        /// providers.
        /// </summary>
        public void SaveConfigurationToProvider()
        {
            try
            {
                foreach (var provider in m_Providers)
                {
                    var moduleConfigurations = GetConfiguredModules(provider.ConfigurationProviderID);
                    provider.SaveModuleConfiguration(moduleConfigurations);
                }

                m_bDirty = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(m_Parent, e.Message, Properties.Resources.SAVE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the dictionary in the given order. Every ID must exist, any configuration not
        /// listed is dropped, and a repeated ID makes Add throw after the dictionary has been
        /// cleared.
        /// </summary>
        public void SortConfigurations(string[] moduleConfigurationIDs)
        {
            // The entries are collected before Clear, because Clear would otherwise discard the
            // objects themselves.
            var list = new List<IModuleConfiguration>();
            foreach (string key in moduleConfigurationIDs)
                list.Add(m_ModuleConfigurationsByID[key]);

            m_ModuleConfigurationsByID.Clear();

            foreach (IModuleConfiguration item in list)
                m_ModuleConfigurationsByID.Add(item.ModuleConfigurationID, item);

            UpdateModuleNumbers();

            m_bDirty = true;
        }

        /// <summary>
        /// Every provider is uninitialized and disposed even if an earlier one throws.
        /// </summary>
        public void Uninitialize()
        {
            foreach (var provider in m_Providers)
            {
                try
                {
                    provider.Uninitialize();
                    if (provider is IDisposable)
                        ((IDisposable)provider).Dispose();
                }
                catch
                {
                }
            }
            m_Providers.Clear();
        }

        /// <summary>
        /// Numbers repeated modules 1, 2, … in dictionary order and gives a module that appears
        /// only once the number 0. Example: entries A, B, A get counts A=2 and B=1; the first pass
        /// assigns 1, 1, 2, and the second sets B to 0, giving 1, 0, 2.
        /// </summary>
        public void UpdateModuleNumbers()
        {
            // First pass: Assure that each module has a 1-based index associated with
            // the list of module configurations

            var Modules = new Dictionary<string, int>();
            foreach (var mcfg in m_ModuleConfigurationsByID.Values)
            {
                if (Modules.ContainsKey(mcfg.ModuleID))
                {
                    Modules[mcfg.ModuleID] = Modules[mcfg.ModuleID] + 1;
                }
                else
                {
                    Modules[mcfg.ModuleID] = 1;
                }

                // Each entry takes the running count at the time it is reached, so the final total
                // is known only after the whole loop; that is why a second pass is needed.
                mcfg.ModuleNumber = Modules[mcfg.ModuleID];
            }

            // Second pass: Null all module numbers, where there exists exactly one
            // instance of that module.
            foreach (var mcfg in m_ModuleConfigurationsByID.Values)
            {
                if (Modules[mcfg.ModuleID] == 1)
                {
                    mcfg.ModuleNumber = 0;
                }
            }
        }

        // returns true if any of the provider wants a check at runtime
        public bool WantStartupCheck()
        {
            // Stops at the first provider that returns true; a provider that throws counts as not
            // wanting a check.
            foreach (var provider in m_Providers)
            {
                try
                {
                    if (provider.WantStartupCheck())
                        return true;
                }
                catch
                {
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Dialog that lists auto-configurable instrument names; the list box is public so
    /// AutoConfigureModules can fill it and read the selection.
    /// </summary>
    public class AutoConfigurationForm : Form
    {
        private System.ComponentModel.IContainer Components;
        private Button buttonCancel;
        private Button buttonAutoConfigure;
        public ListBox listBoxAutoConfiguration;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and sizes come from the form's resources; the buttons' DialogResult values
        /// make ShowDialog return OK or Cancel without extra handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoConfigurationForm));
            buttonCancel = new System.Windows.Forms.Button();
            buttonAutoConfigure = new System.Windows.Forms.Button();
            listBoxAutoConfiguration = new System.Windows.Forms.ListBox();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonAutoConfigure
            // 
            resources.ApplyResources(buttonAutoConfigure, "buttonAutoConfigure");
            buttonAutoConfigure.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonAutoConfigure.Name = "buttonAutoConfigure";
            buttonAutoConfigure.UseVisualStyleBackColor = true;
            // 
            // listBoxAutoConfiguration
            // 
            resources.ApplyResources(listBoxAutoConfiguration, "listBoxAutoConfiguration");
            listBoxAutoConfiguration.FormattingEnabled = true;
            listBoxAutoConfiguration.Name = "listBoxAutoConfiguration";
            listBoxAutoConfiguration.DoubleClick += new System.EventHandler(listBoxAutoConfiguration_DoubleClick);
            // 
            // AutoConfigurationForm
            // 
            AcceptButton = buttonAutoConfigure;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ControlBox = false;
            Controls.Add(listBoxAutoConfiguration);
            Controls.Add(buttonAutoConfigure);
            Controls.Add(buttonCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutoConfigurationForm";
            ShowInTaskbar = false;
            ResumeLayout(false);

        }

        public AutoConfigurationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A double-click acts like the auto-configure button, closing the dialog with OK and
        /// keeping the current selection.
        /// </summary>
        private void listBoxAutoConfiguration_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
