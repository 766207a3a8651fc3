/*
 * Builds a MethodAutomationEngine in Process mode over two method objects of one configuration.
 * The engine reads item values from readBO's method and writes set values into writeBO's method.
 * The test reads the InjectionProgram collection item, checks its ApplyVoltage entry, changes the
 * Voltage and writes the collection back.
 */
using System.Linq;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Xunit;

namespace CE.Tests
{
    /// <summary>
    /// The CE method items the automation engine reads from the capabilities' driver item document.
    /// </summary>
    public class DriverItemTests
    {
        [Fact]
        public void InjectionProgramIsReadAndWrittenThroughTheAutomationEngine()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO readBO = CE.CreateMethodBO(configBO);
            CEMethodBO writeBO = CE.CreateMethodBO(configBO);
            var voltage = (ProgramInstructionApplyVoltageType)readBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
            voltage.Voltage = 10;
            readBO.Method.InjectionProgram.ProgramInstructions.Add(voltage);
            // Keeping read and write methods separate lets the last assertions see only what
            // SetWriteCacheValues stored.
            var engine = new MethodAutomationEngine(configBO.Config, readBO.Method, writeBO.Method, AutomationEngineMode.Process, readBO);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            engine.GetCurrentValues(new[] { "InjectionProgram" }, out values, out results);

            Assert.Equal(AutomationItemResultEnum.Ok, results[0].Enum);
            var entry = (IAutomationItemValueCollection)Assert.Single(((IAutomationItemValueCollection)values[0]).Entries);
            Assert.Equal("ApplyVoltage", entry.ID);
            var value = (IAutomationItemValueDouble)entry.Entries.Single(e => e.ID == "Voltage");
            Assert.Equal(10, value.Value);

            value.Value = -15;
            // The collection value edited in place is written back as a whole. writeBO's injection
            // program is then expected to hold a single ApplyVoltage with -15.
            Assert.True(engine.SetWriteCacheValues(new[] { values[0] }, AutomationItemResultEnum.InvalidValue, out results));

            var written = Assert.IsType<ProgramInstructionApplyVoltageType>(Assert.Single(writeBO.Method.InjectionProgram.ProgramInstructions));
            Assert.Equal(-15, written.Voltage);
        }
    }
}
