/*
 * Defines a minimal injector program, TestPretreatment, whose entries are TestDraw items that each
 * hold one volume, and the rules class that turns a draw into "DRAW <volume>" and back.
 * FWPretreatmentInstructionBuilder finds the rules class through the assembly and class names in
 * an XML document. It converts a program into firmware commands and the commands back into a
 * program. The test runs that round trip with two draws and checks both the command list and the
 * volumes read back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ModuleAccess.Tests
{
    /// <summary>
    /// Injector program of a test sampler: a list of draw instructions.
    /// </summary>
    public sealed class TestPretreatment : PretreatmentBaseType
    {
        /// <summary>
        /// Passes null as the first base argument; this constructor builds one of the limit or
        /// default programs, as chosen by type.
        /// </summary>
        public TestPretreatment(DataType type) : base(null, type) { }

        /// <summary>
        /// Builds the working program, linked to its lower and upper limits, its full default and
        /// its default.
        /// </summary>
        public TestPretreatment(TestPretreatment lower, TestPretreatment upper, TestPretreatment fullDefault, TestPretreatment defaultData)
            : base(null, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// A program with its limits and its full default, which holds one draw of 1 ul.
        /// </summary>
        public static TestPretreatment Create()
        {
            // Only the full default gets an entry, a single 1.0 draw; the working program starts
            // with no entries.
            var fullDefault = new TestPretreatment(DataType.FullDefault);
            fullDefault.PretreatmentInstruction.Add(new TestDraw(fullDefault, DataType.FullDefault) { Volume = 1.0 });
            return new TestPretreatment(new TestPretreatment(DataType.LowerLimit), new TestPretreatment(DataType.UpperLimit), fullDefault, new TestPretreatment(DataType.Default));
        }

        /// <summary>
        /// No function mappings; every conversion goes through TestPretreatmentInstructions.
        /// </summary>
        public override List<PretreatmentFunctionMapping> GetFunctionMappings() { return new List<PretreatmentFunctionMapping>(); }

        protected override object CreateSerializerObject() { return new Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentBaseType(); }

        /// <summary>
        /// Both overloads ignore the requested type and always create a TestDraw, the only
        /// instruction kind this program has.
        /// </summary>
        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, DataType type)
        {
            return new TestDraw(root, type);
        }

        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, PretreatmentInstrBaseType lower, PretreatmentInstrBaseType upper, PretreatmentInstrBaseType fullDefault, PretreatmentInstrBaseType defaultData)
        {
            return new TestDraw(root, lower, upper, fullDefault, defaultData);
        }
    }

    public sealed class TestDraw : PretreatmentInstrBaseType
    {
        public TestDraw(PretreatmentBaseType root, DataType type) : base(root, type) { }

        public TestDraw(PretreatmentBaseType root, PretreatmentInstrBaseType lower, PretreatmentInstrBaseType upper, PretreatmentInstrBaseType fullDefault, PretreatmentInstrBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public double Volume { get; set; }

        /// <summary>
        /// The base copy runs first, then Volume; src must be a TestDraw or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Volume = ((TestDraw)src).Volume;
        }

        /// <summary>
        /// The invariant culture keeps 2.5 as "2.5" in every locale, never "2,5".
        /// </summary>
        protected override string GetParameter() { return Volume.ToString(CultureInfo.InvariantCulture); }

        protected override object CreateSerializerObject() { return null; }
    }

    /// <summary>
    /// The pretreatment rules of the test sampler, loaded by the builder from this assembly.
    /// </summary>
    public sealed class TestPretreatmentInstructions : PretreatmentInstructionsBase<TestPretreatment>
    {
        /// <summary>
        /// Formats a draw as "DRAW " plus its volume in the invariant culture, so 5.0 gives "DRAW
        /// 5" and 2.5 gives "DRAW 2.5".
        /// </summary>
        public override string GetInstruction(PretreatmentInstrBaseType pretreatmentInstruction)
        {
            return "DRAW " + ((TestDraw)pretreatmentInstruction).Volume.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Any command that does not begin with "DRAW ", such as the builder's own sequence header,
        /// gives null, and the mapping flag is always false.
        /// </summary>
        public override PretreatmentInstrBaseType GetPretreatmenrInstr(string command, PretreatmentBaseType pretreatment, out bool firmwareToPretreatMappingModified)
        {
            firmwareToPretreatMappingModified = false;
            if (!command.StartsWith("DRAW ", StringComparison.Ordinal))
            {
                return null;
            }
            // The new entry comes from GetDefaultEntry for TestDraw and is tied to the given
            // program.
            var draw = (TestDraw)GetDefaultEntry(typeof(TestDraw), pretreatment);
            // Substring(5) drops "DRAW ", so "DRAW 2.5" gives 2.5; text that is not a number makes
            // double.Parse throw FormatException.
            draw.Volume = double.Parse(command.Substring(5), CultureInfo.InvariantCulture);
            return draw;
        }
    }

    public class PretreatmentTests
    {
        /// <summary>
        /// The builder loads its rules from the class this XML names, so the assembly file and the
        /// full class name must match this test assembly.
        /// </summary>
        private const string Pretreatment2FW = @"<?xml version=""1.0"" encoding=""utf-8""?>
<MethodFirmwareCommands>
  <PretreatmentInstruction>
    <AssemblyName>ModuleAccess.Tests.dll</AssemblyName>
    <ClassName>ModuleAccess.Tests.TestPretreatmentInstructions</ClassName>
  </PretreatmentInstruction>
</MethodFirmwareCommands>";

        /// <summary>
        /// CreateInstruction reaches OnCreateInstruction, which is why the cast to TestDraw holds.
        /// </summary>
        private static TestDraw Draw(TestPretreatment pretreatment, double volume)
        {
            var draw = (TestDraw)pretreatment.CreateInstruction(typeof(TestDraw));
            draw.Volume = volume;
            return draw;
        }

        /// <summary>
        /// The program goes to the firmware as a new command sequence with one instruction per
        /// entry, and the instructions turn back into the same program.
        /// </summary>
        [Fact]
        public void PretreatmentToFirmwareAndBack()
        {
            var pretreatment = TestPretreatment.Create();
            pretreatment.PretreatmentInstruction.Add(Draw(pretreatment, 5.0));
            pretreatment.PretreatmentInstruction.Add(Draw(pretreatment, 2.5));
            var builder = new FWPretreatmentInstructionBuilder<TestPretreatment>(null, Pretreatment2FW);

            var commands = new List<string>();
            Assert.True(builder.PretreatmentToFirmware(pretreatment, commands));
            // The first command, "COSY:NEW 33,1", comes from the builder and not from the rules
            // class; then comes one DRAW per entry, in list order.
            Assert.Equal(new[] { "COSY:NEW 33,1", "DRAW 5", "DRAW 2.5" }, commands);

            // The program is filled from the commands; its list starts empty, so only the two
            // uploaded volumes are expected, not the 1.0 draw of the full default.
            var uploaded = TestPretreatment.Create();
            bool modified;
            Assert.True(builder.FirmwareToPretreatment(uploaded, commands, out modified));
            Assert.Equal(new[] { 5.0, 2.5 }, uploaded.PretreatmentInstruction.Cast<TestDraw>().Select(d => d.Volume));
        }
    }
}
