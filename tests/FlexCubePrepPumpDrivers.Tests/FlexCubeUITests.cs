/*
 * Drives the FlexCube driver's configuration UI, method UI and two timetable entry editors, each
 * shown on a throwaway form, and checks two things: that the controls show the XML or objects
 * handed in, and that user edits come back. DefaultConfigXml, ConfigBO and MethodBO build the
 * inputs in a chain: default configuration XML from the driver's ConfigIF, then a configuration
 * business object loaded from it, then a method business object on that configuration. Each test
 * hands settings in, shows the form and lets pending messages run. It then finds controls by name
 * through Driver.Find, edits them and reads the result back, either as XML parsed by a fresh
 * object or from the edited entry itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class FlexCubeUITests
    {
        internal static string DefaultConfigXml()
        {
            string xml;
            // GetDefaultConfigSettings returns the XML through an out parameter; the ConfigIF
            // object created here is used for this one call only.
            Driver.FlexCube.Create<IRCConfigIFBase>("ConfigIF").GetDefaultConfigSettings(out xml);
            return xml;
        }

        /// <summary>
        /// The configuration UI offers the FlexCube's module type, shows the configuration the host
        /// hands in and gives it back as XML with the user's edit.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditBack()
        {
            string edited;
            using (var form = new Form())
            {
                var configUI = Driver.FlexCube.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(DefaultConfigXml());
                form.Show();
                // DoEvents runs the window messages queued so far, such as those raised by Show,
                // before any control is inspected.
                Application.DoEvents();

                var typeID = Driver.Find<UltraComboEditor>(configUI, "ultraComboTypeID");
                // Joining every item with commas checks that G4227A is the only type offered: a
                // second item would give "G4227A,..." and fail.
                Assert.Equal("G4227A", string.Join(",", typeID.Items.Cast<object>().Select(i => i.ToString())));
                var rightValve = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorIsRightValveInstalled");
                // The default configuration has the right valve installed, so unchecking it is a
                // change that must show up in the XML.
                Assert.True(rightValve.Checked);
                rightValve.Checked = false;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            FlexCubeConfig config = FlexCubeConfigurationTests.Read(edited);
            Assert.False(config.IsRightValveInstalled);
            // The left valve flag is still true, so the edit changed only the right valve.
            Assert.True(config.IsLeftValveInstalled);
        }
    
        internal static FlexCubeConfigBO ConfigBO(string xml)
        {
            // Create gets null for the service provider and the module type G4227A; the cast
            // throws if another business object type comes back.
            var configBO = (FlexCubeConfigBO)((IConfigBOService)Services.Service).Create(null, "G4227A");
            // Deserializing replaces the factory defaults, so callers set the whole configuration
            // through xml.
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        internal static FlexCubeMethodBO MethodBO(FlexCubeConfigBO configBO)
        {
            // The method object is built on configBO.Config, so every method made from the same
            // configBO shares one configuration.
            return (FlexCubeMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The method UI shows the pump flow and the use of the pump of the method and hands the
        /// edits back in the method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditsBackAsMethodXml()
        {
            FlexCubeConfigBO configBO = ConfigBO(DefaultConfigXml());
            FlexCubeMethodBO methodBO = MethodBO(configBO);
            methodBO.Method.UsePump = true;
            methodBO.Method.Pump.Flow = 1.5;
            string xml;
            using (var form = new Form())
            {
                var ui = Driver.FlexCube.Create<Control>("MethodUI");
                form.Controls.Add(ui);
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)ui).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                var flow = Driver.Find<UltraComboEditor>(ui, "ultraComboEditorFlow");
                // The combo's Value is an object, so it is converted to double before comparing
                // with the 1.5 set on the method.
                Assert.Equal(1.5, Convert.ToDouble(flow.Value));
                Assert.True(Driver.Find<UltraCheckEditor>(ui, "ultraCheckEditorUsePump").Checked);
                flow.Value = 3.0;
                // UseValveRight is cleared only in the UI, so a false in the returned XML comes
                // from this edit.
                Driver.Find<UltraCheckEditor>(ui, "ultraCheckEditorUseValveRight").Checked = false;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
            }

            // A fresh method object on the same configuration parses the XML, so the asserts check
            // what the XML carries rather than the object handed to the UI.
            FlexCubeMethodBO edited = MethodBO(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(3.0, edited.Method.Pump.Flow);
            Assert.True(edited.Method.UsePump);
            Assert.False(edited.Method.UseValveRight);
        }
    
        /// <summary>
        /// The method UI shows the solvent selections of the method it opens with in the channel
        /// labels.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheSolventSelectionsOfItsMethod()
        {
            FlexCubeConfigBO configBO = ConfigBO(DefaultConfigXml());
            // The expected label texts come from a description built here with the same position
            // calls, so no solvent names are written into the test.
            var ssv = new LCSSVDescriptionType(2);
            using (var form = new Form())
            {
                var ui = Driver.FlexCube.Create<Control>("MethodUI");
                form.Controls.Add(ui);
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                Assert.Equal(ssv.GetPositionName(0, 0), Driver.Find<UltraLabel>(ui, "ultraLabelA").Text);
                Assert.Equal(ssv.GetPositionName(1, 0), Driver.Find<UltraLabel>(ui, "ultraLabelB").Text);
            }
        }
    
        /// <summary>
        /// The editor of a pump-for-time entry edits its pump time and, through its pump options,
        /// its flow.
        /// </summary>
        [Fact]
        public void PumpForTimeTimeTableEditorEditsItsEntry()
        {
            FlexCubeMethodBO methodBO = MethodBO(ConfigBO(DefaultConfigXml()));
            // The timetable creates the instruction by type, and the test adds it to the entries
            // itself; the cast throws if another type is returned.
            var entry = (PumpForTime)methodBO.Method.Timetable.CreateInstruction(typeof(PumpForTime));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                // The editor is created for this entry together with a grid that is already on the
                // form.
                var editor = Driver.FlexCube.Create<Control>("TTPumpForTime", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<UltraNumericEditor>(editor, "ultraNumericEditorDuration").Value = 7;
                Driver.Find<UltraCheckEditor>(editor, "ultraCheckEditorFlow").Checked = true;
                Driver.Find<UltraComboEditor>(editor, "ultraComboEditorFlow").Value = 2.5;
            }

            // The asserts read the entry object the editor was given, after the form has been
            // disposed.
            Assert.Equal(7, entry.PumpOnTime);
            Assert.True(entry.FlowSpecified);
            Assert.Equal(2.5, entry.Flow);
        }

        /// <summary>
        /// The editor of a valve position change offers the positions of the method's valve and
        /// edits the entry's position.
        /// </summary>
        [Fact]
        public void PositionTimeTableEditorEditsItsEntry()
        {
            FlexCubeMethodBO methodBO = MethodBO(ConfigBO(DefaultConfigXml()));
            var entry = (ChangePositionValveLeft)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePositionValveLeft));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            // The switch mode is set before the editor is created, so the editor opens on an entry
            // already in this mode.
            entry.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.FlexCube.Create<Control>("TTPosition", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                var position = Driver.Find<UltraCombo>(editor, "ultraComboPosition");
                // The position list holds one row per position description of the method's left
                // valve.
                Assert.Equal(methodBO.Method.ValveLeft.PositionDescription.Count, position.Rows.Count);
                position.Value = 2;
            }

            // Setting the combo's Value to 2 has to end up as the entry's Position.
            Assert.Equal(2, entry.Position);
        }
    }
}
