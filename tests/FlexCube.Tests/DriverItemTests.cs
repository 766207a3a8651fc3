/*
 * Builds a method with a single pump-for-time timetable step and reads the timetable through the
 * method automation engine, checking the driver items it yields. It then edits one item and writes
 * the collection back. The engine reads from one method business object and writes into a second
 * one built on the same configuration. The read side therefore stays untouched, and the written
 * method holds only what came through the engine.
 */
using System.Linq;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Xunit;

namespace FlexCube.Tests
{
    /// <summary>
    /// The FlexCube method items the automation engine reads from the capabilities' driver item
    /// document.
    /// </summary>
    public class DriverItemTests
    {
        [Fact]
        public void PumpStepsOfTheTimetableAreReadAndWrittenThroughTheAutomationEngine()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            FlexCubeMethodBO readBO = FlexCube.CreateMethodBO(configBO);
            FlexCubeMethodBO writeBO = FlexCube.CreateMethodBO(configBO);
            // The instruction is created by the timetable itself but only becomes an entry when it
            // is added to TimetableEntry further down.
            var pump = (PumpForTime)readBO.Method.Timetable.CreateInstruction(typeof(PumpForTime));
            pump.Time = 1;
            pump.PumpOnTime = 30;
            pump.SolventChannelA = TTSolventChannelEnum.Position2;
            // Channel A is flagged as specified and channel B as not, which is why the read-out
            // below carries a PumpOnSolventChannelA item and no PumpOnSolventChannelB item.
            pump.SolventChannelASpecified = true;
            pump.SolventChannelBSpecified = false;
            readBO.Method.Timetable.TimetableEntry.Add(pump);
            var engine = new MethodAutomationEngine(configBO.Config, readBO.Method, writeBO.Method, AutomationEngineMode.Process, readBO);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            // The value and result arrays run parallel to the requested IDs, so values[0] and
            // results[0] both belong to "Timetable".
            engine.GetCurrentValues(new[] { "Timetable" }, out values, out results);

            Assert.Equal(AutomationItemResultEnum.Ok, results[0].Enum);
            var entry = (IAutomationItemValueCollection)Assert.Single(((IAutomationItemValueCollection)values[0]).Entries);
            Assert.Equal("Pump_PumpOnForTime", entry.ID);
            Assert.Equal(30, ((IAutomationItemValueInt)entry.Entries.Single(e => e.ID == "PumpOnTime")).Value);
            Assert.Equal("Position2", ((IAutomationItemValueString)entry.Entries.Single(e => e.ID == "PumpOnSolventChannelA")).Value);
            Assert.DoesNotContain(entry.Entries, e => e.ID == "PumpOnSolventChannelB");

            ((IAutomationItemValueInt)entry.Entries.Single(e => e.ID == "PumpOnTime")).Value = 45;
            // The whole edited value collection goes back in one call. The written method must
            // then hold exactly one PumpForTime step with the new on time 45 and channel A carried
            // over as Position2.
            Assert.True(engine.SetWriteCacheValues(new[] { values[0] }, AutomationItemResultEnum.InvalidValue, out results));

            var written = Assert.IsType<PumpForTime>(Assert.Single(writeBO.Method.Timetable.TimetableEntry));
            Assert.Equal(45, written.PumpOnTime);
            Assert.Equal(TTSolventChannelEnum.Position2, written.SolventChannelA);
        }
    }
}
