/*
 * Round-trips the fraction collector's business objects through their XML. Most tests serialize
 * the defaults and edit the XML by replacing one exact default element. They then deserialize,
 * check the typed property, and check that serializing again keeps the edit. Because the
 * replacements match literal default text, a change in default serialization makes a Replace do
 * nothing, and the test then fails on its assertions. Several tests then break a value on purpose
 * and expect a validation or consistency error that names the field.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Xunit;

namespace FractionCollector.Tests
{
    /// <summary>
    /// Fraction collector configuration, method, status, device settings, diagnostics, capabilities
    /// and commands: XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameTheModuleAndItsPeakDetectors()
        {
            // The capability entry is looked up by the module type the tests share.
            var capabilities = (FractionCollectorDeviceCapabilities)Services.Service.Capabilities;
            var fc = (FractionCollectorDeviceCapabilityType)capabilities.Find(FractionCollector.ModuleType);

            Assert.True(fc.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported);
            // At least one supported peak detector must have the module type string asserted here
            // and be a DAD detector.
            Assert.Contains(fc.SupportedPeakDetectors, p => p.ModuleType == "G1315" && p.DetectorType == DetectorTypeEnum.DAD);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            // The serial number starts out as an empty element in the default XML, so the
            // replacement turns it into an element with content.
            string xml = configBO.SerializeCurrentConfig()
                .Replace("<CollectionOrder>Row_By_Row</CollectionOrder>", "<CollectionOrder>Column_By_Column</CollectionOrder>")
                .Replace("<SerialNumber />", "<SerialNumber>DE12345678</SerialNumber>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.Equal(CollectionOrderEnum.Column_By_Column, configBO.Config.CollectionOrder);
            Assert.Equal("DE12345678", configBO.Config.SerialNumber);
            Assert.Contains("<CollectionOrder>Column_By_Column</CollectionOrder>", configBO.SerializeCurrentConfig());
            // The edited configuration must validate with no errors.
            Assert.Empty(configBO.Config.Validate());

            configBO.Config.TubeHeight = 150;
            // A tube height of 150 must produce a validation error named TubeHeight.
            Assert.Contains(configBO.Config.Validate(), e => e.Name == "TubeHeight");
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            FractionCollectorMethodBO methodBO = FractionCollector.CreateMethodBO(configBO);
            // The default MaximumPeakDuration of 1 is replaced with 2.5.
            string xml = methodBO.SerializeCurrentMethod().Replace("<MaximumPeakDuration>1</MaximumPeakDuration>", "<MaximumPeakDuration>2.5</MaximumPeakDuration>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.FractionTriggerMode.MaximumPeakDuration);
            Assert.Contains("<MaximumPeakDuration>2.5</MaximumPeakDuration>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            methodBO.Method.FractionTriggerMode.MaximumPeakDuration = 200000;
            // A duration of 200000 must give a consistency error whose name contains
            // MaximumPeakDuration.
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.Name.Contains("MaximumPeakDuration"));
        }
    
        [Fact]
        public void FractionTableIsReadWrittenAndNeedsAStopTimeForNumberOfFractions()
        {
            FractionCollectorMethodBO methodBO = FractionCollector.CreateMethodBO(FractionCollector.CreateConfigBO());
            var entry = (ChangeTriggerMode)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeTriggerMode));
            entry.Time = 2.0;
            entry.Mode = MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
            entry.NumberOfFractions = 5;
            methodBO.Method.Timetable.TimetableEntry.Add(entry);

            FractionCollectorMethodBO copy = FractionCollector.CreateMethodBO(FractionCollector.CreateConfigBO());
            // The copy reads XML produced by a separate method object, so the entry's time, mode
            // and count must all survive serialization.
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            var read = Assert.IsType<ChangeTriggerMode>(Assert.Single(copy.Method.Timetable.TimetableEntry));
            Assert.Equal(2.0, read.Time);
            Assert.Equal(MethodTriggerModeEnum.Time_Based_Number_Of_Fractions, read.Mode);
            Assert.Equal(5, read.NumberOfFractions);
            // A timetable entry that triggers on number of fractions makes the method inconsistent
            // while no stop time is set.
            Assert.Contains(copy.IsMethodConsistent(copy.Method), e => e.Text == "Time based fractioning needs a stop time.");

            copy.Method.StopTime.StopTimeMode = Agilent.LCDrivers.LCBaseBO.StopTimeModeEnum.StopTime_Set;
            copy.Method.StopTime.StopTimeValue = 10;
            // Setting a stop time of 10 removes that error, leaving no errors at all.
            Assert.Empty(copy.IsMethodConsistent(copy.Method));
        }

        [Fact]
        public void PeakDetectorTableFollowsTheConfiguredDetectorsAndChecksItsThresholds()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            // Both detector elements go in just before the ReservedLocations element, in this
            // order. The match omits the closing ">" so it works whatever follows the tag name.
            configBO.DeserializeCurrentConfig(configBO.SerializeCurrentConfig().Replace("<ReservedLocations",
                "<PeakDetectors><ModuleType>G1315C</ModuleType><SerialNumber>DE00000011</SerialNumber><DelayVolume>0.1</DelayVolume></PeakDetectors>" +
                "<PeakDetectors><ModuleType>G1321A</ModuleType><SerialNumber>DE00000012</SerialNumber><DelayVolume>0.2</DelayVolume></PeakDetectors><ReservedLocations"));
            FractionCollectorMethodBO methodBO = FractionCollector.CreateMethodBO(configBO);
            // The method's peak detectors follow the configured ones, in order: the first becomes
            // DAD, the second FLD.
            Assert.Equal(new[] { DetectorTypeEnum.DAD, DetectorTypeEnum.FLD }, methodBO.Method.PeakDetectors.PeakDetector.Select(d => d.DetectorType).ToArray());

            string xml = methodBO.SerializeCurrentMethod();
            int fld = xml.IndexOf("<DetectorType>FLD</DetectorType>");
            // Replacing only in the text after the first FLD detector type leaves the DAD entry's
            // Threshold mode unchanged. If no FLD element were present, IndexOf would return −1
            // and Substring would throw.
            xml = xml.Substring(0, fld) + xml.Substring(fld).Replace("<Mode>Threshold</Mode>", "<Mode>Threshold_And_Slope</Mode>");
            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(PeakDetectionModeEnum.Threshold, methodBO.Method.PeakDetectors.PeakDetector[0].Mode);
            Assert.Equal(PeakDetectionModeEnum.Threshold_And_Slope, methodBO.Method.PeakDetectors.PeakDetector[1].Mode);
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            methodBO.Method.PeakDetectors.PeakDetector[1].Threshold = 50;
            methodBO.Method.PeakDetectors.PeakDetector[1].UpperThreshold = 20;
            // For the second detector, a Threshold of 50 above an UpperThreshold of 20 must give
            // an error named UpperThreshold.
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.Name == "UpperThreshold");
        }

        [Fact]
        public void StatusXmlIsReadAndWritten()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            var statusBO = (FractionCollectorStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            string xml = statusBO.SerializeCurrentStatus()
                .Replace("<TriggerMode>Off</TriggerMode>", "<TriggerMode>Volume_Based</TriggerMode>")
                .Replace("<NextFractionLocation />", "<NextFractionLocation>P1-A-2</NextFractionLocation>");

            statusBO.DeserializeCurrentStatus(xml);

            // The XML value Volume_Based reads as the enum member VolumeBased, and its display
            // text is shown with a space.
            Assert.Equal(FractionCollectorTriggerModeStatusEnum.VolumeBased, statusBO.Status.TriggerMode);
            Assert.Equal("Volume Based", statusBO.Status.TriggerModeDisplay);
            Assert.Equal("P1-A-2", statusBO.Status.NextFractionLocation);
            Assert.Contains("<TriggerMode>Volume_Based</TriggerMode>", statusBO.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsXmlIsReadAndWritten()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            var settingsBO = (FractionCollectorDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            // LightOn is false by default, so the replacement switches it on.
            string xml = settingsBO.SerializeCurrentSettings().Replace("<LightOn>false</LightOn>", "<LightOn>true</LightOn>");

            settingsBO.DeserializeCurrentSettings(xml);

            Assert.True(settingsBO.DeviceSettings.LightOn);
            Assert.Contains("<LightOn>true</LightOn>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void DiagnosticsXmlIsReadAndWritten()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            var diagBO = (FractionCollectorDiagBO)((IDiagBOService)Services.Service).Create(configBO);
            // A RunStart element is inserted right after MethodChangeExpected. It carries a
            // temperature and one peak detector threshold.
            string xml = diagBO.SerializeCurrentDiag().Replace("</MethodChangeExpected>",
                "</MethodChangeExpected><RunStart><Temperature>21.5</Temperature><PeakDetectors><Threshold><PeakTriggerSourceID>DAD1</PeakTriggerSourceID><Value>12</Value></Threshold></PeakDetectors></RunStart>");

            diagBO.DeserializeCurrentDiag(xml);

            // Reading the inserted RunStart must mark it as specified.
            Assert.True(diagBO.Diag.RunStartSpecified);
            Assert.Equal(21.5, diagBO.Diag.RunStart.Temperature);
            Assert.Equal(12.0, Assert.Single(diagBO.Diag.RunStart.PeakDetectors).Threshold.Value);
            Assert.Contains("<Temperature>21.5</Temperature>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            var commandBO = (FractionCollectorCommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);

            // Each command is serialized and then deserialized by the same command object, and
            // must come back as the same concrete type.
            Assert.IsType<FractionCollectorCommand_ResetFractionVolumeType>(commandBO.Deserialize(commandBO.Serialize(new FractionCollectorCommand_ResetFractionVolumeType(configBO.Config))));
            Assert.IsType<FractionCollectorCommand_ResetFunnelTrayVolumeType>(commandBO.Deserialize(commandBO.Serialize(new FractionCollectorCommand_ResetFunnelTrayVolumeType(configBO.Config))));
            var move = new FractionCollectorCommand_MoveNeedleType(configBO.Config) { NeedleDestination = NeedleDestinationEnum.Delay_Sensor };
            // The move-needle command must also keep its destination through the round trip.
            Assert.Equal(NeedleDestinationEnum.Delay_Sensor, Assert.IsType<FractionCollectorCommand_MoveNeedleType>(commandBO.Deserialize(commandBO.Serialize(move))).NeedleDestination);
        }
    }
}
