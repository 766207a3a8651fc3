using System;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace PumpDriver.Tests
{
    public class MethodTests
    {
        /// <summary>
        /// The time table editor of a flow change edits its row's entry.
        /// </summary>
        [Fact]
        public void FlowTimeTableEditorEditsItsEntry()
        {
            PumpMethodBO methodBO = Driver.CreateMethodBO(Driver.CreateConfigBO("unused", "DE00000304"));
            var entry = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.Create<Control>("TTFlow", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorFlow").Value = 0.75;
            }

            Assert.Equal(0.75, entry.Flow);
        }
    }
}
