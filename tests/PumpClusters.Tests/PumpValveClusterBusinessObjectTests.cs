/*
 * Checks the pump valve cluster business objects from the Services.Service factory. Each test
 * builds a config business object, with or without the G1160A valve, and creates the method,
 * status, device settings, diagnostics or command object from it. It then edits the serialized XML
 * with string replacements, reads the XML back, and asserts both the object's properties and the
 * XML written again. A Replace changes nothing unless the default XML holds exactly the text
 * searched for, so a change in default values or element layout makes the replacement a no-op and
 * the assertions fail. Methods are also checked with IsMethodConsistent, whose errors are matched
 * by PropertyPath.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Xunit;

namespace PumpClusters.Tests
{
    /// <summary>
    /// Pump valve cluster configuration, method, status, device settings, diagnostics, capabilities
    /// and commands: XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class PumpValveClusterBusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameThePumpAndValvesOfTheCluster()
        {
            // Capabilities come straight from the factory without any config, and the cluster part
            // is looked up by the name "PumpValveCluster".
            var capabilities = (PumpValveClusterCapabilities)Services.Service.Capabilities;
            var cluster = (PumpValveClusterDeviceCapabilityType)capabilities.Find("PumpValveCluster");

            Assert.Contains("G1312A", cluster.SupportedClusterCapabilities.PossiblePumpTypes);
            Assert.True(cluster.SupportedClusterCapabilities.IsValveAllowed("G1160A"));
            // G1170A is refused without a version but allowed with the 13-port 12-position 200 bar
            // version, so whether a valve is allowed can depend on the version passed.
            Assert.False(cluster.SupportedClusterCapabilities.IsValveAllowed("G1170A"));
            Assert.True(cluster.SupportedClusterCapabilities.IsValveAllowed("G1170A", ValveVersionEnum.Item13Port12Positions200Bar));
            Assert.Equal(2, cluster.SupportedClusterCapabilities.MaxNumberOfValves);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            PumpValveClusterConfigBO configBO = PumpValveCluster.CreateConfigBO(true);
            string xml = configBO.SerializeCurrentConfig();

            // The target is a fresh config without a valve, so the G1160A valve in readBack can
            // only come from the XML.
            PumpValveClusterConfigBO readBack = PumpValveCluster.CreateConfigBO();
            // Unit_Bar is swapped for Unit_Psi in the text, so the Psi asserted below proves the
            // value was read from the XML and not left at its default.
            readBack.DeserializeCurrentConfig(xml.Replace("<PressureUnit>Unit_Bar</PressureUnit>", "<PressureUnit>Unit_Psi</PressureUnit>"));

            Assert.Equal("G1312A", readBack.Config.PumpConfig.ModuleType);
            Assert.Equal(PumpSubConfigPressureUnit.Unit_Psi, readBack.Config.PumpConfig.PressureUnit);
            Assert.Equal("G1160A", readBack.Config.ValveConfigs.Single().ModuleType);
            Assert.Contains("<PressureUnit>Unit_Psi</PressureUnit>", readBack.SerializeCurrentConfig());
        }
        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            PumpValveClusterMethodBO methodBO = PumpValveCluster.CreateMethodBO(PumpValveCluster.CreateConfigBO(true).Config);
            // The default flow serializes as exactly <Flow>1</Flow>; replacing it with 2.5 gives a
            // value that can only come from the XML.
            string xml = methodBO.SerializeCurrentMethod().Replace("<Flow>1</Flow>", "<Flow>2.5</Flow>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.Flow);
            Assert.Contains("<Flow>2.5</Flow>", methodBO.SerializeCurrentMethod());
            // A flow of 2.5 lies within the limits of this configuration, so no consistency errors
            // are expected.
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            // A flow of 7.0 exceeds the limit, so IsMethodConsistent reports an error whose
            // PropertyPath is "Flow".
            methodBO.Method.Flow = 7.0;
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.PropertyPath == "Flow");
        }

        [Fact]
        public void TimetableEntriesAreWrittenReadAndChecked()
        {
            PumpValveClusterConfigBO configBO = PumpValveCluster.CreateConfigBO(true);
            PumpValveClusterMethodBO methodBO = PumpValveCluster.CreateMethodBO(configBO.Config);
            // Instructions are created by the timetable and then added to TimetableEntry in order:
            // the flow change at time 2 is entry 0 and the pressure change at time 3 is entry 1
            // after the round trip.
            var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
            flow.Time = 2;
            flow.Flow = 1.5;
            methodBO.Method.Timetable.TimetableEntry.Add(flow);
            var pressure = (ChangePressureType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePressureType));
            pressure.Time = 3;
            pressure.HighPressureLimit = 300;
            methodBO.Method.Timetable.TimetableEntry.Add(pressure);

            // A second method object on the same config receives the XML, so the entries it holds
            // can only come from deserializing.
            PumpValveClusterMethodBO readBack = PumpValveCluster.CreateMethodBO(configBO.Config);
            readBack.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(2, readBack.Method.Timetable.TimetableEntry.Count);
            Assert.Equal(1.5, ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow);
            Assert.Equal(300, ((ChangePressureType)readBack.Method.Timetable.TimetableEntry[1]).HighPressureLimit);
            Assert.Empty(readBack.IsMethodConsistent(readBack.Method));

            ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow = 9;
            // Errors in a timetable entry are reported under a path joined with underscores; a
            // flow of 9 in entry 0 gives "Timetable_TimetableEntry_Flow".
            Assert.Contains(readBack.IsMethodConsistent(readBack.Method), e => e.PropertyPath == "Timetable_TimetableEntry_Flow");
        }

        [Fact]
        public void StatusXmlIsReadAndWritten()
        {
            // The status object is created from the config business object itself, not from its
            // Config.
            var statusBO = (PumpValveClusterStatusBO)((IStatusBOService)Services.Service).Create(PumpValveCluster.CreateConfigBO(true));
            // Each default value (zero flow, zero pressure, Pump_Off) is replaced, so every
            // asserted value comes from the XML.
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
            var settingsBO = (PumpValveClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(PumpValveCluster.CreateConfigBO(true));
            // The search text spans two adjacent elements with no whitespace between them, so it
            // must match the serializer's output exactly or nothing is replaced.
            string xml = settingsBO.SerializeCurrentSettings()
                .Replace("<NotReadyLimitOn>false</NotReadyLimitOn><NotReadyLimitValue>0</NotReadyLimitValue>", "<NotReadyLimitOn>true</NotReadyLimitOn><NotReadyLimitValue>0.5</NotReadyLimitValue>");

            settingsBO.DeserializeCurrentSettings(xml);

            Assert.True(settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn);
            Assert.Equal(0.5, settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue);
            Assert.Contains("<NotReadyLimitValue>0.5</NotReadyLimitValue>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void CopiedWasteBottleKeepsItsDownloadFlag()
        {
            var settingsBO = (PumpValveClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(PumpValveCluster.CreateConfigBO(true));
            settingsBO.DeviceSettings.WasteBottle.BottleFilling = 3;
            // The download flag is turned off after the filling is set, so the copy must carry
            // false rather than a default.
            settingsBO.DeviceSettings.WasteBottle.DownloadBottleFillingOn = false;

            var copyBO = (PumpValveClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(PumpValveCluster.CreateConfigBO(true));
            // CopyFrom crosses two objects built on separate configs and must copy both the
            // filling of 3 and the false flag.
            copyBO.DeviceSettings.CopyFrom(settingsBO.DeviceSettings);

            Assert.Equal(3, copyBO.DeviceSettings.WasteBottle.BottleFilling);
            Assert.False(copyBO.DeviceSettings.WasteBottle.DownloadBottleFillingOn);
        }

        [Fact]
        public void DiagXmlIsReadAndWritten()
        {
            var diagBO = (PumpValveClusterDiagBO)((IDiagBOService)Services.Service).Create(PumpValveCluster.CreateConfigBO(true));
            // RunStart is inserted just before the closing root tag, so the default XML need not
            // contain it; reading it sets RunStartSpecified, and the pressure of 180.5 is written
            // again.
            string xml = diagBO.SerializeCurrentDiag().Replace("</PumpValveClusterDiag>", "<RunStart><Pressure>180.5</Pressure><Flow>1</Flow></RunStart></PumpValveClusterDiag>");

            diagBO.DeserializeCurrentDiag(xml);

            Assert.True(diagBO.Diag.RunStartSpecified);
            Assert.Equal(180.5, diagBO.Diag.RunStart.Pressure);
            Assert.Contains("<Pressure>180.5</Pressure>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CommandsKeepTheirTypeAndState()
        {
            PumpValveClusterConfig config = PumpValveCluster.CreateConfigBO(true).Config;
            var commandBO = (PumpValveClusterCommandBO)((ICommandBOService)Services.Service).Create(config);

            // Serialize takes a concrete command, and Deserialize must return that same concrete
            // type, which Assert.IsType checks before the state is read.
            string xml = commandBO.Serialize(new PumpValveClusterCommand_SwitchType(config) { State = PumpSwitchType.Standby });

            Assert.Equal(PumpSwitchType.Standby, Assert.IsType<PumpValveClusterCommand_SwitchType>(commandBO.Deserialize(xml)).State);
            // The purge command makes a full round trip in one expression, checking that PurgeOn
            // set to true survives.
            Assert.True(Assert.IsType<PumpValveClusterCommand_PurgeType>(commandBO.Deserialize(commandBO.Serialize(new PumpValveClusterCommand_PurgeType(config) { PurgeOn = true }))).PurgeOn);
        }
    }
}
