/*
 * Runs the sampler module access against one instrument per test, each opened as a
 * SamplerInstrument with its own host name and serial and closed by its using block. Most tests
 * change a business object, send it through the generic Access or the sampler-specific
 * ModuleAccess, and then query the device with raw firmware instructions through Execute. The
 * method test also reads the method back, so a value has to reach the device and return. The
 * culture test switches the thread culture and restores it in finally, since the tests of this
 * assembly run one after another and would otherwise inherit de-DE.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Xunit;
using ValvePositionEnum = Agilent.LCDrivers.Sampler.BusinessObjects.ValvePositionEnum;

namespace Sampler.Tests
{
    /// <summary>
    /// The sampler module access on an autosampler of the LabDeviceToolkit stand-in: status read
    /// back, method, device settings and injector program sent as firmware instructions, and the
    /// sampler's commands.
    /// </summary>
    public class ModuleAccessTests
    {
        /// <summary>
        /// GetDeviceStatus and GetDeviceConfig return general types, so they are cast to reach the
        /// sampler status fields and the configuration serial.
        /// </summary>
        [Fact]
        public void ReadsValveInjectionAndTraysBack()
        {
            using (var instrument = new SamplerInstrument("als-status", "DE10000001"))
            {
                var status = (SamplerStatus)instrument.Access.GetDeviceStatus();

                Assert.Equal(ValvePositionEnum.Bypass, status.ValvePosition);
                Assert.Equal(InjectionStateEnum.Running, status.InjectionState);
                TrayDefinitionType tray = status.TrayDefinition.First();
                Assert.Equal(TrayType.Item100Vials, tray.Type);
                // Single() fails the test unless the tray has exactly one unit position, and that
                // unit must have 10 rows.
                Assert.Equal(10, tray.UnitPosition.Single().TrayUnitDefinition.NumRows);
                // The serial read back from the device configuration must be the one handed to
                // SamplerInstrument above.
                Assert.Equal("DE10000001", ((ILCConfiguration)instrument.Access.GetDeviceConfig()).SerialNumber);
            }
        }

        [Fact]
        public void SendsTheMethodAsFirmwareInstructions()
        {
            using (var instrument = new SamplerInstrument("als-method", "DE10000002"))
            {
                // The edits are made on the object CreateTemporaryClone returns, and they reach
                // the device only through DownloadMethod.
                var method = (SamplerMethod)instrument.Access.GetDeviceMethod().CreateTemporaryClone();
                method.Injection.InjectionVolume = 5;
                method.Auxiliary.DrawSpeed = 300;

                instrument.Access.DownloadMethod(method);

                // Each reply echoes the queried mnemonic with its value: the IVOL reply carries
                // the injection volume of 5 set above, and the DSPD reply carries the draw speed
                // of 300.
                Assert.Equal("RA 0000 IVOL 5", instrument.Access.Execute("IVOL?"));
                Assert.Equal("RA 0000 DSPD 300", instrument.Access.Execute("DSPD?"));
                // Reading the method again checks the return trip: the device values are parsed
                // back into the method as the doubles 5.0 and 300.0.
                var deviceMethod = (SamplerMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(5.0, deviceMethod.Injection.InjectionVolume);
                Assert.Equal(300.0, deviceMethod.Auxiliary.DrawSpeed);
            }
        }

        /// <summary>
        /// An explicit injection volume reaches the master method unchanged where the culture
        /// writes a decimal comma.
        /// </summary>
        [Fact]
        public void InjectionVolumeReachesTheMasterMethodUnderADecimalCommaCulture()
        {
            // The current culture is saved so that finally can restore it. Under de-DE, 2.5 is
            // written as "2,5", which is the case this test checks.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var instrument = new SamplerInstrument("als-inject", "DE10000006"))
                {
                    // A method volume of 5 is downloaded first, so the master method can show
                    // whether the injection's own volume of 2.5 replaced it.
                    var method = (SamplerMethod)instrument.Access.GetDeviceMethod().CreateTemporaryClone();
                    method.Injection.InjectionVolume = 5;
                    instrument.Access.DownloadMethod(method);

                    // The injection asks for location "12" with an explicit Volume of 2.5, marked
                    // by VolumeSpecified, and PerformInjection has to return true.
                    Assert.True(instrument.ModuleAccess.PerformInjection(new InjectionParams { Location = "12", Volume = 2.5, VolumeSpecified = true }));

                    // MasterMethod is a non-public instance property of ModuleAccessBase, so it is
                    // read by reflection. If no such property exists, GetProperty returns null and
                    // the GetValue call throws.
                    var master = (SamplerMethod)typeof(ModuleAccessBase).GetProperty("MasterMethod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(instrument.ModuleAccess, null);
                    // Expecting exactly 2.5, not the method's 5, checks that the explicit volume
                    // reached the master method with its decimal part intact under the decimal
                    // comma culture.
                    Assert.Equal(2.5, master.Injection.InjectionVolume);
                }
            }
            finally
            {
                // This runs even when an assert fails, so later tests on this thread keep the
                // culture they started with.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SendsTheDeviceSettingsAsFirmwareInstructions()
        {
            using (var instrument = new SamplerInstrument("als-settings", "DE10000003"))
            {
                // The service is cast to build a device settings business object for this
                // instrument's configuration, and only IgnoreMissingVial is changed on it.
                var settingsBO = (SamplerDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.IgnoreMissingVial = true;

                // The settings reach the device as the XML from SerializeCurrentSettings, wrapped
                // in an update command built for the same configuration.
                instrument.Access.SendDirectControlCommand(
                    new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

                // The setting of true is read back from the device as 1 in the MIVI reply.
                Assert.Equal("RA 0000 MIVI 1", instrument.Access.Execute("MIVI?"));
            }
        }

        [Fact]
        public void RunsResetHomeArmAndReleaseVial()
        {
            using (var instrument = new SamplerInstrument("als-commands", "DE10000004"))
            {
                SamplerConfig config = instrument.ConfigBO.Config;
                // Before the commands, the RSET reply starts with "RE". After them it starts with
                // "RA", so this pair of asserts shows that the reset reached the device.
                Assert.StartsWith("RE", instrument.Access.Execute("RSET?"));

                // The three commands go out in the order reset, home arm, release vial, each built
                // for the same configuration.
                instrument.Access.SendDirectControlCommand(new SamplerCommand_ResetType(config));
                instrument.Access.SendDirectControlCommand(new SamplerCommand_HomeArmType(config));
                instrument.Access.SendDirectControlCommand(new SamplerCommand_ReleaseVial(config));

                Assert.StartsWith("RA", instrument.Access.Execute("RSET?"));
                Assert.StartsWith("RA", instrument.Access.Execute("TRAY:HOME?"));
                Assert.StartsWith("RA", instrument.Access.Execute("TRAY:RELV?"));
            }
        }

        [Fact]
        public void SendsTheInjectorProgramAsCommandSequence()
        {
            using (var instrument = new SamplerInstrument("als-program", "DE10000005"))
            {
                // The service parses the injector program: a draw of volume 5 from the current
                // position with default speed and offset, then an inject.
                var programBO = ((IPretreatmentBOService)Services.Service).Create(instrument.ConfigBO.Config);
                programBO.DeserializeCurrentPretreatment(
                    "<SamplerPretreatment xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" schemaVersion=\"1.0.2\" ModuleType=\"G1313A\">" +
                    "<PretreatmentInstruction xsi:type=\"InstructionDraw\" ObjectID=\"draw\"><Volume><VolumeMode>Vol_Specified</VolumeMode><VolumeValue>5</VolumeValue></Volume>" +
                    "<Speed><SpeedMode>Speed_Default</SpeedMode></Speed><Source>Source_ActPos</Source><Offset><OffsetMode>Offset_Default</OffsetMode></Offset></PretreatmentInstruction>" +
                    "<PretreatmentInstruction xsi:type=\"InstructionInject\" ObjectID=\"inject\" /></SamplerPretreatment>");

                // DownloadPretreatment belongs to the sampler-specific ModuleAccess, not to the
                // generic Access, and takes the parsed program cast to SamplerPretreatment.
                instrument.ModuleAccess.DownloadPretreatment((SamplerPretreatment)programBO.Pretreatment);

                // The reply to the query with 33 must hold an ISEQ 33 entry with "DRAW 5,", which
                // is the draw with its volume. The reply to the query with 33,1 must hold INJT for
                // the inject instruction.
                string first = instrument.Access.Execute("COSY:FIRS? 33");
                Assert.Contains("ISEQ 33,\"DRAW 5,", first);
                Assert.Contains("INJT", instrument.Access.Execute("COSY:NEXT? 33,1"));
            }
        }
    }
}
