/*
 * Checks that two step editors of the method UI write a value typed into their numeric editor back
 * into the step object they were created with: an apply-pressure instruction of the injection
 * program and a change-voltage timetable entry. Show creates the editor by class name with the
 * entry and a grid, puts both on a form, and pumps messages so the editor has loaded before the
 * test touches its controls.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace CEDrivers.Tests
{
    /// <summary>
    /// The method UI's step editors, as its program and time table grids create them for the
    /// selected row.
    /// </summary>
    public class MethodTests
    {
        private static Control Show(Form form, string editorClass, object entry)
        {
            // The editor is created with a grid as its second argument, so a fresh grid is put on
            // the form first.
            var grid = new UltraGrid();
            form.Controls.Add(grid);
            var editor = Driver.Create<Control>(editorClass, entry, grid);
            form.Controls.Add(editor);
            form.Show();
            // Processes pending window messages so that the shown controls finish loading.
            Application.DoEvents();
            return editor;
        }

        /// <summary>The pressure step of the injection program edits its pressure in the configured unit (bar shown as mbar).</summary>
        [Fact]
        public void InjectionPressureStepEditorEditsItsInstruction()
        {
            CEMethodBO methodBO = Driver.CreateMethodBO(Driver.CreateConfigBO("unused", "DE64700104"));
            var step = (ProgramInstructionApplyPressureType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
            methodBO.Method.InjectionProgram.ProgramInstructions.Add(step);
            using (var form = new Form())
            {
                Control editor = Show(form, "INJPressure", step);
                Driver.Find<TallalorNumericEditor>(editor, "tallalorNumericEditorPressure").Value = 35.0;
            }

            // Asserted after the form is disposed, which shows the editor had already written the
            // value into the step.
            Assert.Equal(35.0, step.Pressure);
        }

        [Fact]
        public void VoltageTimeTableEditorEditsItsEntry()
        {
            CEMethodBO methodBO = Driver.CreateMethodBO(Driver.CreateConfigBO("unused", "DE64700104"));
            var entry = (ChangeVoltageType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeVoltageType));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            {
                Control editor = Show(form, "TTVoltage", entry);
                Driver.Find<TallalorNumericEditor>(editor, "tallalorNumericEditorVoltage").Value = 17.5;
            }

            // The voltage lands in the entry's nested Voltage object, not directly on the entry.
            Assert.Equal(17.5, entry.Voltage.VoltageValue);
        }
    }
}
