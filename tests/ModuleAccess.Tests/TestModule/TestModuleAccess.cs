using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace ModuleAccess.Tests.TestModule
{
    /// <summary>
    /// Module access of the test module, built as the module access parts build theirs: method
    /// to firmware and back through the FWInstructionBuilder rules, the lamp as the module's
    /// ready condition, an intensity test as its diagnostic.
    /// </summary>
    public sealed class TestModuleAccess : ModuleAccess<TestConfigBO, TestMethodBO, TestStatusBO, TestDeviceSettingsBO, TestCommandBO, TestDeviceCapability, EmptyLCDiagBaseBO<TestConfigBO, TestConfig>, TestMethod>
    {
        /// <summary>
        /// Rules of the test module: FLOW and LAMP are simple instructions, the stop and post
        /// times come from the common complex instructions of the LC drivers.
        /// </summary>
        public const string Method2FW = @"<?xml version=""1.0"" encoding=""utf-8""?>
<MethodFirmwareCommands>
  <SimpleInstruction>
    <Instruction>FLOW</Instruction>
    <Parameter>Flow</Parameter>
  </SimpleInstruction>
  <SimpleInstruction>
    <Instruction>LAMP</Instruction>
    <Parameter>LampOn</Parameter>
  </SimpleInstruction>
  <ComplexInstruction>
    <AssemblyName>Agilent.LCDrivers.dll</AssemblyName>
    <ClassName>Agilent.LCDrivers.Common.ModuleAccess.StopTimeInstruction</ClassName>
  </ComplexInstruction>
  <ComplexInstruction>
    <AssemblyName>Agilent.LCDrivers.dll</AssemblyName>
    <ClassName>Agilent.LCDrivers.Common.ModuleAccess.PostTimeInstruction</ClassName>
  </ComplexInstruction>
</MethodFirmwareCommands>";

        public TestModuleAccess(AgilentLCDevDrv lcDevDrv, ILCConfiguration config) : base(lcDevDrv, config) { }

        protected override IList<string> RequiredCUs
        {
            get { return new List<string> { "MO", "RAWD" }; }
        }

        public override void GetSystemReady()
        {
            Send("LAMP 1");
        }

        public override void GetSystemStandby()
        {
            Send("LAMP 0");
        }

        public override void InitPreviewRun()
        {
        }

        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
        }

        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            deviceSettings = null;
            return false;
        }

        protected override List<string> CreateFWMethodCommands(ILCMethod method)
        {
            var commands = new List<string>();
            var builder = new FWInstructionBuilder<TestMethod>(this, Method2FW);
            if (!builder.MethodToFirmware((TestMethod)method, (TestMethod)DeviceMethod, IsNextMethodDownloadForced, commands))
            {
                throw new System.Exception("FWInstructionBuilder.MethodToFirmware() failed");
            }
            return commands;
        }

        protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
        {
            var builder = new FWInstructionBuilder<TestMethod>(this, Method2FW);
            if (!builder.FirmwareToMethod((TestMethod)method, methodCmds))
            {
                throw new System.Exception("FWInstructionBuilder.FirmwareToMethod() failed");
            }
        }

        protected override string GetProtocolErrorText()
        {
            return "Protocol error";
        }

        protected override string GetConfigurationChangedText()
        {
            return "Configuration changed";
        }

        protected override LCDiagnosticDataIntensityTestContainer GetIntensityTestContainer()
        {
            return new TestIntensityTest((ConfigBaseType)DeviceConfig);
        }

        /// <summary>
        /// As the detectors do it: when the test instruction is completed, the buffer is fetched
        /// with the next step and evaluated.
        /// </summary>
        protected override void ProvideIntensityTest(LCEventData e)
        {
            if (Diagnostic.CurrentDiagnostic.IsCurrentStep == 0 && e.CodeNumber == (int)LC1100Codes.CommandCompletedSucessfully)
            {
                LCReplyData reply = Send(Diagnostic.CurrentDiagnostic.GetNextStepCommand());
                Diagnostic.CurrentDiagnostic.AddStepResult(reply);
                DoEvaluateDiagnosticData();
            }
        }
    }

    /// <summary>
    /// Intensity test of the test module: run the test, fetch the intensity buffer, and pass when
    /// its lowest value reaches the limit.
    /// </summary>
    public sealed class TestIntensityTest : LCDiagnosticDataIntensityTestContainer
    {
        public const double LowerLimit = 1000;

        public TestIntensityTest(ConfigBaseType config) : base(config)
        {
            AddDiagnosticStep(new LCDiagnosticStep("Perform intensity test", "TEST:INT"));
            AddDiagnosticStep(new LCDiagnosticStep("Get test buffer", "DIAG:LIST \"INT\""));
        }

        protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            var reply = (LCReplyData)ExecutionList[1].ExecutionResult;
            MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)reply.AdditionalLabDeviceData).Data);
            double lowest = double.MaxValue;
            foreach (double value in MeasuredData[0].DiagData)
            {
                lowest = System.Math.Min(lowest, value);
            }
            CalculatedData.Add(lowest);
            var limits = new LCIntensityLimitType((CapabilitiesBaseType)TestService.Instance.Capabilities);
            limits.FromSerializer(new Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType { LowerLimit = LowerLimit });
            bool passed = lowest >= LowerLimit;
            AddLowestIntensityToResults(limits, lowest, passed);
            return passed;
        }
    }
}
