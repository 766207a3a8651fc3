using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApiInternal;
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

        /// <summary>
        /// The core's MenuRunMethod with one injection of the loaded method (12.5 µl) from vial 12:
        /// the core makes the injection source the sampler enables its active one, so the sampler
        /// injects from that vial and runs.
        /// </summary>
        [Fact]
        public void MenuRunMethodInjectsFromTheVialTheCoreNames()
        {
            lc.LoadChangedMethod("ALS1", "INJECT.M", xml => Regex.Replace(xml, "<InjectionVolume>[^<]*<", "<InjectionVolume>12.5<"));
            Assert.True(LCFixture.WaitFor(() => lc.Send("ALS1", "IVOL?").Contains("12.5")), lc.Send("ALS1", "IVOL?"));
            var states = GciDriverHost.GetActuals(lc.Driver("ALS1"), ACTUAL_TYPE.ACTUAL_RUN).Count;
            var core = new CpProxy();
            Assert.True(core.Execute("_methodinjectors = 1"));
            Assert.True(core.Execute("_AlsBottle1 = 12"));
            Assert.True(core.Execute("_NoInjActive = 0"));

            Assert.True(core.Execute("MenuRunMethod"));
            try
            {
                Assert.True(LCFixture.WaitFor(() => GciDriverHost.GetActuals(lc.Driver("ALS1"), ACTUAL_TYPE.ACTUAL_RUN).Skip(states).Contains(ACTUAL_RUN_STATE.RUN)),
                    string.Join(", ", GciDriverHost.GetActuals(lc.Driver("ALS1"), ACTUAL_TYPE.ACTUAL_RUN).Skip(states)));
                Assert.Contains("VIAL 12", lc.Send("ALS1", "VIAL?"));
            }
            finally
            {
                core.Execute("StopMethod");
                LCFixture.WaitFor(() => Convert.ToString(CommandProcessor.Main.Evaluate("_METHODON")) == "0");
            }
        }
    }
}
