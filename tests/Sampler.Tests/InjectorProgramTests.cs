/*
 * Checks the sampler's injector program business object without a device. An XML template holds a
 * draw, a wait and an inject step and is filled with a volume and a wait time. The tests then
 * deserialize it and either round-trip it through a second object or check it for consistency.
 * Every business object is built from one shared configuration, so the instruction limits come
 * from that configuration.
 */
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;

namespace Sampler.Tests
{
    /// <summary>The sampler's injector program (pretreatment): its XML, its instructions and their limits.</summary>
    public class InjectorProgramTests
    {
        /// <summary>
        /// Format template where {0} is the draw volume and {1} the wait time. Callers fill it with
        /// InvariantCulture, so 1.5 is always written with a dot, whatever the machine's culture.
        /// </summary>
        private const string Program =
            "<SamplerPretreatment xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" schemaVersion=\"1.0.2\" ModuleType=\"G1313A\">" +
            "<PretreatmentInstruction xsi:type=\"InstructionDraw\"><Volume><VolumeMode>Vol_Specified</VolumeMode><VolumeValue>{0}</VolumeValue></Volume>" +
            "<Speed><SpeedMode>Speed_Default</SpeedMode></Speed><Source>Source_ActPos</Source><Offset><OffsetMode>Offset_Default</OffsetMode></Offset></PretreatmentInstruction>" +
            "<PretreatmentInstruction xsi:type=\"InstructionWait\"><WaitTime>{1}</WaitTime></PretreatmentInstruction>" +
            "<PretreatmentInstruction xsi:type=\"InstructionInject\" />" +
            "</SamplerPretreatment>";

        private readonly SamplerConfigBO m_configBO = SamplerServices.CreateConfigBO();

        private IGenericLCPretreatmentBO CreateBO()
        {
            // Casts the shared service to the pretreatment service. Each call returns a new
            // business object bound to m_configBO's configuration, which gives the round-trip test
            // two independent objects.
            return ((IPretreatmentBOService)Services.Service).Create(m_configBO.Config);
        }

        [Fact]
        public void ProgramKeepsItsInstructions()
        {
            IGenericLCPretreatmentBO programBO = CreateBO();
            programBO.DeserializeCurrentPretreatment(string.Format(System.Globalization.CultureInfo.InvariantCulture, Program, 5, 1.5));

            IGenericLCPretreatmentBO copy = CreateBO();
            // Round trip: the copy is filled only from the first object's serialized XML, so
            // anything the serialization drops fails the asserts below.
            copy.DeserializeCurrentPretreatment(programBO.SerializeCurrentPretreatment());

            var instructions = ((SamplerPretreatment)copy.Pretreatment).PretreatmentInstruction.ToList();
            Assert.Equal(new[] { typeof(InstructionDraw), typeof(InstructionWait), typeof(InstructionInject) }, instructions.Select(i => i.GetType()));
            Assert.Equal(5.0, ((InstructionDraw)instructions[0]).Volume.VolumeValue);
            Assert.Equal(VolumeModeEnum.Vol_Specified, ((InstructionDraw)instructions[0]).Volume.VolumeMode);
            Assert.Equal(1.5, ((InstructionWait)instructions[1]).WaitTime);
            // An empty list means no instruction breaks its limits; volume 5 and wait 1.5 both lie
            // inside them.
            Assert.Empty(copy.IsPretreatmentConsistent(copy.Pretreatment));
        }

        [Fact]
        public void ValuesOutsideTheInstructionLimitsAreReported()
        {
            IGenericLCPretreatmentBO programBO = CreateBO();
            // Volume 500 is above the draw instruction's limit while wait 1.5 stays valid, so only
            // the volume may be reported.
            programBO.DeserializeCurrentPretreatment(string.Format(System.Globalization.CultureInfo.InvariantCulture, Program, 500, 1.5));

            var errors = programBO.IsPretreatmentConsistent(programBO.Pretreatment);

            Assert.NotEmpty(errors);
            // Every error names VolumeValue, which shows the valid wait time raised none, and one
            // error text must quote the offending 500.
            Assert.All(errors, e => Assert.Equal("VolumeValue", e.Name));
            Assert.Contains(errors, e => e.Text.Contains("500"));
        }
    }
}
