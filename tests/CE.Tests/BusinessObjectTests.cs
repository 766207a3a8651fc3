/*
 * Exercises the CE business objects made by the CE helper and the Services.Service factory. Each
 * test serialises an object, edits the XML text, deserialises it, and checks both the object and
 * the rewritten XML. Most tests start from CE.CreateConfigBO, because method, status, command and
 * settings objects are built against a configuration. Method tests also call IsMethodConsistent,
 * which returns errors carrying a PropertyPath and is empty when the method passes. The edits
 * depend on exact element text in the default serialisation, such as
 * <VoltageValue>30</VoltageValue>. A Replace that matches nothing leaves the XML unchanged, and
 * the assertions that follow then fail.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Xunit;

namespace CE.Tests
{
    /// <summary>
    /// CE configuration, method, status, device settings, diagnostics, capabilities and commands:
    /// XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameTheModuleItsDocumentsAndPressureUnits()
        {
            var capabilities = (CEDeviceCapabilities)Services.Service.Capabilities;
            // Find picks the capability entry for CE.ModuleType. Both casts assume the factory
            // hands out the CE-specific capability types.
            var ce = (CEDeviceCapabilityType)capabilities.Find(CE.ModuleType);

            Assert.Equal("CE", ce.ModuleShortName);
            Assert.Equal("G7150A_METHOD_DEFAULT_XML", ce.XMLResources.MethodDefault);
            Assert.NotNull(ce.SupportedCECapabilities);

            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            // Method pressure is expressed in mbar and external pressure in bar, so the same
            // number means different pressures on the two properties.
            Assert.Equal(UnitHelper.GetUnitString(UnitEnum.Pressure_mbar), methodBO.Method.Pressure.PressureValue_Unit);
            Assert.Equal(UnitHelper.GetUnitString(UnitEnum.Pressure_bar), methodBO.Method.Pressure.PressureValueExternal_Unit);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            // Both replacements turn default values into other values, so the assertions below can
            // only pass if deserialisation really read them.
            string xml = configBO.SerializeCurrentConfig()
                .Replace("<IsExternalPressureInstalled>false</IsExternalPressureInstalled>", "<IsExternalPressureInstalled>true</IsExternalPressureInstalled>")
                .Replace("<CEMode>CE</CEMode>", "<CEMode>CEC</CEMode>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.True(configBO.Config.IsExternalPressureInstalled);
            Assert.Equal(CEModeEnum.CEC, configBO.Config.CEMode);
            Assert.Contains("<CEMode>CEC</CEMode>", configBO.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            // -12.5 checks that a negative, fractional voltage survives the round trip and still
            // passes the consistency check.
            string xml = methodBO.SerializeCurrentMethod().Replace("<VoltageValue>30</VoltageValue>", "<VoltageValue>-12.5</VoltageValue>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(-12.5, methodBO.Method.Voltage.VoltageValue);
            Assert.Contains("<VoltageValue>-12.5</VoltageValue>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            // 31 is a value the consistency check rejects, so it must report an error whose
            // PropertyPath contains VoltageValue.
            methodBO.Method.Voltage.VoltageValue = 31;
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.PropertyPath.Contains("VoltageValue"));
        }
    
        [Fact]
        public void SameInletAndOutletVialIsImplausibleUnlessTheVialIsDontCare()
        {
            CEMethodBO methodBO = CE.CreateMethodBO(CE.CreateConfigBO());
            // Identical inlet and outlet vials are flagged on OutletVial. The DontCare virtual
            // vial number is exempt, so putting it on both sides gives no error.
            methodBO.Method.InletVial.Vialnumber = 5;
            methodBO.Method.OutletVial.Vialnumber = 5;
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.PropertyPath == "OutletVial");

            methodBO.Method.InletVial.Vialnumber = WellKnownVials.VirtualVialNumber.DontCare;
            methodBO.Method.OutletVial.Vialnumber = WellKnownVials.VirtualVialNumber.DontCare;
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));
        }

        [Fact]
        public void ProgramsAndTimetableAreWrittenAndReadBack()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            CEMethod method = methodBO.Method;
            // Each program and the timetable create their own instruction type. The test then adds
            // each instruction explicitly to ProgramInstructions or TimetableEntry.
            var voltage = (ProgramInstructionApplyVoltageType)method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
            voltage.Voltage = 10;
            voltage.Duration = 0.5;
            method.InjectionProgram.ProgramInstructions.Add(voltage);
            var fill = (ProgramInstructionFillVialType)method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionFillVialType));
            fill.Vial.Vialnumber = 7;
            method.ReplenishProgram.ProgramInstructions.Add(fill);
            var change = (ChangeCurrentType)method.Timetable.CreateInstruction(typeof(ChangeCurrentType));
            change.Time = 2;
            change.Current.CurrentValue = 120;
            method.Timetable.TimetableEntry.Add(change);

            // A separate method object reads the XML, so the checks below see only what the
            // serialised text carried.
            CEMethodBO readBack = CE.CreateMethodBO(configBO);
            readBack.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            // Single also asserts that exactly one instruction came back in each list.
            var readVoltage = (ProgramInstructionApplyVoltageType)readBack.Method.InjectionProgram.ProgramInstructions.Single();
            Assert.Equal(10, readVoltage.Voltage);
            Assert.Equal(0.5, readVoltage.Duration);
            Assert.Equal(7, ((ProgramInstructionFillVialType)readBack.Method.ReplenishProgram.ProgramInstructions.Single()).Vial.Vialnumber);
            Assert.Equal(120, ((ChangeCurrentType)readBack.Method.Timetable.TimetableEntry.Single()).Current.CurrentValue);
            Assert.Empty(readBack.IsMethodConsistent(readBack.Method));
        }

        [Fact]
        public void StatusXmlIsReadWrittenAndShownInTheConfiguredPressureUnit()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            configBO.Config.PressureUnit = PressureUnitEnum.Psi;
            CEStatusBO statusBO = CE.CreateStatusBO(configBO);
            string xml = statusBO.SerializeCurrentStatus().Replace("<ExternalPressure>0</ExternalPressure>", "<ExternalPressure>2</ExternalPressure>");

            statusBO.DeserializeCurrentStatus(xml);

            Assert.Equal(2, statusBO.Status.ExternalPressure);
            // The psi unit on the configuration drives the display value: 2 bar × about 14.5 psi
            // per bar gives 29.0, compared at zero decimal places.
            Assert.Equal(29.0, statusBO.Status.ExternalPressure_DisplayValue, 0);
            Assert.Contains("<ExternalPressure>2</ExternalPressure>", statusBO.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsAndDiagnosticsXmlAreReadAndWritten()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            // The settings and diagnostics objects come from the factory's service interfaces
            // rather than the CE helper. Both are built on the same configuration.
            var settingsBO = ((IDeviceSettingsBOService)Services.Service).Create(configBO);
            string settings = settingsBO.SerializeCurrentSettings();
            Assert.Contains("<CEDeviceSettings", settings);
            settingsBO.DeserializeCurrentSettings(settings.Replace("<TurnOn>false</TurnOn>", "<TurnOn>true</TurnOn>"));
            Assert.Contains("<TurnOn>true</TurnOn>", settingsBO.SerializeCurrentSettings());

            var diagBO = ((IDiagBOService)Services.Service).Create(configBO);
            // The diagnostics are read from hand-written XML with schemaVersion 1.0.0, not from a
            // serialised default.
            diagBO.DeserializeCurrentDiag("<CEDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>true</MethodChangeExpected></CEDiag>");
            Assert.IsType<CEDiag>(diagBO.Diag);
            Assert.Contains("<MethodChangeExpected>true</MethodChangeExpected>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CommandXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CECommandBO commandBO = CE.CreateCommandBO(configBO);
            // The xsi:type attribute selects the concrete command class, so Deserialize returns a
            // CECommand_ApplyVoltage from a CommandBaseType element.
            var command = (CECommand_ApplyVoltage)commandBO.Deserialize(
                "<CommandBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"CECommand_ApplyVoltage\" schemaVersion=\"1.0.0\">" +
                "<Voltage>25</Voltage><Current>100</Current><Power>2</Power><Duration>3</Duration></CommandBaseType>");

            Assert.Equal(25, command.Voltage);
            Assert.Equal(3, command.Duration);
            Assert.Contains("<Voltage>25</Voltage>", commandBO.Serialize(command));

            // After a serialise and deserialise round trip, VialNumber 3 is accepted, but Validate
            // still reports an error named Level for the level of 5.
            var fill = (CECommand_FillVial)commandBO.Deserialize(commandBO.Serialize(new CECommand_FillVial(configBO.Config) { VialNumber = 3, Level = 5 }));
            Assert.Equal(3, fill.VialNumber);
            Assert.Contains(fill.Validate(), e => e.Name == "Level");
        }

        [Fact]
        public void UserVialsOfTheMethodAreResolvedFromTheSampleExtensions()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            var load = (ProgramInstructionLoadInletType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionLoadInletType));
            // The load instruction refers to the user vial named User2, whose vial number has to
            // be supplied by a sample extension.
            load.InletVial.Vialnumber = VialResolver.GetVirtualVialNumber("User2");
            methodBO.Method.InjectionProgram.ProgramInstructions.Add(load);
            var extensions = new CESampleExtensionBO();
            List<SampleExtensionValidationResult> results;

            // Without a User2 extension, validation fails with eInvalidArgument and names the
            // vial. An integer extension User2 = 12 removes that failure. The results list is
            // overwritten by each call and is never checked.
            SampleExtensionValidationResult missing = extensions.Validate(methodBO, new List<SampleExtensionValue>(), out results);
            SampleExtensionValidationResult given = extensions.Validate(methodBO, new List<SampleExtensionValue> { new SampleExtensionValueInt("User2", 12) }, out results);

            Assert.Equal("User vial 2", VialResolver.GetVialName(-13));
            Assert.Equal(SampleExtensionValidationResult.EValidationResult.eInvalidArgument, missing.Result);
            Assert.Contains("User vial 2", missing.ResultString);
            Assert.NotEqual(SampleExtensionValidationResult.EValidationResult.eInvalidArgument, given.Result);
        }

        [Fact]
        public void MethodOfAnEarlierSchemaVersionIsUpgraded()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            string current = methodBO.SerializeCurrentMethod();
            int start = current.IndexOf("<ConfigurationXml>");
            // Removing ConfigurationXml and lowering schemaVersion from 1.0.4 to 1.0.1 makes the
            // text look like an earlier method. The removed length runs from the opening tag to
            // the end of the closing tag: closing index + tag length − start.
            string old = current.Remove(start, current.IndexOf("</ConfigurationXml>") + "</ConfigurationXml>".Length - start)
                .Replace("schemaVersion=\"1.0.4\"", "schemaVersion=\"1.0.1\"");
            var engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();

            string resolved;
            // Resolve is expected to raise the version back to 1.0.4 and restore a
            // ConfigurationXml element. The final DeserializeCurrentMethod passes as long as the
            // resolved text reads without throwing.
            engine.Resolve(old, out resolved);

            Assert.Contains("schemaVersion=\"1.0.4\"", resolved);
            Assert.Contains("<ConfigurationXml", resolved);
            methodBO.DeserializeCurrentMethod(resolved);
        }
    }
}
