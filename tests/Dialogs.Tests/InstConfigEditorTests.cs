/*
 * Exercises the instrument configuration editor and its configuration object through the test
 * provider, which records its calls in Calls and keeps saved module lists per instrument in Saved.
 * The constructor resets and installs the provider before every test. Dispose writes back the
 * fixture's ini text, which one test changes to add a second instrument. Each window test passes
 * Ui.Run the action that opens the editor or calls the configuration, and a second action that
 * answers the windows in the order they appear. Many assertions then check which calls the
 * provider recorded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.UI.InstConfigEd;
using Agilent.ChemStation.Util.InstConfig.Interface;
using Xunit;

namespace Dialogs.Tests
{
    /// <summary>
    /// The instrument configuration editor over the providers that the Core folder's provider list
    /// names (the test's own provider drives it), as the ChemStation and the editor's window use it.
    /// </summary>
    [Collection("Core")]
    public class InstConfigEditorTests : IDisposable
    {
        /// <summary>
        /// Shared core from the "Core" collection, used for its root folder and ini file.
        /// </summary>
        private readonly CoreFixture core;

        public InstConfigEditorTests(CoreFixture core)
        {
            this.core = core;
            // Every test starts from a reset provider installed with false. A test may install
            // again with true.
            TestProvider.Reset();
            TestProvider.Install(core.Root, false);
        }

        public void Dispose()
        {
            // Restores the ini text kept by the fixture, undoing the second instrument that one
            // test adds.
            File.WriteAllText(core.IniFile, core.IniText);
        }

        [Fact]
        public void ProviderListGivesTheInstrumentTypesAndModulesAndSkipsAProviderThatCannotBeCreated()
        {
            // Installing with true adds a provider entry that cannot be created. A message box
            // names it, and only the test provider remains.
            TestProvider.Install(core.Root, true);
            InstrumentConfiguration configuration = null;
            string message = null;

            // The constructor shows the message box while it runs, so the second action reads and
            // closes it.
            Ui.Run(() => configuration = new InstrumentConfiguration(null, Context(1)), () =>
            {
                var box = Ui.Next("MessageBoxForm");
                message = Ui.On(box, () => box.Text);
                Ui.Click(box, "OK");
            });

            Assert.Equal("Configuration provider Agilent.ChemStation.ConfigEditor.ConfigurationProvider.RCNetConfigurationProvider of Agilent.ChemStation.RapidControl.dll could not be created", message);
            Assert.Equal(new[] { TestProvider.ID }, configuration.GetProvider().Select(p => p.ConfigurationProviderID));
            // The instrument types are sorted, so the check does not depend on the provider's
            // order.
            Assert.Equal(new[] { "GCTYPE", "GENERIC", "LCTYPE" }, configuration.GetInstruments().Select(i => i.InstrumentTypeID).OrderBy(i => i));
            Assert.Equal("Flame detector", configuration.GetInstrumentModule("FID").ModuleName);
            Assert.True(configuration.IsAutoConfigurationSupported());
        }

        [Fact]
        public void EditorAddsConfiguresAndSavesAModule()
        {
            TestProvider.Saved[1] = new[] { TestProvider.Configured("VALVE", "GENERIC") };
            string configured = null;

            Ui.Run(() => Show(1), () =>
            {
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                configured = Ui.On(editor, () =>
                {
                    var available = Ui.Find<ListView>(editor, "avaibleModulesView");
                    // Adding Pump appends it after the saved valve, with its serial number in the
                    // text.
                    available.Items.Cast<ListViewItem>().Single(i => i.Text == "Pump").Selected = true;
                    Ui.Find<Button>(editor, "buttonAdd").PerformClick();
                    return string.Join(",", Ui.Find<ListView>(editor, "configuredModulesView").Items.Cast<ListViewItem>().Select(i => i.Text));
                });
                Ui.Click(editor, "OK");
                Ui.WaitClosed(editor);
            });

            Assert.Equal("Valve (SN-VALVE),Pump (SN-PUMP)", configured);
            // OK saves both modules in list order. The provider records them as the instrument
            // number followed by ID=xml pairs.
            Assert.Contains("Save 1 VALVE=<VALVE/>,PUMP=<PUMP/>", TestProvider.Calls);
        }

        [Fact]
        public void EmptyConfigurationIsConfiguredAutomaticallyForTheChosenInstrumentType()
        {
            string question = null, offered = null, configured = null;

            // Instrument 1 has no saved modules, so the editor first asks whether to configure
            // automatically.
            Ui.Run(() => Show(1), () =>
            {
                var ask = Ui.Next("MessageBoxForm");
                question = Ui.Message(ask);
                Ui.Click(ask, "Yes");
                var choice = Ui.Next("AutoConfigurationForm");
                offered = Ui.On(choice, () =>
                {
                    var list = Ui.Find<ListBox>(choice, "listBoxAutoConfiguration");
                    var names = string.Join(",", list.Items.Cast<string>().OrderBy(n => n));
                    // Choosing Test GC makes the provider auto-configure GCTYPE, which gives the
                    // inlet and the flame detector.
                    list.SelectedItem = "Test GC";
                    return names;
                });
                Ui.Click(choice, "Configure");
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                Ui.Click(editor, "Cancel");
                // Cancel after the automatic configuration asks whether to save. The list is read
                // while that box is open, and No leaves nothing saved for instrument 1.
                var save = Ui.Next("MessageBoxForm");
                configured = Ui.On(editor, () => string.Join(",", Ui.Find<ListView>(editor, "configuredModulesView").Items.Cast<ListViewItem>().Select(i => i.Text)));
                Ui.Click(save, "No");
                Ui.WaitClosed(editor);
            });

            Assert.Equal("The instrument has no configured modules. Configure them automatically?", question);
            Assert.Equal("Test GC,Test LC", offered);
            Assert.Equal("Inlet (SN-INLET),Flame detector (SN-FID)", configured);
            Assert.Contains("Auto GCTYPE", TestProvider.Calls);
            Assert.False(TestProvider.Saved.ContainsKey(1));
        }

        [Fact]
        public void RemovingTheSelectedModuleDisablesTheButtonsThatNeedASelection()
        {
            TestProvider.Saved[1] = new[] { TestProvider.Configured("PUMP", "LCTYPE"), TestProvider.Configured("DAD", "LCTYPE") };
            string enabled = null;

            Ui.Run(() => Show(1), () =>
            {
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                enabled = Ui.On(editor, () =>
                {
                    // Removing the selected detector leaves nothing selected, so every button that
                    // needs a selection must be disabled.
                    Ui.Find<ListView>(editor, "configuredModulesView").Items.Cast<ListViewItem>().Single(i => i.Text == "Detector (SN-DAD)").Selected = true;
                    Ui.Find<Button>(editor, "buttonRemove").PerformClick();
                    return string.Join(",", new[] { "buttonUp", "buttonDown", "buttonConfigure", "buttonRemove" }.Where(b => Ui.Find<Button>(editor, b).Enabled));
                });
                Ui.Click(editor, "Cancel");
                // Cancel after a change asks whether to save, and No closes without saving.
                Ui.Click(Ui.Next("MessageBoxForm"), "No");
                Ui.WaitClosed(editor);
            });

            Assert.Equal(string.Empty, enabled);
        }

        [Fact]
        public void UnconfiguredModulesKeepTheEditorFromSaving()
        {
            TestProvider.Saved[1] = new[] { TestProvider.Configured("VALVE", "GENERIC") };
            // ConfigureCancels makes the provider's configure step cancel, so the added detector
            // stays unconfigured: red and without a serial number.
            TestProvider.ConfigureCancels = true;
            string warning = null;
            System.Drawing.Color colour = System.Drawing.Color.Empty;

            Ui.Run(() => Show(1), () =>
            {
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                Ui.On(editor, () =>
                {
                    Ui.Find<ListView>(editor, "avaibleModulesView").Items.Cast<ListViewItem>().Single(i => i.Text == "Detector").Selected = true;
                    Ui.Find<Button>(editor, "buttonAdd").PerformClick();
                    colour = Ui.Find<ListView>(editor, "configuredModulesView").Items.Cast<ListViewItem>().Single(i => i.Text == "Detector").ForeColor;
                });
                // OK with an unconfigured module warns and keeps the editor open. Cancel then No
                // closes it without any save.
                Ui.Click(editor, "OK");
                var box = Ui.Next("MessageBoxForm");
                warning = Ui.Message(box);
                Ui.Click(box, "OK");
                Ui.Click(editor, "Cancel");
                Ui.Click(Ui.Next("MessageBoxForm"), "No");
                Ui.WaitClosed(editor);
            });

            Assert.Equal(System.Drawing.Color.Red, colour);
            Assert.Equal("Not all modules are configured. Configure the modules shown in red, or remove them.", warning);
            Assert.DoesNotContain(TestProvider.Calls, c => c.StartsWith("Save"));
        }

        [Fact]
        public void ProviderValidationRefusesAnInconsistentConfiguration()
        {
            TestProvider.Saved[1] = new[] { TestProvider.Configured("PUMP", "LCTYPE") };
            bool consistent = true;
            string warning = null;

            Ui.Run(() =>
            {
                var configuration = new InstrumentConfiguration(null, Context(1));
                // A second pump under a new key makes the configuration inconsistent. The check
                // shows its reason in a message box and returns false.
                configuration.AddModule("{second}", "PUMP");
                configuration.ConfigureModule("{second}");
                consistent = configuration.IsConfigurationConsistent();
            }, () =>
            {
                var box = Ui.Next("MessageBoxForm");
                warning = Ui.Message(box);
                Ui.Click(box, "OK");
            });

            Assert.False(consistent);
            Assert.Equal("Only one pump can be configured.", warning);
        }

        [Fact]
        public void InstrumentTreeAsksAboutChangesBeforeTheOtherInstrumentIsLoaded()
        {
            // Adds instrument 2 as a GC to the ini; Dispose restores the original text.
            File.WriteAllText(core.IniFile, core.IniText.Replace("Instruments=1", "Instruments=1,2") + "[PCS,2]\r\nInstName=GC 2\r\n_PRODUCT$=ChemStation-GC-GC\r\n");
            TestProvider.Saved[1] = new[] { TestProvider.Configured("VALVE", "GENERIC") };
            TestProvider.Saved[2] = new[] { TestProvider.Configured("FID", "GCTYPE") };
            string nodes = null, question = null, shown = null;

            // Passing -1 lists both instruments in the tree, and instrument 1 is initialized
            // first.
            Ui.Run(() => Show(-1), () =>
            {
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                var tree = Ui.Find<TreeView>(editor, "treeViewInstrument");
                nodes = Ui.On(editor, () =>
                {
                    Ui.Find<ListView>(editor, "avaibleModulesView").Items.Cast<ListViewItem>().Single(i => i.Text == "Valve").Selected = true;
                    Ui.Find<Button>(editor, "buttonAdd").PerformClick();
                    return string.Join(",", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                });
                // BeginInvoke returns at once, so this action can go on to answer the save
                // question that the node change raises.
                editor.BeginInvoke(new MethodInvoker(() => tree.SelectedNode = tree.Nodes[1]));
                var ask = Ui.Next("MessageBoxForm");
                question = Ui.Message(ask);
                Ui.Click(ask, "No");
                // Answering No discards the change and loads instrument 2. The test polls for its
                // Initialize call.
                CoreFixture.WaitUntil(() => Ui.On(editor, () => TestProvider.Calls.Contains("Initialize 2")));
                shown = string.Join(",", TestProvider.Calls.Where(c => c.StartsWith("Initialize")));
                Ui.Click(editor, "Cancel");
                Ui.WaitClosed(editor);
            });

            Assert.Equal("LC 1 (LC),GC 2 (GC)", nodes);
            Assert.Equal("The configuration was changed. Save the changes?", question);
            Assert.Equal("Initialize 1,Initialize 2", shown);
            Assert.DoesNotContain(TestProvider.Calls, c => c.StartsWith("Save"));
        }

        [Fact]
        public void StartupCheckOpensTheEditorOnlyForAConfigurationToBeDone()
        {
            // The provider asks for the startup check, and instrument 1 has nothing saved.
            // Answering No to the first question still opens the editor.
            TestProvider.WantsStartupCheck = true;
            Ui.Run(() => new Interface().StartupCheck(1), () =>
            {
                Ui.Click(Ui.Next("MessageBoxForm"), "No");
                var editor = Ui.Next("ConfigEditorMainForm");
                Ui.Loaded(editor, "avaibleModulesView");
                Ui.Click(editor, "Cancel");
                Ui.WaitClosed(editor);
            });

            // Once a configuration is saved, the check must return without opening any window, so
            // the second action is empty.
            TestProvider.Saved[1] = new[] { TestProvider.Configured("VALVE", "GENERIC") };
            var checkedQuietly = false;
            Ui.Run(() => { new Interface().StartupCheck(1); checkedQuietly = true; }, () => { });

            Assert.True(checkedQuietly);
        }

        private void Show(int instrument)
        {
            // The editor runs modally and is disposed once it closes.
            using (var editor = new ConfigEditorMainForm(instrument))
            {
                editor.ShowDialog();
            }
        }

        private IInstrumentContextInfo Context(int instrument)
        {
            // The instrument folder is root/number with TEMP beneath it. The context is always an
            // LC named after the number.
            var path = Path.Combine(core.Root, instrument.ToString());
            return new InstrumentContextInfoHelper("LC " + instrument, instrument, EInstrumentProductType.pLC, "LC", string.Empty, string.Empty, path, Path.Combine(path, "TEMP"), core.Root, true, false, null);
        }
    }
}
