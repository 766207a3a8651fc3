/*
 * Drives the configuration wizard step by step through its own controls and buttons. Tests run on
 * the UI thread that Ui.Run provides, and Ui.WithDialogs answers the modal dialogs a click opens
 * and collects their texts. Most tests first reach the result page through ToResultPage and then
 * check tab indexes, list contents and proposed configuration files. The step 5 tests point windir
 * at a build or temporary folder, so the wizard reads and writes the chemstation.ini found there.
 * Their finally blocks kill started editors, restore the ini and clear windir, so the next test
 * sees the same files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConfigAssistant.Tests
{
    /// <summary>
    /// One test per wizard step, through WizardForm and StepWizard as the program joins them, on the
    /// program's chemstation.ini and the ModuleLib stand-in's ModuleLib.ini.
    /// </summary>
    public class StepWizardTests
    {
        /// <summary>
        /// Show plus one DoEvents lets the form's load handlers fill the first page before a test
        /// reads it.
        /// </summary>
        static WizardForm Show()
        {
            WizardForm form = new WizardForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The first Next leaves the instrument page for the address page. Setting the address
        /// enables the second Next, which connects and moves to the result page.
        /// </summary>
        static void ToResultPage(WizardForm form, int instrument, string address)
        {
            form.comboBoxEdit1.SelectedIndex = instrument;
            form.btnNext.PerformClick();
            form.textEdit1.Text = address;
            form.btnNext.PerformClick();
        }

        [Fact]
        public void Step1_ListsTheInstrumentsOfTheIniAndRefusesOthersThanLCAndCE()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    Assert.Equal(new object[] { "Instrument 1: LC", "Instrument 2: CE", "Instrument 3: no LC or CE instrument" },
                        form.comboBoxEdit1.Properties.Items.Cast<object>());
                    // Three entries are listed but only two count as valid, because the third has
                    // neither LC nor CE.
                    Assert.Equal(2, form.m_foundInstruments.NumValidInst);
                    Assert.Equal(0, form.comboBoxEdit1.SelectedIndex);
                    Assert.NotNull(form.stepBox1.Image);

                    form.comboBoxEdit1.SelectedIndex = 2;
                    // Index 2 is the entry without LC or CE, so Next shows a refusal dialog
                    // instead of advancing.
                    List<string> dialogs = Ui.WithDialogs(form, form.btnNext.PerformClick, d => d.Close());
                    Assert.Contains("cannot set up this instrument", dialogs.Single());
                    Assert.Equal(0, form.xtraTabControl1.SelectedTabPageIndex);
                }
            });
        }

        [Fact]
        public void Step2_NextWaitsForTheChosenAddressAndTabsCannotBeClicked()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    form.btnNext.PerformClick();
                    Assert.Equal(1, form.xtraTabControl1.SelectedTabPageIndex);
                    Assert.Equal("Instrument 1: LC", form.textEdit0.Text);
                    Assert.False(form.btnNext.Enabled);

                    // Surrounding spaces still count as an address, so Next is enabled.
                    form.textEdit1.Text = " 127.0.0.1 ";
                    Assert.True(form.btnNext.Enabled);
                    form.radioButton2.Checked = true;
                    // Choosing the other radio button makes the typed address no longer count, so
                    // Next is disabled again.
                    Assert.False(form.btnNext.Enabled);

                    // Setting the tab control's index directly must not change the page, so only
                    // Next and Back move between steps.
                    form.xtraTabControl1.SelectedIndex = 2;
                    Assert.Equal(1, form.xtraTabControl1.SelectedTabPageIndex);
                    form.btnBack.PerformClick();
                    Assert.Equal(0, form.xtraTabControl1.SelectedTabPageIndex);
                }
            });
        }

        [Fact]
        public void Step3_ConnectsToTheModulesAtTheAddress()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    ToResultPage(form, 0, "127.0.0.1");
                    Assert.Equal(2, form.xtraTabControl1.SelectedTabPageIndex);
                    Assert.Equal("127.0.0.1", form.textEdit3.Text);
                    Assert.Equal("Instrument 1: LC", form.textEdit4.Text);
                    Assert.Equal(new object[] { "QUAT Quaternary pump", "ALS Autosampler", "TCC Column compartment", "DAD Diode array detector" },
                        form.listBox1.Items.Cast<object>());
                }
            });
        }

        [Fact]
        public void Step3_FallsBackToModulePingWhenTheModulesRefuseTheLink()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    // At this address the modules refuse the link, and the list is filled by the
                    // fallback ping with a single detector.
                    ToResultPage(form, 0, "localhost");
                    Assert.Equal(2, form.xtraTabControl1.SelectedTabPageIndex);
                    Assert.Equal(new object[] { "VWD Variable wavelength detector" }, form.listBox1.Items.Cast<object>());
                }
            });
        }

        [Fact]
        public void Step3_NoAnswerAtTheAddressReturnsToTheAddressPage()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    // The failure dialog is closed and the wizard must stay usable, returning to
                    // page 1 so that another address can be typed.
                    List<string> dialogs = Ui.WithDialogs(form, () => ToResultPage(form, 0, "127.0.0.9"), d => d.Close());
                    Assert.Contains("No instrument answers at 127.0.0.9", dialogs.Single());
                    Assert.Equal(1, form.xtraTabControl1.SelectedTabPageIndex);
                    Assert.True(form.Enabled);
                }
            });
        }

        [Fact]
        public void Step4_ProposesTheConfigurationFilesForTheModulesFound()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = Show())
                {
                    // Older modules only: the classic file.
                    ToResultPage(form, 0, "127.0.0.1");
                    // With only older modules found, there is one configuration file, its radio
                    // button is preselected, and the second option stays disabled.
                    Assert.Equal(new[] { "hp2dlc.cfg" }, form.m_evalResult.cfgfile.Cast<string>());
                    Assert.Equal("LC with older modules", form.radioButton3.Text);
                    Assert.True(form.radioButton3.Checked);
                    Assert.False(form.radioButton4.Enabled);
                    Assert.True(form.btnLaunchConfigEd.Enabled);

                    // Modules of either generation: both files, the newer one first.
                    form.btnBack.PerformClick();
                    form.textEdit1.Text = "localhost";
                    form.btnNext.PerformClick();
                    // A mix of generations gives two files with the newer one first, and the
                    // second radio button now carries the older file's name.
                    Assert.Equal(new[] { "1290Lc2D.cfg", "hp2dlc.cfg" }, form.m_evalResult.cfgfile.Cast<string>());
                    Assert.Equal("LC with older modules", form.radioButton4.Text);
                    Assert.True(form.radioButton4.Enabled);

                    // The newer CE instrument on a CE instrument.
                    form.btnBack.PerformClick();
                    // Two Backs return to page 0 so that ToResultPage can pick the CE instrument
                    // at index 1.
                    form.btnBack.PerformClick();
                    ToResultPage(form, 1, "127.0.0.3");
                    Assert.Equal(new[] { "7100CE.cfg" }, form.m_evalResult.cfgfile.Cast<string>());
                    Assert.Equal("CE, newer instrument", form.radioButton3.Text);
                }
            });
        }

        /// <summary>The program's build folder.</summary>
        static readonly string program = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../092_ConfigAssistant/bin/Debug/net452"));

        [Fact]
        public void Step5_OpensTheConfigurationEditorOfTheProgramsBuildOnTheChosenInstrument()
        {
            // The program's shipped chemstation.ini, and its CORE folder.
            string ini = Path.Combine(program, "chemstation.ini");
            string shipped = File.ReadAllText(ini);
            // The wizard finds chemstation.ini and the editor through windir, so this points both
            // at the build folder.
            Environment.SetEnvironmentVariable("windir", program);
            try
            {
                Ui.Run(() =>
                {
                    using (WizardForm form = Show())
                    {
                        ToResultPage(form, 0, "127.0.0.1");
                        // In the dialog shown after the launch, btnAnother is the choice that
                        // returns to the wizard and leaves the editor running.
                        Ui.WithDialogs(form, form.btnLaunchConfigEd.PerformClick, d => ((Button)Ui.Find(d, "btnAnother")).PerformClick());
                    }
                });
                // The editor's configuration provider enables the instrument host for instrument 1 once it has loaded it.
                for (int i = 0; i < 600 && !File.ReadAllText(ini).Contains("EnableRapidControl=1"); i++)
                    Thread.Sleep(100);
                // The pattern [^\[]* cannot cross a section header, so the flag must lie inside
                // the [PCS,1] section and not in a later one.
                Assert.Matches(@"\[PCS,1\][^\[]*EnableRapidControl=1", File.ReadAllText(ini));
                // Exactly one editor started from the build folder must still be running.
                Assert.Single(Editors(program), p => !p.HasExited);
            }
            finally
            {
                // This cleanup runs even when an assert fails, so a leftover editor or a changed
                // ini does not affect the next test.
                foreach (Process editor in Editors(program))
                    editor.Kill();
                File.WriteAllText(ini, shipped);
                Environment.SetEnvironmentVariable("windir", null);
            }
        }

        [Fact]
        public void Step5_RefusesASecondConfigurationEditorWhileOneRuns()
        {
            string ini = Path.Combine(program, "chemstation.ini");
            string shipped = File.ReadAllText(ini);
            Environment.SetEnvironmentVariable("windir", program);
            try
            {
                Ui.Run(() =>
                {
                    using (WizardForm form = Show())
                    {
                        ToResultPage(form, 0, "127.0.0.1");
                        Ui.WithDialogs(form, form.btnLaunchConfigEd.PerformClick, d => ((Button)Ui.Find(d, "btnAnother")).PerformClick());
                        // After btnAnother the wizard is back on page 0, so the same steps can run
                        // again while the first editor is still open.
                        ToResultPage(form, 0, "127.0.0.1");
                        List<string> dialogs = Ui.WithDialogs(form, form.btnLaunchConfigEd.PerformClick, d => d.Close());
                        Assert.Contains("The configuration editor is already running", dialogs.Single());
                    }
                });
                Assert.Single(Editors(program), p => !p.HasExited);
            }
            finally
            {
                foreach (Process editor in Editors(program))
                    editor.Kill();
                File.WriteAllText(ini, shipped);
                Environment.SetEnvironmentVariable("windir", null);
            }
        }

        [Fact]
        public void TheConfigurationEditorItShipsReportsAnAutoConfigurationThatFindsNothing()
        {
            // The editor of the program's CORE folder on an LC instrument of the instrument host, run
            // as its window runs in its own process (no core).
            string folder = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "ConfigAssistant.Tests." + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(folder);
            // Path and Core point at the build folder, so the editor uses the shipped CORE files.
            // Instrument 1 is given an instrument type and product.
            File.WriteAllText(Path.Combine(folder, "chemstation.ini"), "[PCS]\nPath=" + program + "\nCore=" + Path.Combine(program, "CORE") +
                "\nInstruments=1\n[PCS,1]\nInstType=RCNETLC\n_PRODUCT$=2170-LC-01\n");
            Environment.SetEnvironmentVariable("windir", folder);
            // The host keeps its application context in the program's default domain; xunit's domain gets one as the
            // domains the host creates do.
            AppDomain.CurrentDomain.SetData("AppContext", Activator.CreateInstance(System.Reflection.Assembly.LoadFrom(Path.Combine(program, "CORE",
                "Agilent.ChemStation.RapidControl.dll")).GetType("Agilent.ChemStation.RapidControl.Common.AppContext"), true));
            try
            {
                List<string> dialogs = null;
                Ui.Run(() =>
                {
                    // The editor's main form is created in this domain with constructor argument
                    // 1, which is the instrument number written to the ini above.
                    using (Form editor = (Form)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(Path.Combine(program, "CORE", "InstConfigEditor.exe"),
                        "Agilent.ChemStation.UI.InstConfigEd.ConfigEditorMainForm", false, 0, null, new object[] { 1 }, null, null))
                    {
                        int answered = 0;
                        dialogs = Ui.WithDialogs(editor, () =>
                        {
                            editor.Show();
                            // The loop pumps messages for at most 600 × 50 ms = 30 s, and it stops
                            // early once three dialogs have been answered.
                            for (int i = 0; i < 600 && answered < 3; i++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                        }, d =>
                        {
                            // The question whether to configure automatically and the error are message boxes, then
                            // the connection dialog; the progress window closes by itself.
                            if (d.GetType().Name == "MessageBoxForm")
                            {
                                answered++;
                                // The first button of each message box is pressed. For the
                                // question this starts the automatic configuration.
                                d.Controls.OfType<Button>().First().PerformClick();
                            }
                            else if (d.Controls.Find("ultraTextEditorHostname", true).Length > 0)
                            {
                                answered++;
                                // The last option of the option set is selected before the host
                                // name is typed, so that name is the one the editor tries to
                                // reach.
                                Ui.Find(d, "ultraOptionSetIPHost").Controls.OfType<RadioButton>().Last().Checked = true;
                                Ui.Find(d, "ultraTextEditorHostname").Text = "no-instrument";
                                ((Button)Ui.Find(d, "cmdOK")).PerformClick();
                            }
                        });
                    }
                });
                // The last collected dialog is the error about the unreachable host.
                Assert.Contains("The connection to no-instrument could not be established", dialogs.Last());
            }
            finally
            {
                Environment.SetEnvironmentVariable("windir", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The configuration editors that run in the folder (the assistant starts them there; under Mono their process name is mono's).</summary>
        static Process[] Editors(string folder)
        {
            // A process counts only when its working directory, read from /proc through readlink,
            // equals the folder and its command line names the editor executable.
            return Process.GetProcesses().Where(p =>
            {
                byte[] cwd = new byte[4096];
                // readlink returns the byte count without a terminating zero, or −1 on failure, so
                // only positive lengths are decoded, and exactly that many bytes.
                int length = readlink("/proc/" + p.Id + "/cwd", cwd, cwd.Length);
                return length > 0 && System.Text.Encoding.UTF8.GetString(cwd, 0, length) == folder
                    && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("InstConfigEditor.exe");
            }).ToArray();
        }

        /// <summary>
        /// readlink comes from the C library, so this helper works only where libc and /proc exist.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        [Fact]
        public void Step5_StartsTheConfigurationEditorAndFormWhatToDoNow2EndsOrStartsOver()
        {
            string folder = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "ConfigAssistant.Tests." + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Path.Combine(folder, "CORE"));
            // Instrument 4 is the only one in the ini, so index 0 in the wizard selects instrument
            // 4.
            File.WriteAllText(Path.Combine(folder, "chemstation.ini"),
                "[PCS]\nPath=" + folder + "\nInstruments=4\n[PCS,4]\nProductNumbers=2170\nInstType=LC\n_PRODUCT$=2170-LC-01\n");
            File.WriteAllText(Path.Combine(folder, "CORE", "hp2dlc.cfg"), "[InstrumentTypes]\nTypes=LC\n[LC]\nName=LC with older modules\n");
            string editor = Path.Combine(folder, "CORE", "InstConfigEditor.exe");
            // The editor is replaced by a shell script that writes its arguments to the file
            // "started", which shows how the wizard launched it.
            File.WriteAllText(editor, "#!/bin/sh\necho \"$@\" > " + folder + "/started\n");
            // Without the executable bit, Process.Start could not run the script.
            Process.Start("chmod", "+x " + editor).WaitForExit();
            Environment.SetEnvironmentVariable("windir", folder);
            try
            {
                Ui.Run(() =>
                {
                    using (WizardForm form = Show())
                    {
                        ToResultPage(form, 0, "127.0.0.1");
                        List<string> dialogs = Ui.WithDialogs(form, form.btnLaunchConfigEd.PerformClick,
                            d => ((Button)Ui.Find(d, "btnAnother")).PerformClick());
                        Assert.Contains("LC with older modules", dialogs.Single());
                        // btnAnother returns the wizard to page 0 rather than closing it.
                        Assert.Equal(0, form.xtraTabControl1.SelectedTabPageIndex);
                        // The script runs separately, so this waits up to 50 × 100 ms = 5 s for
                        // its file.
                        for (int i = 0; i < 50 && !File.Exists(Path.Combine(folder, "started")); i++)
                            Thread.Sleep(100);
                        // The arguments are the instrument number from the ini section, 4,
                        // followed by the chosen configuration file.
                        Assert.Equal("4 hp2dlc.cfg", File.ReadAllText(Path.Combine(folder, "started")).Trim());
                    }

                    // Exit ends the program, run as Program.Main runs it.
                    WizardForm main = new WizardForm();
                    // The steps run from Shown because Application.Run owns the message loop until
                    // the form closes.
                    main.Shown += (s, e) =>
                    {
                        ToResultPage(main, 0, "127.0.0.1");
                        Ui.WithDialogs(main, main.btnLaunchConfigEd.PerformClick, d => ((Button)Ui.Find(d, "btnExit")).PerformClick());
                    };
                    Application.Run(main);
                    // btnExit closes the main form, and Application.Run disposes it when it
                    // returns.
                    Assert.True(main.IsDisposed);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("windir", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
