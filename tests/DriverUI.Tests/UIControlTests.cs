/*
 * Drives driver UI controls on real forms the way a user would. Each test builds a method,
 * configuration or pretreatment object, binds it to a control with SetData, shows the form and
 * pumps messages with Application.DoEvents. It then sets editor, grid or button values and checks
 * that the bound object changed. The assertions read the business objects, not the controls.
 * Parallel test runs are turned off for the assembly, so only one test at a time shows forms and
 * pumps the shared message loop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using CE = Agilent.LCDrivers.CE.BusinessObjects;
using Dad = Agilent.LCDrivers.Dad.BusinessObjects;
using Sampler = Agilent.LCDrivers.Sampler.BusinessObjects;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DriverUI.Tests
{
    public class UIControlTests
    {
        /// <summary>
        /// Searches all nested children by control name. Single throws when the name is missing or
        /// occurs more than once, so a renamed control fails the test at once.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CommunicationSettingsFormCopiesTheEditedAddressBackOnOk()
        {
            var configBO = Pump.CreateConfigBO();
            IConfigConnectionInfo info = configBO.Config.ConnectionInfo;
            // The connection starts as hostname "lc-old", so the test can see that edits stay in
            // the form until OK is clicked.
            info.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            info.Hostname = "lc-old";

            using (var form = new CommunicationSettingsForm(info))
            {
                // Showing the form and pumping messages lets it load its controls from info before
                // they are changed.
                form.Show();
                Application.DoEvents();
                var optionSet = Find<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "ultraOptionSetIPHost");
                // Switching to IP address and typing an address leaves info untouched, as the next
                // assert shows; only the OK click writes the edited values back.
                optionSet.Value = ConnectionTypeEnum.ConnectionType_IPAddress;
                var address = Find<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(form, "ultraMaskedEditIPAddress");
                address.Text = "10.1.2.3";
                Assert.Equal("lc-old", info.Hostname);
                Find<Button>(form, "ultraButtonOK").PerformClick();
            }

            // These are read after the form is disposed, so the values stay on info after the
            // dialog is gone.
            Assert.Equal(ConnectionTypeEnum.ConnectionType_IPAddress, info.ConnectionType);
            Assert.Equal("10.1.2.3", info.IPAddress);
        }

        [Fact]
        public void StopTimeControlWritesTheModeAndTimeIntoTheMethod()
        {
            PumpMethod method = (PumpMethod)Pump.CreateMethodBO(Pump.CreateConfigBO()).Method;
            using (var form = new Form())
            {
                var control = new StopTimeUserCtrl();
                form.Controls.Add(control);
                control.SetData(method.StopTime);
                form.Show();
                Application.DoEvents();

                // The DoEvents after switching the mode to StopTime_Set lets the control react
                // before the editor is checked, and the editor must then be enabled to take the
                // time.
                Find<UltraOptionSet>(control, "ultraOptionSetStopTimeMode").Value = StopTimeModeEnum.StopTime_Set;
                Application.DoEvents();
                var editor = Find<TallalorNumericEditor>(control, "ultraNumericEditorStoptime");
                Assert.True(editor.Enabled);
                editor.Value = 12.5;
            }

            // Checked after the form is gone: the mode and the time have reached
            // PumpMethod.StopTime by then.
            Assert.Equal(StopTimeModeEnum.StopTime_Set, method.StopTime.StopTimeMode);
            Assert.Equal(12.5, method.StopTime.StopTimeValue);
        }

        [Fact]
        public void TimeTableControlAddsEditsAndRemovesEntries()
        {
            PumpMethod method = (PumpMethod)Pump.CreateMethodBO(Pump.CreateConfigBO()).Method;
            using (var form = new Form())
            {
                var control = new TimeTableUserCtrl();
                form.Controls.Add(control);
                // The function list and the default entry type are set before SetData, and Add
                // creates an entry of the default type, here ChangeFlowType.
                control.SetFunctionList(method.Timetable.GetFunctionMappings());
                control.SetDefaultEntryType(typeof(ChangeFlowType));
                control.SetData(method.Timetable);
                form.Show();
                Application.DoEvents();

                Find<Button>(control, "ultraButtonAdd").PerformClick();
                Application.DoEvents();
                Assert.Single(method.Timetable.TimetableEntry);
                Assert.IsType<ChangeFlowType>(method.Timetable.TimetableEntry[0]);

                var grid = Find<UltraGrid>(control, "TimeTableUltraGrid");
                Assert.Equal(1, grid.Rows.Count);
                // Editing the Time cell updates the entry at once: 2.5 is read back from the
                // timetable in the next step, without leaving the grid.
                grid.Rows[0].Cells["Time"].Value = 2.5;
                Assert.Equal(2.5, method.Timetable.TimetableEntry[0].Time);

                // Remove acts on the selected row, so row 0 is selected first; the timetable is
                // then empty again.
                grid.Rows[0].Selected = true;
                Find<Button>(control, "ultraButtonRemove").PerformClick();
                Assert.Empty(method.Timetable.TimetableEntry);
            }
        }

        [Fact]
        public void ExternalContactsControlWritesTheContactModes()
        {
            PumpMethod method = (PumpMethod)Pump.CreateMethodBO(Pump.CreateConfigBO()).Method;
            using (var form = new Form())
            {
                var control = new ExternalContacts();
                form.Controls.Add(control);
                control.SetData(method.ExtContacts);
                form.Show();
                Application.DoEvents();

                var contact3 = Find<UltraOptionSet>(control, "ultraOptionSetContact3");
                // Takes the first option value that differs from the current Contact3, so setting
                // it is a real change. First throws if every option equals the current one.
                object other = contact3.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).First(v => !Equals(v, method.ExtContacts.Contact3));
                contact3.Value = other;
                Assert.Equal(other, method.ExtContacts.Contact3);
            }
        }

        [Fact]
        public void PostTimeControlWritesTheModeAndTime()
        {
            PumpMethod method = (PumpMethod)Pump.CreateMethodBO(Pump.CreateConfigBO()).Method;
            using (var form = new Form())
            {
                var control = new PostTimeUserCtrl();
                form.Controls.Add(control);
                control.SetData(method.PostTime);
                form.Show();
                Application.DoEvents();

                // Follows the stop-time pattern: the mode goes to PostTime_Set, messages are
                // pumped, then the time is set to 7.0 and checked on the method after the form is
                // disposed.
                Find<UltraOptionSet>(control, "ultraOptionSetPostTimeMode").Value = PostTimeModeEnum.PostTime_Set;
                Application.DoEvents();
                Find<TallalorNumericEditor>(control, "ultraNumericEditorPosttime").Value = 7.0;
            }

            Assert.Equal(PostTimeModeEnum.PostTime_Set, method.PostTime.PostTimeMode);
            Assert.Equal(7.0, method.PostTime.PostTimeValue);
        }
        [Fact]
        public void ProgramControlAppendsEntriesOfTheDefaultFunctionAndDeletesThem()
        {
            var method = Modules.CreateCEMethod();
            ProgramType program = method.InjectionProgram;
            using (var form = new Form())
            {
                var control = new ProgramUserCtrl();
                form.Controls.Add(control);
                control.SetFunctionList(program.GetFunctionMappings());
                control.SetData(program, typeof(CE.ProgramInstructionApplyPressureType));
                form.Show();
                Application.DoEvents();
                // The count is taken after the control is shown, so appending and deleting are
                // measured against whatever the CE program already held.
                int count = program.ProgramInstructions.Count;

                // Append adds an entry of the type passed to SetData at the end, at index count.
                Find<Button>(control, "ultraButtonAppend").PerformClick();
                Assert.Equal(count + 1, program.ProgramInstructions.Count);
                Assert.IsType<CE.ProgramInstructionApplyPressureType>(program.ProgramInstructions[count]);

                var grid = Find<UltraGrid>(control, "ProgramUltraGrid");
                // Selecting the new last row and deleting it brings back the original count.
                grid.Rows[count].Selected = true;
                Find<Button>(control, "ultraButtonDelete").PerformClick();
                Assert.Equal(count, program.ProgramInstructions.Count);
            }
        }

        [Fact]
        public void PretreatmentControlAppendsEntriesChangesTheirFunctionAndMovesThem()
        {
            IGenericLCPretreatmentBO pretreatmentBO = Modules.CreateSamplerPretreatmentBO();
            var pretreatment = (PretreatmentBaseType)pretreatmentBO.Pretreatment;
            List<PretreatmentFunctionMapping> mappings = pretreatment.GetFunctionMappings();
            using (var form = new Form())
            {
                var control = new PretreatmentUserCtrl();
                form.Controls.Add(control);
                control.SetData(mappings, pretreatment);
                form.Show();
                Application.DoEvents();

                var append = Find<Button>(control, "ultraButtonAppend");
                // Two appends give two entries, and the one at index 1 is an InstructionDraw.
                append.PerformClick();
                append.PerformClick();
                Assert.Equal(2, pretreatment.PretreatmentInstruction.Count);
                Assert.IsType<Sampler.InstructionDraw>(pretreatment.PretreatmentInstruction[1]);

                var grid = Find<UltraGrid>(control, "PretreatmentUltraGrid");
                UltraGridCell function = grid.Rows[1].Cells["Function"];
                // The Function cell is activated and edit mode is left before its value is set.
                // The value is the full type name of the instruction type, and setting it replaces
                // the entry at index 1 with an InstructionInject.
                function.Activate();
                grid.PerformAction(UltraGridAction.ExitEditMode);
                function.Value = typeof(Sampler.InstructionInject).ToString();
                Assert.IsType<Sampler.InstructionInject>(pretreatment.PretreatmentInstruction[1]);

                // Only row 1 is selected, so MoveUp brings the InstructionInject to index 0 and
                // moves the InstructionDraw down to index 1.
                grid.Rows[0].Selected = false;
                grid.Rows[1].Selected = true;
                Find<Button>(control, "ultraButtonMoveUp").PerformClick();
                Assert.IsType<Sampler.InstructionInject>(pretreatment.PretreatmentInstruction[0]);
                Assert.IsType<Sampler.InstructionDraw>(pretreatment.PretreatmentInstruction[1]);
            }
        }

        [Fact]
        public void PretreatmentContextMenuFollowsTheControlsEnabledState()
        {
            IGenericLCPretreatmentBO pretreatmentBO = Modules.CreateSamplerPretreatmentBO();
            var pretreatment = (PretreatmentBaseType)pretreatmentBO.Pretreatment;
            using (var form = new Form())
            {
                var control = new PretreatmentUserCtrl();
                form.Controls.Add(control);
                control.SetData(pretreatment.GetFunctionMappings(), pretreatment);
                form.Show();
                Application.DoEvents();
                Menu.MenuItemCollection items = control.ContextMenu.MenuItems;

                // Disabling the control disables every context menu item. After it is enabled
                // again, item 0 is available while item 5 stays disabled in this state.
                control.Enabled = false;
                Assert.All(items.Cast<MenuItem>(), item => Assert.False(item.Enabled));

                control.Enabled = true;
                Assert.True(items[0].Enabled);
                Assert.False(items[5].Enabled);
            }
        }

        [Fact]
        public void DeviceStateColoursCoverThePreRunState()
        {
            // A connected, error-free and ready device in the PreRun run state, mapped through
            // DeviceStateToRCDeviceStateMapper, gets a magenta background.
            var colours = new Agilent.LCDrivers.RapidControl.RCDriverBase.DeviceStateUIPropertiesList().GetDeviceStateUIProperties(
                Agilent.RapidControl.Types.EDeviceConnectionStates.eConnected, Agilent.RapidControl.Types.EDeviceErrorStates.eOK,
                Agilent.RapidControl.Types.EDeviceReadyStates.eReady,
                Agilent.LCDrivers.RapidControl.RCDriverBase.DeviceStateToRCDeviceStateMapper.Convert(DeviceRunStates.PreRun));
            Assert.Equal(System.Drawing.Color.Magenta, colours.BackColor);
        }

        [Fact]
        public void AnalogOutputControlsWriteAttenuationZeroOffsetAndRange()
        {
            IGenericConfigBO configBO = Modules.CreateDadConfigBO();
            var method = (Dad.DadMethod)Modules.CreateDadMethodBO(configBO).Method;
            var deviceSettings = (Dad.DadDeviceSettings)Modules.CreateDadDeviceSettingsBO(configBO).DeviceSettings;
            // The attenuation choices come from the DAD configuration and are given to the
            // AnalogOutput control together with the method's first analog output.
            var attenuations = Dad.DadMethod.GetAttenuation1EnumStringList((Dad.IDadConfiguration)configBO.Config);
            using (var form = new Form())
            {
                var output = new AnalogOutput();
                var range = new AnalogOutputRange();
                form.Controls.Add(output);
                form.Controls.Add(range);
                output.SetData(method.AnalogOutput1, attenuations);
                range.SetData(deviceSettings, "Output1");
                form.Show();
                Application.DoEvents();

                // Each new value differs from the current one, so every write is a real change.
                // The attenuation is the first choice unlike AnalogAtt, the zero offset is 20, and
                // the range flips between Item1V and Item100mV.
                object other = attenuations.Select(a => a.Value).First(v => !Equals(v, method.AnalogOutput1.AnalogAtt));
                Find<UltraCombo>(output, "ultraComboAttenuation").Value = other;
                Find<TallalorNumericEditor>(output, "ultraNumericEditorZeroOffset").Value = 20;
                AnalogOutputRangeEnum otherRange = deviceSettings.Output1 == AnalogOutputRangeEnum.Item1V
                    ? AnalogOutputRangeEnum.Item100mV : AnalogOutputRangeEnum.Item1V;
                Find<UltraOptionSet>(range, "ultraOptionSetAnalogOutputRange").Value = otherRange;

                // Checked while the form is still open: the combo, the numeric editor and the
                // option set have already written into the method and the device settings.
                Assert.Equal(other, method.AnalogOutput1.AnalogAtt);
                Assert.Equal(20, method.AnalogOutput1.AnalogZero);
                Assert.Equal(otherRange, deviceSettings.Output1);
            }
        }
    }
}
