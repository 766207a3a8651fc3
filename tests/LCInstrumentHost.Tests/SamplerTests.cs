using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LCInstrumentHost.Tests
{
    [Collection("LC")]
    public class SamplerTests
    {
        /// <summary>The instructions of an injector program as its editor writes them: draw 5 µl from the vial, inject.</summary>
        private const string Instructions =
            "<PretreatmentInstruction xsi:type=\"InstructionDraw\" ObjectID=\"draw-1\"><Volume><VolumeMode>Vol_Specified</VolumeMode><VolumeValue>5</VolumeValue></Volume>" +
            "<Speed><SpeedMode>Speed_Default</SpeedMode></Speed><Source>Source_ActPos</Source><Offset><OffsetMode>Offset_Default</OffsetMode></Offset></PretreatmentInstruction>" +
            "<PretreatmentInstruction xsi:type=\"InstructionInject\" ObjectID=\"inject-1\" />";

        private readonly LCFixture lc;

        public SamplerTests(LCFixture lc)
        {
            this.lc = lc;
        }

        /// <summary>The injector program of a method loaded from disk reaches the sampler (its program list, 33).</summary>
        [Fact]
        public void InjectorProgramOfTheLoadedMethodReachesTheSampler()
        {
            var method = Path.Combine(lc.InstrumentPath, "METHODS", "INJPRG.M");
            Directory.CreateDirectory(method);
            lc.Driver("ALS1").SaveMethod(method);
            var program = Directory.GetFiles(method, "*.PretreatXML.xml").Single();
            File.WriteAllText(program, File.ReadAllText(program).Replace("</SamplerPretreatment>", Instructions + "</SamplerPretreatment>"));
            lc.Driver("ALS1").LoadMethod(method, false);
            Assert.True(LCFixture.WaitFor(() => lc.Send("ALS1", "COSY:FIRS? 33").Contains("DRAW")), lc.Send("ALS1", "COSY:FIRS? 33"));
        }
    }
}
