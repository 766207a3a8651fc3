/*
 * Implements the configuration provider interface in memory, for tests that drive the
 * configuration editor. Its static fields are shared by every instance the editor creates. They
 * keep what each instrument saves and a log of the calls that arrive, and tests set two flags that
 * change the provider's answers. Install writes a provider list naming this assembly and class, so
 * the editor can find the provider. Reset must run between tests because the static state outlives
 * instances. Initialize must come before Load or Save, since both key on the instrument number of
 * the context it stores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Agilent.ChemStation.Util.InstConfig.Interface;

namespace Dialogs.Tests
{
    /// <summary>
    /// A configuration provider of the test's own, only to drive the configuration editor: two
    /// instrument types that configure automatically and the generic modules; it keeps what is
    /// saved per instrument, configures a module without a dialog and refuses two pumps.
    /// </summary>
    public sealed class TestProvider : IConfigurationProvider
    {
        /// <summary>
        /// Provider ID stamped on every instrument type, module and module configuration this class
        /// builds.
        /// </summary>
        public const string ID = "Test.Provider";

        /// <summary>
        /// Keyed by instrument number; holds the very array passed to SaveModuleConfiguration, and
        /// a later load for the same number hands its entries back.
        /// </summary>
        public static readonly Dictionary<int, IModuleConfiguration[]> Saved = new Dictionary<int, IModuleConfiguration[]>();
        /// <summary>
        /// Calls in arrival order, such as "Initialize 1", "Configure PUMP", "Auto LCTYPE" or "Save
        /// 1 PUMP=&lt;PUMP/&gt;", for tests to compare against.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();
        public static bool WantsStartupCheck;
        /// <summary>
        /// When set, ConfigureModule logs the call and returns false without touching the
        /// configuration.
        /// </summary>
        public static bool ConfigureCancels;

        /// <summary>
        /// Set by Initialize; Load and Save read its instrument number, so they need Initialize to
        /// have run first.
        /// </summary>
        private IInstrumentContextInfo context;

        /// <summary>
        /// Restores the empty, flag-free state, since static fields otherwise carry from one test
        /// into the next.
        /// </summary>
        public static void Reset()
        {
            Saved.Clear();
            Calls.Clear();
            WantsStartupCheck = false;
            ConfigureCancels = false;
        }

        /// <summary>
        /// Names this provider in the provider list of the Core folder under the ChemStation folder,
        /// after the providers of the list the editor ships when asked.
        /// </summary>
        public static void Install(string chemStationFolder, bool afterShippedList)
        {
            var folder = Path.Combine(chemStationFolder, "Core");
            Directory.CreateDirectory(folder);
            // With afterShippedList, starts from the list file beside the test binaries, so this
            // provider is appended after those entries; otherwise the list holds only this
            // provider.
            var list = afterShippedList
                ? XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Core", "Agilent.ChemStation.Configuration.Providers.xml"))
                : new XDocument(new XElement("ArrayOfProvider"));
            // The entry names the full path of the loaded test assembly and the full type name of
            // this class.
            list.Root.Add(new XElement("Provider", new XElement("Assembly", typeof(TestProvider).Assembly.Location), new XElement("ClassName", typeof(TestProvider).FullName)));
            // Overwrites any list already in that Core folder.
            list.Save(Path.Combine(folder, "Agilent.ChemStation.Configuration.Providers.xml"));
        }

        /// <summary>
        /// Builds a configuration as auto configuration produces it; Configured("PUMP", "LCTYPE")
        /// carries "{PUMP}", "SN-PUMP" and "&lt;PUMP/&gt;", the same data and serial number
        /// ConfigureModule writes.
        /// </summary>
        public static IModuleConfiguration Configured(string moduleID, string typeID)
        {
            return new ModuleConfigurationHelper("{" + moduleID + "}", ID, typeID, moduleID, string.Empty, "SN-" + moduleID, "1.0", "<" + moduleID + "/>");
        }

        public string ConfigurationProviderID
        {
            get { return ID; }
        }

        public IInstrumentType[] AvailableInstruments
        {
            get
            {
                // A new array on each call; the LC and GC types allow auto configuration, the
                // generic type does not.
                return new IInstrumentType[]
                {
                    Type("LCTYPE", "Test LC", true, "PUMP", "Pump", "DAD", "Detector"),
                    Type("GCTYPE", "Test GC", true, "INLET", "Inlet", "FID", "Flame detector"),
                    Type("GENERIC", "Generic", false, "VALVE", "Valve")
                };
            }
        }

        public void Initialize(IInstrumentContextInfo instrumentContextInfo)
        {
            context = instrumentContextInfo;
            Calls.Add("Initialize " + context.InstrumentNumber);
        }

        public void Uninitialize()
        {
        }

        public bool IsActive()
        {
            return true;
        }

        public bool WantStartupCheck()
        {
            return WantsStartupCheck;
        }

        public void LoadModuleConfiguration(out IModuleConfiguration[] moduleConfigurations)
        {
            IModuleConfiguration[] saved;
            // Yields null when nothing was saved for this instrument; otherwise a new array
            // wrapping each saved entry in a new ModuleConfigurationHelper.
            moduleConfigurations = Saved.TryGetValue(context.InstrumentNumber, out saved) ? saved.Select(c => (IModuleConfiguration)new ModuleConfigurationHelper(c)).ToArray() : null;
        }

        public void SaveModuleConfiguration(IModuleConfiguration[] moduleConfigurations)
        {
            // Replaces any earlier save for the same instrument.
            Saved[context.InstrumentNumber] = moduleConfigurations;
            Calls.Add("Save " + context.InstrumentNumber + " " + string.Join(",", moduleConfigurations.Select(c => c.ModuleID + "=" + c.Data)));
        }

        public bool ConfigureModule(string instrumentTypeID, string moduleID, ref IModuleConfiguration moduleConfiguration)
        {
            // Logged before the cancel check, so cancelled calls appear in Calls too.
            Calls.Add("Configure " + moduleID);
            if (ConfigureCancels)
            {
                return false;
            }
            // Edits the passed object in place; the ref argument is never reassigned.
            moduleConfiguration.Data = "<" + moduleID + "/>";
            moduleConfiguration.SerialNumber = "SN-" + moduleID;
            return true;
        }

        public bool PerformAutoConfiguration(string instrumentTypeID, out IModuleConfiguration[] moduleConfigurations)
        {
            Calls.Add("Auto " + instrumentTypeID);
            // Single throws InvalidOperationException for an unknown type ID; LCTYPE yields one
            // configuration each for PUMP and DAD, and the result is always true.
            moduleConfigurations = AvailableInstruments.Single(t => t.InstrumentTypeID == instrumentTypeID).InstrumentModules
                .Select(m => Configured(m.ModuleID, instrumentTypeID)).ToArray();
            return true;
        }

        public bool ValidateModuleConfiguration(IModuleConfiguration[] moduleConfigurations, out string errorMessage)
        {
            // Only a count above one fails, so zero or one PUMP passes with a null message.
            errorMessage = moduleConfigurations.Count(c => c.ModuleID == "PUMP") > 1 ? "Only one pump can be configured." : null;
            return errorMessage == null;
        }

        public bool IsConfigurationUpToDate(IModuleConfiguration[] moduleConfigurations)
        {
            return true;
        }

        private static IInstrumentType Type(string typeID, string name, bool autoConfiguration, params string[] modules)
        {
            var instrumentModules = new List<IInstrumentModule>();
            // modules alternates module ID and display name, so it must hold an even number of
            // strings; ("PUMP", "Pump", "DAD", "Detector") makes two modules.
            for (var i = 0; i < modules.Length; i += 2)
            {
                instrumentModules.Add(new InstrumentModuleHelper(ID, typeID, modules[i], modules[i + 1], string.Empty, false, false, null, null));
            }
            return new InstrumentTypeHelper(ID, typeID, name, null, autoConfiguration, instrumentModules.ToArray());
        }
    }
}
