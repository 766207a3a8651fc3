/*
 * Exercises the diode array detector's WinForms editors: the configuration UI, the method UI, and
 * the time-table editor for a signal change. Each editor is placed on a shown form and given one
 * pass of the message loop. Its controls are then found by name and edited, and the editor's
 * output XML or the edited object is checked. The XML is fetched inside the using block, or the
 * entry object is kept, so results can be asserted after the form is disposed.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class DadUITests
    {
        /// <summary>
        /// Gets a default configuration from the named configuration interface class as input for
        /// the editors.
        /// </summary>
        private static string DefaultConfig(string configIF)
        {
            string xml;
            Driver.Dad.Create<IRCConfigIFBase>(configIF).GetDefaultConfigSettings(out xml);
            return xml;
        }

        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditedOptionBack()
        {
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.Dad.Create<Control>("DadConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(DefaultConfig("DadConfigIF"));
                form.Show();
                // Processes the messages pending from showing the form before any control is
                // looked up or edited.
                Application.DoEvents();

                var contacts = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorExternalContacts");
                Assert.True(contacts.Visible);
                contacts.Checked = true;
                // The type combo shows G1315A, taken from the default configuration.
                Assert.Equal("G1315A", Driver.Find<UltraComboEditor>(configUI, "ultraComboTypeID").Value);
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // Single fails if the element is missing or repeated, so the edited option must appear
            // exactly once in the written XML.
            Assert.Equal("true", XDocument.Parse(xml).Descendants("IsExternalContactsBoardInstalled").Single().Value);
        }

        [Fact]
        public void MethodUIShowsTheSignalsAndSlitAndWritesEditsBackAsMethodXml()
        {
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.Dad.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(DefaultConfig("DadConfigIF"));
                form.Show();
                Application.DoEvents();

                Control[] signals = methodUI.Controls.Find("signalSelection", true);
                // The default configuration gives five signal editors; the wavelength of the first
                // one is edited.
                Assert.Equal(5, signals.Length);
                Driver.Find<TallalorNumericEditor>(signals[0], "ultraNumericEditorWavelength").Value = 280.0;
                var slit = Driver.Find<UltraCombo>(methodUI, "ultraComboSlit");
                Assert.True(slit.Visible);
                slit.Value = 3;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            XDocument method = XDocument.Parse(xml);
            Assert.Equal("280", method.Descendants("Signal").First().Element("Wavelength").Value);
            // The slit value 3 is written as the Slitwidth element, and the wavelength 280.0 is
            // written as 280.
            Assert.Equal("3", method.Descendants("Slitwidth").Single().Value);
        }

        /// <summary>
        /// The time table editor of a signal change edits its entry's signal.
        /// </summary>
        [Fact]
        public void SignalTimeTableEditorEditsItsEntry()
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            var methodBO = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            // The entry is created by the timetable and added to it before the editor is built on
            // it; the editor also takes the grid.
            var entry = (ChangeSignal)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.Dad.Create<Control>("TTSignalParamSet", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<TallalorNumericEditor>(editor, "tallalorNumericEditorWavelength").Value = 230.0;
            }

            // The editor writes straight into the entry object, so the change is still visible
            // after the form is disposed.
            Assert.Equal(230, entry.Signal.Wavelength);
        }
    }
}
