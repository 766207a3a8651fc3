/*
 * Round-trips the pump business objects through their XML: most tests take the XML a BO writes,
 * edit it by plain string replacement, read it back into the same or a fresh BO, and check both
 * the typed properties and the XML written again. The method tests also run IsMethodConsistent,
 * which gives an empty list for values in range and one validation error per value out of range,
 * named by its property path. The solvent blending tests write their import files to the temp
 * folder and delete them at the end.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Xunit;

namespace Pump.Tests
{
    /// <summary>
    /// Pump configuration, method, status, device settings, diagnostics and capabilities: XML into
    /// the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        /// <summary>
        /// The capabilities come from the factory and are looked up by module type; this pump
        /// reports two channels, emulation support and flow in millilitres.
        /// </summary>
        [Fact]
        public void CapabilitiesNameTheModuleAndItsFeatures()
        {
            var capabilities = (PumpDeviceCapabilities)Services.Service.Capabilities;
            var pump = (PumpDeviceCapabilityType)capabilities.Find(Pump.ModuleType);

            Assert.Equal(2, pump.SupportedPumpCapabilities.NumberOfPumpChannels);
            Assert.True(pump.SupportedPumpCapabilities.IsEmulationSupported);
            Assert.Equal(PumpCapabilityFlowUnit.Unit_Milliliter, pump.SupportedPumpCapabilities.FlowUnit);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            // Replace only matches the exact text of the defaults, Unit_Bar and an empty
            // SerialNumber element; if the default serialization differs, the XML goes in
            // unchanged and the asserts below fail.
            string xml = configBO.SerializeCurrentConfig().Replace("<PressureUnit>Unit_Bar</PressureUnit>", "<PressureUnit>Unit_Psi</PressureUnit>")
                .Replace("<SerialNumber />", "<SerialNumber>DE12345678</SerialNumber>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.Equal(PumpConfigPressureUnit.Unit_Psi, configBO.Config.PressureUnit);
            Assert.Equal("DE12345678", configBO.Config.SerialNumber);
            // Checking the written XML as well shows the value survives both directions, not just
            // reading.
            Assert.Contains("<PressureUnit>Unit_Psi</PressureUnit>", configBO.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
            // The default flow serializes as "<Flow>1</Flow>", so this swaps in 2.5 without
            // touching any other element.
            string xml = methodBO.SerializeCurrentMethod().Replace("<Flow>1</Flow>", "<Flow>2.5</Flow>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.Flow);
            Assert.Contains("<Flow>2.5</Flow>", methodBO.SerializeCurrentMethod());
            // 2.5 lies inside the flow range, so no errors are reported.
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            // 7.0 is above the upper limit of 5.000 named in the error text; Single also asserts
            // that this is the only error.
            methodBO.Method.Flow = 7.0;
            BOValidationError error = methodBO.IsMethodConsistent(methodBO.Method).Single();
            Assert.Equal("Flow", error.PropertyPath);
            Assert.Contains("0.000 to 5.000", error.Text);
        }

        [Fact]
        public void TimetableEntriesAreWrittenReadAndChecked()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
            // CreateInstruction only builds the entry of the given type; it counts in the method
            // only once added to TimetableEntry.
            var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
            flow.Time = 2;
            flow.Flow = 1.5;
            methodBO.Method.Timetable.TimetableEntry.Add(flow);
            var composition = (ChangeSolventCompositionType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
            composition.Time = 3;
            composition.PercentB = 60;
            methodBO.Method.Timetable.TimetableEntry.Add(composition);

            // A fresh BO reads the serialized method, so the checks below see only what went
            // through the XML.
            PumpMethodBO readBack = Pump.CreateMethodBO(configBO);
            readBack.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(2, readBack.Method.Timetable.TimetableEntry.Count);
            Assert.Equal(1.5, ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow);
            // PercentA is never set, yet it reads back as 40, the remainder of 100 after 60 % B.
            Assert.Equal(40, ((ChangeSolventCompositionType)readBack.Method.Timetable.TimetableEntry[1]).PercentA);
            Assert.Empty(readBack.IsMethodConsistent(readBack.Method));

            ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow = 9;
            // A flow of 9 is out of range for a timetable entry; its error is named by the path
            // joined with underscores.
            Assert.Contains(readBack.IsMethodConsistent(readBack.Method), e => e.PropertyPath == "Timetable_TimetableEntry_Flow");
        }

        /// <summary>
        /// ISET: the method of the emulated system comes from the emulation engine of part 085; a
        /// composition step arrives spread out as the source system's delay volume and mixing make it.
        /// </summary>
        [Fact]
        public void EmulationModeGeneratesTheEmulatedMethod()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
            var step = (ChangeSolventCompositionType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
            step.Time = 2;
            step.PercentB = 60;
            methodBO.Method.Timetable.TimetableEntry.Add(step);
            // Emulation is switched on before generating, on a method with a single composition
            // step at 2 min.
            methodBO.Method.EmulationMode.Enabled = true;

            LCMethodBaseType emulated;
            string error;
            // The error text is the assert message, so a failed generation reports why.
            Assert.True(methodBO.Method.EmulationMode.GenerateEmulationMethod(out emulated, out error), error);

            var steps = ((PumpMethod)emulated).Timetable.TimetableEntry.OfType<ChangeSolventCompositionType>().ToList();
            // More than ten steps, starting before and ending after 2 min, show the single step
            // spread out in time.
            Assert.True(steps.Count > 10);
            Assert.True(steps.First().Time < 2 && steps.Last().Time > 2);
            // The last step reaches the target of 60 % B, compared to one decimal place.
            Assert.Equal(60, steps.Last().PercentB, 1);
        }

        [Fact]
        public void StatusXmlIsReadAndWritten()
        {
            var statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(Pump.CreateConfigBO());
            // The defaults are zero flow, zero pressure and Pump_Off; each replacement needs that
            // exact text.
            string xml = statusBO.SerializeCurrentStatus().Replace("<Flow>0</Flow>", "<Flow>1.25</Flow>")
                .Replace("<Pressure>0</Pressure>", "<Pressure>212.5</Pressure>")
                .Replace("<PumpPower>Pump_Off</PumpPower>", "<PumpPower>Pump_On</PumpPower>");

            statusBO.DeserializeCurrentStatus(xml);

            Assert.Equal(1.25, statusBO.Status.Flow);
            Assert.Equal(212.5, statusBO.Status.Pressure);
            Assert.Equal(PumpPowerEnum.Pump_On, statusBO.Status.PumpPower);
            Assert.Contains("<PumpPower>Pump_On</PumpPower>", statusBO.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsXmlIsReadAndWritten()
        {
            var settingsBO = (PumpDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(Pump.CreateConfigBO());
            // Each replacement matches two adjacent elements with nothing between them, so it
            // relies on the settings being written without whitespace between elements.
            string xml = settingsBO.SerializeCurrentSettings()
                .Replace("<NotReadyLimitOn>false</NotReadyLimitOn><NotReadyLimitValue>0</NotReadyLimitValue>", "<NotReadyLimitOn>true</NotReadyLimitOn><NotReadyLimitValue>0.5</NotReadyLimitValue>")
                .Replace("<BottleFillingA>0</BottleFillingA><BottleMaxFillingA>0</BottleMaxFillingA>", "<BottleFillingA>0.8</BottleFillingA><BottleMaxFillingA>1</BottleMaxFillingA>");

            settingsBO.DeserializeCurrentSettings(xml);

            Assert.True(settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn);
            Assert.Equal(0.5, settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue);
            Assert.Equal(0.8, settingsBO.DeviceSettings.BottleSolvents.BottleFillingA);
            Assert.Contains("<BottleMaxFillingA>1</BottleMaxFillingA>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void SolventBlendingImportedAgainDropsALeftOutSolvent()
        {
            // GetTempFileName creates both files empty; the import XML is written into them next.
            string first = System.IO.Path.GetTempFileName(), second = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(first, "<SolventBlendingImport schemaVersion=\"1.0.0\"><Solvents><Solvent_A><Name>Water</Name><Percentage>60</Percentage></Solvent_A>"
                + "<Solvent_B><Name>Methanol</Name><Percentage>40</Percentage></Solvent_B></Solvents></SolventBlendingImport>");
            System.IO.File.WriteAllText(second, "<SolventBlendingImport schemaVersion=\"1.0.0\"><Solvents><Solvent_A><Name>Water</Name><Percentage>100</Percentage></Solvent_A></Solvents></SolventBlendingImport>");
            var importBO = new SolventBlendingImportBO();

            importBO.Import(first);
            Assert.True(importBO.SolventBlendingImport.Solvents.Solvent_BSpecified);
            // The second file has no Solvent_B, so importing it clears B's Specified flag instead
            // of keeping the 40 % from the first import.
            importBO.Import(second);

            Assert.Equal(100, importBO.SolventBlendingImport.Solvents.Solvent_A.Percentage);
            Assert.False(importBO.SolventBlendingImport.Solvents.Solvent_BSpecified);
            System.IO.File.Delete(first);
            System.IO.File.Delete(second);
        }

        [Fact]
        public void SolventBlendingCopiedDropsASolventTheSourceLeavesOut()
        {
            string both = System.IO.Path.GetTempFileName(), onlyA = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(both, "<SolventBlendingImport schemaVersion=\"1.0.0\"><Solvents><Solvent_A><Name>Water</Name><Percentage>60</Percentage></Solvent_A>"
                + "<Solvent_B><Name>Methanol</Name><Percentage>40</Percentage></Solvent_B></Solvents></SolventBlendingImport>");
            System.IO.File.WriteAllText(onlyA, "<SolventBlendingImport schemaVersion=\"1.0.0\"><Solvents><Solvent_A><Name>Water</Name><Percentage>100</Percentage></Solvent_A></Solvents></SolventBlendingImport>");
            var target = new SolventBlendingImportBO();
            var source = new SolventBlendingImportBO();
            target.Import(both);
            source.Import(onlyA);

            // The source holds only Solvent_A, so copying it into a target with both solvents
            // leaves the target with only A.
            target.SolventBlendingImport.CopyFrom(source.SolventBlendingImport);

            Assert.Equal(100, target.SolventBlendingImport.Solvents.Solvent_A.Percentage);
            Assert.False(target.SolventBlendingImport.Solvents.Solvent_BSpecified);
            System.IO.File.Delete(both);
            System.IO.File.Delete(onlyA);
        }

        [Fact]
        public void DiagXmlIsReadAndWritten()
        {
            var diagBO = (PumpDiagBO)((IDiagBOService)Services.Service).Create(Pump.CreateConfigBO());
            // A RunStart element is inserted right before the closing tag of the PumpDiag root.
            string xml = diagBO.SerializeCurrentDiag().Replace("</PumpDiag>", "<RunStart><Pressure>180.5</Pressure><Flow>1</Flow></RunStart></PumpDiag>");

            diagBO.DeserializeCurrentDiag(xml);

            // Reading the RunStart element sets its Specified flag, and that flag makes the
            // serializer write it out again.
            Assert.True(diagBO.Diag.RunStartSpecified);
            Assert.Equal(180.5, diagBO.Diag.RunStart.Pressure);
            Assert.Contains("<Pressure>180.5</Pressure>", diagBO.SerializeCurrentDiag());
        }
    }
}
