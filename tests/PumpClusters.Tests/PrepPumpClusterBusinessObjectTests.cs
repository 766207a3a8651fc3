/*
 * Round-trips the prep pump cluster business objects through XML, following the pump tests:
 * serialize the defaults, edit by exact string replacement, read back, check the typed value and
 * serialize again. PrepPumpCluster.CreateConfigBO supplies a configuration with two pumps whose
 * first entry is the cluster master. ClusterServices.Create supplies services for fresh business
 * objects, either to read XML back or to start with no pumps at all. Method tests check limits
 * through IsMethodConsistent and healing through MakeMethodConsistent. The command business object
 * must return each command as its concrete type with its state.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Xunit;

namespace PumpClusters.Tests
{
    /// <summary>
    /// Prep pump cluster configuration, method, status, device settings, diagnostics, capabilities
    /// and commands: XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class PrepPumpClusterBusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameThePumpsOfTheCluster()
        {
            var capabilities = (PrepPumpClusterCapabilities)Services.Service.Capabilities;
            // The cluster entry is found by the name "PrepPumpCluster" rather than by a pump
            // module type.
            var cluster = (PrepPumpClusterDeviceCapabilityType)capabilities.Find("PrepPumpCluster");

            // G1361A is an allowed pump type and G1312A is not; the cluster holds at most 4 pumps.
            Assert.True(cluster.SupportedClusterCapabilities.IsModuleTypeAllowed("G1361A"));
            Assert.False(cluster.SupportedClusterCapabilities.IsModuleTypeAllowed("G1312A"));
            Assert.Equal(4, cluster.SupportedClusterCapabilities.MaxNumberOfPumps);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            PrepPumpClusterConfigBO configBO = PrepPumpCluster.CreateConfigBO();
            // The second pump's serial number is set before serializing, so it travels only
            // through the XML.
            configBO.Config.PumpSubConfigs.PumpSubConfig[1].SerialNumber = "DE00000302";
            string xml = configBO.SerializeCurrentConfig().Replace("<PressureUnit>Unit_Bar</PressureUnit>", "<PressureUnit>Unit_Psi</PressureUnit>");

            // A fresh configuration object with no pumps reads the XML. The two pumps, the master
            // flag and the serial number must therefore all come from the text.
            var readBack = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(ClusterServices.Create());
            readBack.DeserializeCurrentConfig(xml);

            Assert.Equal(2, readBack.Config.PumpSubConfigs.PumpSubConfig.Count);
            Assert.True(readBack.Config.PumpSubConfigs.PumpSubConfig[0].IsClusterMaster);
            Assert.Equal("DE00000302", readBack.Config.PumpSubConfigs.PumpSubConfig[1].SerialNumber);
            Assert.Equal(PressureUnitEnum.Unit_Psi, readBack.Config.PressureUnit);
            Assert.Contains("<PressureUnit>Unit_Psi</PressureUnit>", readBack.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            // The cluster method business object is built from the configuration itself, not from
            // the configuration business object.
            PrepPumpClusterMethodBO methodBO = PrepPumpCluster.CreateMethodBO(PrepPumpCluster.CreateConfigBO().Config);
            string xml = methodBO.SerializeCurrentMethod().Replace("<Flow>1</Flow>", "<Flow>2.5</Flow>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.Flow);
            Assert.Contains("<Flow>2.5</Flow>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            methodBO.Method.Flow = 7.0;
            // Only checks that a "Flow" error is among the results, not that it is the only one.
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.PropertyPath == "Flow");
        }

        /// <summary>
        /// A cluster with no pump configured yet has no solvent element; healing a method of it
        /// resets the flow and leaves the empty composition as it is.
        /// </summary>
        [Fact]
        public void MethodOfAClusterWithoutPumpsIsHealed()
        {
            // A configuration object straight from the factory has no pumps added, so the method
            // has no solvent elements.
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(ClusterServices.Create());
            PrepPumpClusterMethodBO methodBO = PrepPumpCluster.CreateMethodBO(configBO.Config);
            methodBO.Method.Flow = 7.0;

            // After healing, the flow of 7.0 no longer causes an error, and the composition stays
            // empty instead of gaining elements.
            methodBO.MakeMethodConsistent(methodBO.Method);

            Assert.Empty(methodBO.Method.SolventComposition.SolventElements);
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));
        }

        [Fact]
        public void TimetableEntriesAreWrittenReadAndChecked()
        {
            PrepPumpClusterConfigBO configBO = PrepPumpCluster.CreateConfigBO();
            PrepPumpClusterMethodBO methodBO = PrepPumpCluster.CreateMethodBO(configBO.Config);
            var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
            flow.Time = 2;
            flow.Flow = 1.5;
            methodBO.Method.Timetable.TimetableEntry.Add(flow);
            var composition = (ChangeSolventCompositionType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
            composition.Time = 3;
            composition.PercentB = 60;
            methodBO.Method.Timetable.TimetableEntry.Add(composition);

            PrepPumpClusterMethodBO readBack = PrepPumpCluster.CreateMethodBO(configBO.Config);
            readBack.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(2, readBack.Method.Timetable.TimetableEntry.Count);
            Assert.Equal(1.5, ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow);
            // The read-back checks PercentB directly; the pump test instead checks the derived
            // PercentA.
            Assert.Equal(60, ((ChangeSolventCompositionType)readBack.Method.Timetable.TimetableEntry[1]).PercentB);
            Assert.Empty(readBack.IsMethodConsistent(readBack.Method));

            ((ChangeFlowType)readBack.Method.Timetable.TimetableEntry[0]).Flow = 9;
            Assert.Contains(readBack.IsMethodConsistent(readBack.Method), e => e.PropertyPath == "Timetable_TimetableEntry_Flow");
        }

        [Fact]
        public void StatusXmlIsReadAndWritten()
        {
            var statusBO = (PrepPumpClusterStatusBO)((IStatusBOService)Services.Service).Create(PrepPumpCluster.CreateConfigBO());
            // In the cluster status, Flow and PumpPower are adjacent elements, so one replacement
            // changes both.
            string xml = statusBO.SerializeCurrentStatus().Replace("<Flow>0</Flow><PumpPower>Pump_Off</PumpPower>", "<Flow>1.25</Flow><PumpPower>Pump_On</PumpPower>");

            statusBO.DeserializeCurrentStatus(xml);

            Assert.Equal(1.25, statusBO.Status.Flow);
            Assert.Equal(PumpPowerEnum.Pump_On, statusBO.Status.PumpPower);
            Assert.Contains("<PumpPower>Pump_On</PumpPower>", statusBO.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsXmlIsReadWrittenAndChecked()
        {
            var settingsBO = (PrepPumpClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(PrepPumpCluster.CreateConfigBO());
            string xml = settingsBO.SerializeCurrentSettings()
                .Replace("<NotReadyLimitOn>false</NotReadyLimitOn><NotReadyLimitValue>0</NotReadyLimitValue>", "<NotReadyLimitOn>true</NotReadyLimitOn><NotReadyLimitValue>0.5</NotReadyLimitValue>");

            settingsBO.DeserializeCurrentSettings(xml);

            Assert.True(settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn);
            Assert.Equal(0.5, settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue);
            Assert.Contains("<NotReadyLimitValue>0.5</NotReadyLimitValue>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void DiagXmlIsReadAndWritten()
        {
            var diagBO = (PrepPumpClusterDiagBO)((IDiagBOService)Services.Service).Create(PrepPumpCluster.CreateConfigBO());
            // The diagnostics root element is PrepPumpClusterDiag, so RunStart is placed before
            // its closing tag.
            string xml = diagBO.SerializeCurrentDiag().Replace("</PrepPumpClusterDiag>", "<RunStart><Pressure>180.5</Pressure><Flow>1</Flow></RunStart></PrepPumpClusterDiag>");

            diagBO.DeserializeCurrentDiag(xml);

            Assert.True(diagBO.Diag.RunStartSpecified);
            Assert.Equal(180.5, diagBO.Diag.RunStart.Pressure);
            Assert.Contains("<Pressure>180.5</Pressure>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CommandsKeepTheirTypeAndState()
        {
            PrepPumpClusterConfig config = PrepPumpCluster.CreateConfigBO().Config;
            // The command business object is created from the configuration, and each command is
            // built with the same configuration.
            var commandBO = (PrepPumpClusterCommandBO)((ICommandBOService)Services.Service).Create(config);

            // Deserialize returns the base type; Assert.IsType checks the exact command type and
            // returns it cast, so State can be read.
            string xml = commandBO.Serialize(new PrepPumpClusterCommand_SwitchType(config) { State = PumpSwitchType.Standby });

            Assert.Equal(PumpSwitchType.Standby, Assert.IsType<PrepPumpClusterCommand_SwitchType>(commandBO.Deserialize(xml)).State);
            // A purge command goes through the same round trip in one expression, keeping both its
            // type and PurgeOn.
            Assert.True(Assert.IsType<PrepPumpClusterCommand_PurgeType>(commandBO.Deserialize(commandBO.Serialize(new PrepPumpClusterCommand_PurgeType(config) { PurgeOn = true }))).PurgeOn);
        }
    }
}
