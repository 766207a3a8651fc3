/*
 * Checks the FlexCube business objects without a device. Each test builds objects through the
 * FlexCube helpers and edits them in code or by text replacement in their serialized XML. It then
 * reads that XML back and asserts both the properties and the XML written again. Validation is
 * checked through the errors IsMethodConsistent and Validate return, with their property paths and
 * texts. Replacements match exact fragments of the default XML: if a default changes, a
 * replacement silently does nothing and the asserts after it fail instead.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Xunit;

namespace FlexCube.Tests
{
    /// <summary>
    /// FlexCube configuration, method, status, device settings, diagnostics, capabilities and
    /// commands: XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameTheModuleAndThePumpFlows()
        {
            var capabilities = (FlexCubeDeviceCapabilities)Services.Service.Capabilities;
            // The FlexCube capability gives pump flows from 0.5 to 4 in steps of 0.5. These are
            // the same limits that the method and device settings validations report further down.
            var flexCube = (FlexCubeDeviceCapabilityType)capabilities.Find(FlexCube.ModuleType);

            Assert.Equal("FlexCube", flexCube.ModuleShortName);
            Assert.Equal(0.5, flexCube.SupportedFlexCubeCapabilities.PumpCapabilities.MinFlow);
            Assert.Equal(4, flexCube.SupportedFlexCubeCapabilities.PumpCapabilities.MaxFlow);
            Assert.Equal(0.5, flexCube.SupportedFlexCubeCapabilities.PumpCapabilities.FlowIncrements);
        }

        /// <summary>
        /// A valve head is known by its head ID: the valve descriptions give its ports and
        /// positions; a valve without its pod has no head at all.
        /// </summary>
        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            // Replace changes every occurrence of the head ID, so each head that had it gets the
            // new one. With the left pod off, only the right head remains, now with 8 positions.
            string xml = configBO.SerializeCurrentConfig()
                .Replace("<HeadID>5067-4144</HeadID>", "<HeadID>5067-4107</HeadID>")
                .Replace("<IsLeftValvePodInstalled>true</IsLeftValvePodInstalled>", "<IsLeftValvePodInstalled>false</IsLeftValvePodInstalled>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.False(configBO.Config.ValveHeadLeftSpecified);
            Assert.Equal(8, configBO.Config.ValveHeadRight.NumPositions);
            Assert.Equal(LCValveBaseEnum.Pod_9_8, configBO.Config.ValveHeadRight.GetValveType().BaseEnum);
            string written = configBO.SerializeCurrentConfig();
            Assert.Contains("<HeadID>5067-4107</HeadID>", written);
            // With no left head specified, the ValveHeadLeft element is left out of the written
            // XML altogether.
            Assert.DoesNotContain("<ValveHeadLeft>", written);
        }

        /// <summary>
        /// A head ID the descriptions do not know stands for the generic valve, whose ports,
        /// positions and pressure the configuration carries itself.
        /// </summary>
        [Fact]
        public void AnUnknownHeadIsAGenericValveWithItsOwnGeometry()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();

            // 12 comes back as the port count and 6 as the position count, and the generic valve
            // writes its positions into the XML as GenericValveNumPositions.
            configBO.Config.ValveHeadLeft.AdaptValveHeadInformation(12, 6, 400, "UNKNOWN");

            Assert.True(configBO.Config.ValveHeadLeft.IsGenericValve);
            Assert.Equal(6, configBO.Config.ValveHeadLeft.NumPositions);
            Assert.Equal(12, configBO.Config.ValveHeadLeft.GetValveType().Ports);
            Assert.Contains("<GenericValveNumPositions>6</GenericValveNumPositions>", configBO.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            FlexCubeMethodBO methodBO = FlexCube.CreateMethodBO(FlexCube.CreateConfigBO());
            // The default method has pump flow 1. The new value 2.5 lies inside 0.5 to 4 and is 5
            // steps of 0.5, so the method stays consistent.
            string xml = methodBO.SerializeCurrentMethod().Replace("<Pump><Flow>1</Flow>", "<Pump><Flow>2.5</Flow>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.Pump.Flow);
            Assert.Contains("<Flow>2.5</Flow>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            // 5 exceeds the maximum of 4, giving exactly one error whose path joins Pump and Flow
            // with an underscore.
            methodBO.Method.Pump.Flow = 5;
            BOValidationError error = methodBO.IsMethodConsistent(methodBO.Method).Single();
            Assert.Equal("Pump_Flow", error.PropertyPath);
            Assert.Contains("0.5 to 4", error.Text);
        }

        [Fact]
        public void TimetableEntriesAreWrittenReadAndChecked()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            FlexCubeMethodBO methodBO = FlexCube.CreateMethodBO(configBO);
            var pump = (PumpForTime)methodBO.Method.Timetable.CreateInstruction(typeof(PumpForTime));
            pump.Time = 1;
            // An on time of 30 is valid; it is set to 0 further down to make the timetable
            // inconsistent.
            pump.PumpOnTime = 30;
            pump.SolventChannelB = TTSolventChannelEnum.Position2;
            pump.SolventChannelBSpecified = true;
            methodBO.Method.Timetable.TimetableEntry.Add(pump);
            var valve = (ChangePositionValveLeft)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePositionValveLeft));
            valve.Time = 2;
            valve.PositionSwitchMode = SwitchPositionEnum.IncreasePos;
            methodBO.Method.Timetable.TimetableEntry.Add(valve);

            FlexCubeMethodBO readBack = FlexCube.CreateMethodBO(configBO);
            // Reads the serialized method into a fresh method object, so the asserts see only what
            // went through the XML. Entries come back in the order they were added.
            readBack.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            var readPump = (PumpForTime)readBack.Method.Timetable.TimetableEntry[0];
            Assert.Equal(30, readPump.PumpOnTime);
            Assert.Equal(TTSolventChannelEnum.Position2, readPump.SolventChannelB);
            Assert.Equal(SwitchPositionEnum.IncreasePos, ((ChangePositionValveLeft)readBack.Method.Timetable.TimetableEntry[1]).PositionSwitchMode);
            Assert.Empty(readBack.IsMethodConsistent(readBack.Method));

            readPump.PumpOnTime = 0;
            // The error path of a timetable field joins Timetable, TimetableEntry and the field
            // name, without the entry's index.
            Assert.Contains(readBack.IsMethodConsistent(readBack.Method), e => e.PropertyPath == "Timetable_TimetableEntry_PumpOnTime");
        }

        /// <summary>
        /// The timetable offers the pump steps only with pump and solvent selection valve and a
        /// valve step only for a valve that has its head.
        /// </summary>
        [Fact]
        public void TimetableFunctionsFollowTheInstalledAssemblies()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            configBO.Config.IsRightValvePodInstalled = false;
            configBO.Config.IsSolventSelectionValveInstalled = false;
            FlexCubeMethodBO methodBO = FlexCube.CreateMethodBO(configBO);

            // With the right pod and solvent selection valve off, only the left valve step is left
            // among the pump and valve steps, hence Single.
            List<TimetableFunctionMapping> functions = methodBO.Method.Timetable.GetFunctionMappings();

            Assert.Equal(typeof(ChangePositionValveLeft), Assert.Single(functions).FunctionType);
        }

        /// <summary>
        /// A method made for a 2 position head meets a configuration with an 8 position head: the
        /// position descriptions no longer fit, and the method is adapted to 8 of them.
        /// </summary>
        [Fact]
        public void MethodIsAdaptedToANewValveHead()
        {
            FlexCubeMethodBO methodBO = FlexCube.CreateMethodBO(FlexCube.CreateConfigBO());
            FlexCubeConfigBO changed = FlexCube.CreateConfigBO();
            changed.Config.ValveHeadRight.AdaptValveHeadInformation("5067-4107");
            var inconsistencies = new List<BOValidationError>();

            // The method still holds 2 position descriptions per valve from the default
            // configuration, while the new right head has 8.
            ResolutionEnum resolution = methodBO.Method.UpdateConfigurationAndResolve(changed.Config, inconsistencies);

            Assert.Equal(ResolutionEnum.AutomaticallyResolvable, resolution);
            // The adaptation is reported under the right valve's PositionDescription. The left
            // valve, whose head is unchanged, keeps its 2 descriptions.
            Assert.Contains(inconsistencies, e => e.Name == "ValveRight_PositionDescription");
            Assert.Equal(8, methodBO.Method.ValveRight.PositionDescription.Count);
            Assert.Equal(2, methodBO.Method.ValveLeft.PositionDescription.Count);
        }

        [Fact]
        public void StatusXmlIsReadAndWritten()
        {
            FlexCubeStatusBO statusBO = FlexCube.CreateStatusBO(FlexCube.CreateConfigBO());
            // The first replacement relies on the default pump block reading state Off and flow 0
            // side by side; the second on the left valve starting unlocked with an empty locking
            // device name.
            string xml = statusBO.SerializeCurrentStatus()
                .Replace("<State>Off</State><Flow>0</Flow>", "<State>Busy</State><Flow>0.25</Flow>")
                .Replace("<ValveLeft><LockState><LockingDeviceName /><LockState>Unlocked</LockState>", "<ValveLeft><LockState><LockingDeviceName>G4226A:DE1</LockingDeviceName><LockState>Locked</LockState>");

            statusBO.DeserializeCurrentStatus(xml);

            Assert.Equal(FlexCubeStatusPumpStateEnum.Busy, statusBO.Status.Pump.State);
            // Flow 0.25 in the status XML is shown as 250 in the display unit, a factor of 1000,
            // compared to 6 decimal places.
            Assert.Equal(250, statusBO.Status.Pump.Flow_DisplayValue, 6);
            Assert.Equal(UnitHelper.GetUnitString(UnitEnum.Flow_mul_min), statusBO.Status.Pump.Flow_Unit);
            Assert.Equal(FlexCubeStatusLockStateEnum.Locked, statusBO.Status.ValveLeft.LockState.LockState);
            Assert.Equal("G4226A:DE1", statusBO.Status.ValveLeft.LockState.LockingDeviceName);
            Assert.Contains("<State>Busy</State>", statusBO.SerializeCurrentStatus());
        }

        /// <summary>
        /// The pump of the device settings runs only at a flow the pump supports, in whole steps
        /// of its flow increment.
        /// </summary>
        [Fact]
        public void DeviceSettingsXmlIsReadWrittenAndThePumpFlowChecked()
        {
            FlexCubeDeviceSettingsBO settingsBO = FlexCube.CreateDeviceSettingsBO(FlexCube.CreateConfigBO());
            string xml = settingsBO.SerializeCurrentSettings().Replace("<LightOn>false</LightOn>", "<LightOn>true</LightOn>");

            settingsBO.DeserializeCurrentSettings(xml);

            var settings = (FlexCubeDeviceSettings)settingsBO.DeviceSettings;
            Assert.True(settings.LightOn);
            Assert.Contains("<LightOn>true</LightOn>", settingsBO.SerializeCurrentSettings());
            // 1.5 is 3 steps of 0.5 and passes. 1.25 is 2.5 steps and fails only the multiple
            // check. 5 is a whole multiple and fails only the range check, so each failing value
            // gives a single error.
            settings.Pump.Flow = 1.5;
            Assert.Empty(settings.Pump.Validate());
            settings.Pump.Flow = 1.25;
            Assert.Contains("multiple of 0.5", Assert.Single(settings.Pump.Validate()).Text);
            settings.Pump.Flow = 5;
            Assert.Contains("not within 0.5 to 4", Assert.Single(settings.Pump.Validate()).Text);
        }

        /// <summary>
        /// Turning on auto-initialize after the pump run was chosen lets the run block go to the
        /// device settings.
        /// </summary>
        [Fact]
        public void AutoInitializeTurnedOnLetsTheChosenPumpRunBeWritten()
        {
            FlexCubeDeviceSettingsBO settingsBO = FlexCube.CreateDeviceSettingsBO(FlexCube.CreateConfigBO());
            var pump = ((FlexCubeDeviceSettings)settingsBO.DeviceSettings).Pump;
            pump.AutoInitialize = false;
            pump.PumpSwitchState = PumpSwitchStateEnum.On;
            pump.Execution = PumpExecutionEnum.PumOnForTime;
            // Order matters here: state and execution are chosen while auto-initialize is off, and
            // switching it on afterwards is the step the assert ties to the timed run becoming
            // specified.
            pump.AutoInitialize = true;

            Assert.True(pump.PumpOnForTimeSpecified);
        }

        /// <summary>
        /// A valve description without an icon key shows the default image.
        /// </summary>
        [Fact]
        public void AValveWithoutAnIconKeyShowsTheDefaultImage()
        {
            // Record.Exception returns null when reading ValveImage throws nothing, so the assert
            // fails only on an exception.
            Assert.Null(Record.Exception(() => new LCValveDescriptionBaseType().ValveImage));
        }

        [Fact]
        public void DiagnosticsXmlIsReadAndWritten()
        {
            FlexCubeDiagBO diagBO = FlexCube.CreateDiagBO(FlexCube.CreateConfigBO());
            diagBO.Diag.RunStart.ValveLeft.Position = 2;
            diagBO.Diag.RunStart.Pump.Flow = 1.5;
            // NotifyRunStart marks the run-start snapshot as specified. No stop is notified, so
            // RunStop stays unspecified after the round trip.
            diagBO.Diag.NotifyRunStart();
            string xml = diagBO.SerializeCurrentDiag();

            FlexCubeDiagBO readBack = FlexCube.CreateDiagBO(FlexCube.CreateConfigBO());
            readBack.DeserializeCurrentDiag(xml);

            Assert.True(readBack.Diag.RunStartSpecified);
            Assert.False(readBack.Diag.RunStopSpecified);
            Assert.Equal(2, readBack.Diag.RunStart.ValveLeft.Position);
            Assert.Equal(1.5, readBack.Diag.RunStart.Pump.Flow);
        }

        [Fact]
        public void CommandXmlIsReadAndWritten()
        {
            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            FlexCubeCommandBO commandBO = FlexCube.CreateCommandBO(configBO);
            var pumpOn = new FlexCubeCommand_PumpOnForVolume(configBO.Config) { Volume = 0.25, Flow = 2, FlowSpecified = true };

            // Serialize followed by Deserialize returns an object of the same command class, which
            // is cast back here.
            var read = (FlexCubeCommand_PumpOnForVolume)commandBO.Deserialize(commandBO.Serialize(pumpOn));

            Assert.Equal(0.25, read.Volume);
            Assert.Equal(2, read.Flow);
            var switchPump = (FlexCubeCommand_SwitchPump)commandBO.Deserialize(
                "<CommandBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"FlexCubeCommand_SwitchPump\" schemaVersion=\"1.0.0\"><State>true</State></CommandBaseType>");
            Assert.True(switchPump.State);
        }

        /// <summary>
        /// A pump step goes to the firmware as flow and the codes of the two solvent channels, -1
        /// for a channel left to the method; the firmware text gives the step back.
        /// </summary>
        [Fact]
        public void PumpStepsGoToTheFirmwareWithTheirSolventChannels()
        {
            FlexCubeMethodBO methodBO = FlexCube.CreateMethodBO(FlexCube.CreateConfigBO());
            var pump = (PumpForVolume)methodBO.Method.Timetable.CreateInstruction(typeof(PumpForVolume));
            pump.Flow = 1.5;
            pump.FlowSpecified = true;
            pump.SolventChannelA = TTSolventChannelEnum.Position2;
            pump.SolventChannelASpecified = true;
            pump.SolventChannelBSpecified = false;

            // Flow 1.5, then channel A's Position2 as code 1, then the unspecified channel B as
            // -1, joined by commas.
            Assert.Equal("1.5,1,-1", Helper.TTPumpForHelper.GetPumpInstruction(pump));

            var read = (PumpForVolume)methodBO.Method.Timetable.CreateInstruction(typeof(PumpForVolume));
            // From these fields flow comes back unspecified, and codes 0 and 1 set channels A and
            // B to Position1 and Position2, both marked specified.
            Helper.TTPumpForHelper.SetITTPumpForData(new[] { "", "", "0", "0", "1" }, read);
            Assert.False(read.FlowSpecified);
            Assert.Equal(TTSolventChannelEnum.Position1, read.SolventChannelA);
            Assert.Equal(TTSolventChannelEnum.Position2, read.SolventChannelB);
            Assert.True(read.SolventChannelASpecified && read.SolventChannelBSpecified);
        }
    }
}
