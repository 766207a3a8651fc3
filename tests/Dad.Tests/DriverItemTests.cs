/*
 * One engine reads from readBO.Method and writes into writeBO.Method, both built on the same
 * G1315C configuration, so a read value and a written value can be told apart. Items are named by
 * string. "SignalA_Wavelength" gives a double, and "Timetable" gives a collection of entries with
 * named child values. A changed value is passed back through SetWriteCacheValues and lands in the
 * write method.
 */
using System.Linq;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Xunit;

namespace Dad.Tests
{
    /// <summary>
    /// The method items of the detector's driver items document, read and written through the
    /// method automation engine as the driver's automation does it.
    /// </summary>
    public class DriverItemTests
    {
        [Fact]
        public void MethodItemsAndTimetableSignalsAreReadAndWritten()
        {
            DadConfigBO configBO = Bo.Config("G1315C");
            DadMethodBO readBO = Bo.Method(configBO);
            DadMethodBO writeBO = Bo.Method(configBO);
            // The signal change, at time 2 with wavelength 230, is added only to the read method,
            // so the timetable collection holds exactly one entry.
            var change = (ChangeSignal)readBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
            change.Time = 2;
            change.Signal.Wavelength = 230;
            readBO.Method.Timetable.TimetableEntry.Add(change);
            var engine = new MethodAutomationEngine(configBO.Config, readBO.Method, writeBO.Method, AutomationEngineMode.Process, readBO);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            engine.GetCurrentValues(new[] { "SignalA_Wavelength", "Timetable" }, out values, out results);

            Assert.All(results, r => Assert.Equal(AutomationItemResultEnum.Ok, r.Enum));
            var wavelength = (IAutomationItemValueDouble)values[0];
            // 254 is the default wavelength of signal A in the read method.
            Assert.Equal(254, wavelength.Value);
            var entry = (IAutomationItemValueCollection)Assert.Single(((IAutomationItemValueCollection)values[1]).Entries);
            Assert.Equal("Signal", entry.ID);
            Assert.Equal(230, ((IAutomationItemValueDouble)entry.Entries.Single(e => e.ID == "Wavelength")).Value);

            wavelength.Value = 280;
            // The same value object, edited to 280, is written; the new value must appear in
            // signal 0 of writeBO's method.
            Assert.True(engine.SetWriteCacheValues(new[] { values[0] }, AutomationItemResultEnum.InvalidValue, out results));
            Assert.Equal(280, writeBO.Method.Signals.Signal[0].Wavelength);
        }
    }
}
