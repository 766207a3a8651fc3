/*
 * Loads pump method editors into a shown form, changes one value as a user would and checks the
 * result in the method data. The method UI takes configuration and method XML and gives method XML
 * back. The time table editor is built around one timetable entry and a grid and writes into that
 * entry directly.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace PumpDriver.Tests
{
    public class MethodTests
    {
        /// <summary>
        /// The method UI shows the method's flow and pressure limit and hands the edited flow back
        /// in the method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditsBackAsMethodXml()
        {
            PumpConfigBO configBO = Driver.CreateConfigBO("unused", "DE00000303");
            PumpMethodBO methodBO = Driver.CreateMethodBO(configBO);
            // These values differ from the defaults, so the checks show that the UI read them from
            // the method XML.
            methodBO.Method.Flow = 1.5;
            methodBO.Method.HighPressureLimit = 300;
            var ui = Driver.Create<Control>("MethodUI");
            string xml;
            using (var form = new Form())
            {
                form.Controls.Add(ui);
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)ui).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                // Processing pending messages after Show lets the control load its values before
                // they are read.
                Application.DoEvents();

                var flow = Driver.Find<TallalorNumericEditor>(ui, "ultraNumericEditorFlow");
                Assert.Equal(1.5, Convert.ToDouble(flow.Value));
                Assert.Equal(300, Convert.ToDouble(Driver.Find<TallalorNumericEditor>(ui, "ultraNumericEditorPressureMax").Value));
                // Only the flow changes, so the pressure limit must come back as 300.
                flow.Value = 2.25;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
            }

            // A fresh method BO on the same configuration reads only what GetMethodSettings
            // produced.
            PumpMethodBO edited = Driver.CreateMethodBO(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(2.25, edited.Method.Flow);
            Assert.Equal(300, edited.Method.HighPressureLimit);
        }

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
                // The entry and the grid go to the editor's constructor, which Activator selects
                // from their types.
                var editor = Driver.Create<Control>("TTFlow", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorFlow").Value = 0.75;
            }

            // This is checked after the form is disposed, with no OK step, so setting the editor's
            // value must itself write the entry's flow.
            Assert.Equal(0.75, entry.Flow);
        }
    }
}
