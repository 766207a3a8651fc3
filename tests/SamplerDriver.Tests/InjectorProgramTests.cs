/*
 * Drives the injector program editors as WinForms controls shown on a real form. Each test builds
 * a sampler configuration through Driver, creates an editor control by name, shows the form and
 * calls Application.DoEvents, then works through child controls found by their names. Results are
 * checked on the business objects, not on the screen. The program XML the editor hands back is
 * parsed again with Read, and the instruction objects given to the draw and increment editors are
 * checked after the form is disposed. Read also builds the editors' input, so input and output go
 * through the same parser.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.UI.PretreatInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace SamplerDriver.Tests
{
    public class InjectorProgramTests
    {
        /// <summary>
        /// The program holds three instructions in this order: a draw of 5 from the current
        /// position with default speed and offset, a wait of 1.5, and an inject. The tests count
        /// three rows from it and four after one append.
        /// </summary>
        private const string Program =
            "<SamplerPretreatment xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" schemaVersion=\"1.0.2\" ModuleType=\"G1313A\">" +
            "<PretreatmentInstruction xsi:type=\"InstructionDraw\"><Volume><VolumeMode>Vol_Specified</VolumeMode><VolumeValue>5</VolumeValue></Volume>" +
            "<Speed><SpeedMode>Speed_Default</SpeedMode></Speed><Source>Source_ActPos</Source><Offset><OffsetMode>Offset_Default</OffsetMode></Offset></PretreatmentInstruction>" +
            "<PretreatmentInstruction xsi:type=\"InstructionWait\"><WaitTime>1.5</WaitTime></PretreatmentInstruction>" +
            "<PretreatmentInstruction xsi:type=\"InstructionInject\" />" +
            "</SamplerPretreatment>";

        /// <summary>
        /// The pretreatment service for this configuration deserializes the XML, and the result is
        /// cast to SamplerPretreatment so its instruction list can be read.
        /// </summary>
        private static SamplerPretreatment Read(SamplerConfigBO configBO, string xml)
        {
            IGenericLCPretreatmentBO programBO = ((IPretreatmentBOService)Services.Service).Create(configBO.Config);
            programBO.DeserializeCurrentPretreatment(xml);
            return (SamplerPretreatment)programBO.Pretreatment;
        }

        /// <summary>
        /// The injector program editor lists the program the host hands in and gives it back as
        /// XML with the instruction the user appended.
        /// </summary>
        [Fact]
        public void PretreatmentUIShowsTheProgramAndWritesTheAppendedInstructionBack()
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO("unused", "DE10000102");
            string edited;
            using (var form = new Form())
            {
                // The editor is created by the name "PretreatmentUI" and placed on the form. It
                // then receives the configuration XML, followed by the program XML, through its
                // pretreat interface.
                var pretreatmentUI = Driver.Create<Control>("PretreatmentUI");
                form.Controls.Add(pretreatmentUI);
                ((IRCUIPretreatBase)pretreatmentUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIPretreatBase)pretreatmentUI).SetPretreatSettings(Program);
                // Showing the form and calling DoEvents lets the control handle its pending window
                // messages before the grid is inspected.
                form.Show();
                Application.DoEvents();

                // The grid shows one row per instruction, which makes three for Program.
                Assert.Equal(3, Driver.Find<UltraGrid>(pretreatmentUI, "PretreatmentUltraGrid").Rows.Count);
                // Clicking the append button must add an instruction and mark the editor dirty
                // before the XML is fetched.
                Driver.Find<UltraButton>(pretreatmentUI, "ultraButtonAppend").PerformClick();
                Assert.True(((IRCUIPretreatModifyState)pretreatmentUI).IsDirty());
                ((IRCUIPretreatBase)pretreatmentUI).GetPretreatSettings(out edited);
            }

            // The edited XML parses to four instructions, and the draw still comes first.
            var instructions = Read(configBO, edited).PretreatmentInstruction.ToList();
            Assert.Equal(4, instructions.Count);
            Assert.IsType<InstructionDraw>(instructions[0]);
        }

        /// <summary>
        /// The editor of a draw instruction edits its row's instruction.
        /// </summary>
        [Fact]
        public void DrawEditorEditsItsInstruction()
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO("unused", "DE10000103");
            // The first instruction of the parsed Program is the draw with volume 5. This same
            // object is handed to the editor, and the test checks it after the form closes.
            var draw = (InstructionDraw)Read(configBO, Program).PretreatmentInstruction.First();
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                // The draw editor is created by name with its instruction and a grid, and the grid
                // is placed on the form as well.
                var editor = Driver.Create<Control>("PTDraw", draw, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                var volume = Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorDraw");
                // The editor's value is converted with the invariant culture, so the check of 5
                // does not depend on the thread culture.
                Assert.Equal(5.0, System.Convert.ToDouble(volume.Value, CultureInfo.InvariantCulture));
                // A value of 8.0 is set while the form is open, and the assert after disposal
                // requires it in draw.Volume.VolumeValue.
                volume.Value = 8.0;
            }

            Assert.Equal(8.0, draw.Volume.VolumeValue);
        }

        /// <summary>
        /// The position-increment editor shows its instruction's increments and stores edits.
        /// </summary>
        [Fact]
        public void PosIncrementEditorEditsItsInstruction()
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO("unused", "DE10000104");
            // This increment instruction has tray 0, unit 1, row 2 and column 3.
            var increment = (InstructionIncrementPosition)Read(configBO,
                "<SamplerPretreatment xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" schemaVersion=\"1.0.2\" ModuleType=\"G1313A\">" +
                "<PretreatmentInstruction xsi:type=\"InstructionIncrementPosition\"><Tray>0</Tray><Unit>1</Unit><Row>2</Row><Column>3</Column></PretreatmentInstruction>" +
                "</SamplerPretreatment>").PretreatmentInstruction.First();
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.Create<Control>("PTPosIncrement", increment, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                var column = Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorColumn");
                // The column editor must show the instruction's column, 3.
                Assert.Equal(3, System.Convert.ToInt32(column.Value, CultureInfo.InvariantCulture));
                // Row is set to -4, so the editor has to store a negative increment on the
                // instruction.
                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorRow").Value = -4;
            }

            Assert.Equal(-4, increment.Row);
        }
    }
}
