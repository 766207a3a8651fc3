/*
 * Writes old-style method files into fresh method folders: register files built with Reg/Obj, CE
 * text files, and ELSD XML settings. It runs the add-on's load converter, created by class name
 * through Host, then reads the returned XML back with each module's method business object and
 * checks the converted values. The save tests run the save converter and check which old files
 * become .BAK files. Each test sets the core's product type before converting. Each test instance
 * owns one uniquely named folder, and Dispose deletes it.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Elsd = Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Xunit;

namespace MethodMigration.Tests
{
    /// <summary>
    /// The method converter as the host runs it on loading and saving a method: old method files in
    /// the method folder become module method XML, and saving retires them.
    /// </summary>
    public class MethodConverterTests : IDisposable
    {
        // A folder relative to the test's folder, named in small letters: the converter matches the
        // files by their upper-cased paths, and renames them by their own.
        private readonly string folder = "mm" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// xunit builds a new instance for every test and disposes it afterwards, so each test's
        /// folder is removed; the Exists check covers a test that failed before any folder was
        /// created.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Creates the method folder inside this instance's folder; CreateDirectory makes both
        /// levels at once and does nothing if they already exist.
        /// </summary>
        private string MethodFolder(string name)
        {
            var path = Path.Combine(folder, name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>An old register file: one object with the named values.</summary>
        private static void WriteRegisterFile(string path, params object[] namesAndValues)
        {
            // Names and values alternate, so the loop steps by two and pairs each name with the
            // value after it; an odd count would throw at i + 1. For example, "Flow", 1.5 becomes
            // one named value.
            var obj = new Obj(Obj.ObjType.ObjTypeTable);
            for (var i = 0; i < namesAndValues.Length; i += 2)
            {
                obj.Append(new Ndr((string)namesAndValues[i], namesAndValues[i + 1]));
            }
            // The register takes the file's name without its extension, e.g. "lpmp1" for
            // lpmp1.reg.
            var reg = new Reg(Path.GetFileNameWithoutExtension(path));
            reg.Append(obj);
            reg.SaveObj(path, Reg.RegSaveMode.Selected, 1, 0);
        }

        /// <summary>
        /// Builds a new converter on every call, so two loads share nothing but the files on disk;
        /// the pretreatment XML is thrown away and the ref arguments start out null.
        /// </summary>
        private static IConversionInfo Load(string moduleID, string methodFolder, string configXML, out string methodXML, out IAuxTraceStorage[] auxTraces)
        {
            var converter = Host.Create<IChemStationLoadMethodConverter>(Host.ConverterClass);
            methodXML = null;
            string pretreatXML = null;
            auxTraces = null;
            IConversionInfo info;
            // Names the module as instance 1, the same number the test file names end in.
            converter.LoadAndConvert(new Host.Module(moduleID, 1), methodFolder, configXML, ref methodXML, ref pretreatXML, ref auxTraces, out info);
            return info;
        }

        [Fact]
        public void LoadAndConvert_turns_the_register_files_of_an_LC_method_into_module_methods()
        {
            Host.SetProductType("LC");
            var method = MethodFolder("ISO.M");
            // Store_Press 1.0 and Store_Flow 0.0 are what the assertions later expect back as a
            // stored first aux trace and an unstored second one.
            WriteRegisterFile(Path.Combine(method, "lpmp1.reg"), "PumpType", 1.0, "Flow", 1.5, "Stoptime", 12.0, "Posttime", 0.0, "Store_Press", 1.0, "Store_Flow", 0.0);
            // The written Store value is 2 + 8 = 10; the last assertion of this test expects it
            // back as stores on the first and third of five aux traces.
            WriteRegisterFile(Path.Combine(method, "lrid1.reg"), "Stoptime", 7.5, "StoptimeAsPump", 0.0, "Posttime", 2.0, "Store", 2.0 + 8.0);

            var pumpConfig = Host.CreatePumpConfigBO();
            string methodXML;
            IAuxTraceStorage[] auxTraces;
            // The pump method BO below is created from this same config BO, so the XML it
            // deserializes matches this configuration.
            var info = Load("PMP", method, pumpConfig.SerializeCurrentConfig(), out methodXML, out auxTraces);

            // The register files carry no pretreatment, so only the method and aux-trace flags are
            // expected to be set.
            Assert.True(info.MethodConverted && info.AuxTracesConverted && !info.PretreatConverted);
            var pumpMethod = Host.CreatePumpMethodBO(pumpConfig);
            pumpMethod.DeserializeCurrentMethod(methodXML);
            Assert.Equal(1.5, pumpMethod.Method.Flow);
            Assert.Equal(StopTimeModeEnum.StopTime_Set, pumpMethod.Method.StopTime.StopTimeMode);
            Assert.Equal(12.0, pumpMethod.Method.StopTime.StopTimeValue);
            Assert.Equal(PostTimeModeEnum.PostTime_Off, pumpMethod.Method.PostTime.PostTimeMode);
            Assert.True(auxTraces[0].Store);
            Assert.False(auxTraces[1].Store);

            // Loads the same folder again for the RID. Loading leaves lpmp1.reg in place, since
            // only saving retires files. The RID configuration gets a provider with driver storage
            // alone.
            var ridConfig = (RidConfigBO)((IConfigBOService)Agilent.LCDrivers.Rid.BusinessObjects.Services.Service).Create(Host.CreateStorage(), "G1362A");
            info = Load("RID", method, ridConfig.SerializeCurrentConfig(), out methodXML, out auxTraces);

            Assert.True(info.MethodConverted);
            var ridMethod = (RidMethodBO)((IMethodBOService)Agilent.LCDrivers.Rid.BusinessObjects.Services.Service).Create(ridConfig.Config);
            ridMethod.DeserializeCurrentMethod(methodXML);
            Assert.Equal(StopTimeModeEnum.StopTime_Set, ridMethod.Method.StopTime.StopTimeMode);
            Assert.Equal(7.5, ridMethod.Method.StopTime.StopTimeValue);
            // Posttime 2.0 becomes PostTime_Set with its value, whereas the pump's Posttime 0.0
            // became PostTime_Off.
            Assert.Equal(PostTimeModeEnum.PostTime_Set, ridMethod.Method.PostTime.PostTimeMode);
            Assert.Equal(2.0, ridMethod.Method.PostTime.PostTimeValue);
            Assert.Equal(new[] { true, false, true, false, false }, Array.ConvertAll(auxTraces, a => a.Store));
        }

        [Fact]
        public void LoadAndConvert_keeps_the_initial_valve_position_when_the_valve_switches_back_after_the_run()
        {
            Host.SetProductType("LC");
            var method = MethodFolder("VALVE.M");
            // NextPos 1.0 with Position 2.0 is expected to become: switch back to the method
            // position after the run, no switch during it, position 2.
            WriteRegisterFile(Path.Combine(method, "lvlv1.reg"), "NextPos", 1.0, "Position", 2.0);

            var configBO = (ValveConfigBO)((IConfigBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(Host.CreateStorage());
            string methodXML;
            IAuxTraceStorage[] auxTraces;
            Assert.True(Load("VLV", method, configBO.SerializeCurrentConfig(), out methodXML, out auxTraces).MethodConverted);

            var methodBO = (ValveMethodBO)((IMethodBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(configBO.Config);
            methodBO.DeserializeCurrentMethod(methodXML);
            Assert.Equal(SwitchPositionAfterRunEnum.MethodPosition, methodBO.Method.PositionSwitchAfterRunMode);
            Assert.Equal(SwitchPositionEnum.PositionNo, methodBO.Method.PositionSwitchMode);
            Assert.Equal(2, methodBO.Method.Position);
        }

        [Fact]
        public void LoadAndConvert_turns_a_CE_method_file_into_the_CE_method()
        {
            // The CE method file is plain key=value lines; the "at 2.00 Voltage=20" line is
            // expected to become the single timetable entry, at time 2.0 with 20 volts.
            Host.SetProductType("CE");
            var method = MethodFolder("CEMETHOD.M");
            File.WriteAllLines(Path.Combine(method, "HPCE1.MTH"), new[] { "StopTime=NoLimit", "PostTime=3", "Voltage=25", "RawdataCassTemp=On", "at 2.00 Voltage=20" });

            // The CE configuration is created without a service provider.
            var configBO = (CEConfigBO)((IConfigBOService)Agilent.LCDrivers.CE.BusinessObjects.Services.Service).Create(null, "G7150A");
            string methodXML;
            IAuxTraceStorage[] auxTraces;
            var info = Load("CE", method, configBO.SerializeCurrentConfig(), out methodXML, out auxTraces);

            Assert.True(info.MethodConverted && info.AuxTracesConverted);
            var methodBO = (CEMethodBO)((IMethodBOService)Agilent.LCDrivers.CE.BusinessObjects.Services.Service).Create(configBO.Config);
            methodBO.DeserializeCurrentMethod(methodXML);
            Assert.Equal(StopTimeModeEnum.StopTime_NoLimit, methodBO.Method.StopTime.StopTimeMode);
            Assert.Equal(3.0, methodBO.Method.PostTime.PostTimeValue);
            Assert.Equal(25.0, methodBO.Method.Voltage.VoltageValue);
            var entry = Assert.IsType<ChangeVoltageType>(Assert.Single(methodBO.Method.Timetable.TimetableEntry));
            Assert.Equal(2.0, entry.Time);
            Assert.Equal(20.0, entry.Voltage.VoltageValue);
            Assert.True(auxTraces[1].Store);
            Assert.Equal(25, auxTraces[1].AuxTraceNumber);
        }

        [Fact]
        public void The_ELSD_settings_file_of_a_method_is_converted_by_the_converter_its_registration_names_and_retired_on_saving()
        {
            Host.SetProductType("LC");
            string[] errors;
            // The converter classes come from the module registration in the test's output folder,
            // not from Host.ConverterClass; the load errors are not checked.
            var registration = Agilent.ChemStation.RapidControl.Registration.RCNetRegistrationHelper.LoadRCNetRegistrationFromDirectory(AppDomain.CurrentDomain.BaseDirectory, out errors);
            var module = registration.GetInstrumentModule("Agilent.LC", "Agilent.LC.G4218A");
            var method = Path.GetFullPath(MethodFolder("Elsd.M"));
            var oldMethod = new Agilent.Elsd.CommonClasses.Method();
            oldMethod.m_MethodParams.Temp.dValue = 60.0;
            oldMethod.m_MethodParams.UseMasterStoptime.dValue = 1.0;
            oldMethod.m_MethodParams.Stoptime.dValue = 5.0;
            // Init is called directly on an array element, so TTSetpoint is a value type.
            // Assigning element 0 to element 1 therefore copies it, and the later changes touch
            // only the second event, which the test expects as the last temperature step (2.0 min,
            // 55 degrees).
            oldMethod.m_TimeTable.EventsTable = new Agilent.Elsd.CommonClasses.Method.TTSetpoint[2];
            oldMethod.m_TimeTable.EventsTable[0].Init();
            oldMethod.m_TimeTable.EventsTable[1] = oldMethod.m_TimeTable.EventsTable[0];
            oldMethod.m_TimeTable.EventsTable[1].Time.dValue = 2.0;
            oldMethod.m_TimeTable.EventsTable[1].Temperature.dValue = 55.0;
            // The converter lists the method's "Agilent" folder by a name joined with a backslash (MONO_IOMAP=all maps it
            // in a full path, as the host gives it).
            var agilent = Path.Combine(method, "Agilent");
            Directory.CreateDirectory(agilent);
            File.WriteAllText(Path.Combine(agilent, "ELSD1.XML"), new Agilent.Elsd.CommonClasses.XMLSettingsSerializer().Serialize(oldMethod, 0));

            var configBO = (Elsd.ElsdConfigBO)((IConfigBOService)Elsd.Services.Service).Create(null, "G4218A");
            var converter = Host.Create<IChemStationLoadMethodConverter>(module.MethodConversion.LoadMethodConverterPlugIn.Class);
            string methodXML = null, pretreatXML = null;
            IAuxTraceStorage[] auxTraces = null;
            IConversionInfo info;
            converter.LoadAndConvert(new Host.Module(module.ModuleToken, 1), method, configBO.SerializeCurrentConfig(), ref methodXML, ref pretreatXML, ref auxTraces, out info);

            Assert.True(info.MethodConverted);
            var methodBO = (Elsd.ElsdMethodBO)((IMethodBOService)Elsd.Services.Service).Create(configBO.Config);
            methodBO.DeserializeCurrentMethod(methodXML);
            Assert.Equal(60.0, methodBO.Method.Temperature);
            Assert.Equal(5.0, methodBO.Method.Stoptime.StopTimeValue);
            var step = methodBO.Method.Timetable.TimetableEntry.OfType<Elsd.ChangeTemperatureType>().Last();
            Assert.Equal(2.0, step.Time);
            Assert.Equal(55.0, step.Temperature);

            // Saves with empty configuration and pretreatment and no aux traces; the old ELSD1.XML
            // in the Agilent folder is expected to be renamed to ELSD1.BAK.
            Host.Create<IChemStationSaveMethodConverter>(module.MethodConversion.SaveMethodConverterPlugIn.Class).SaveAndConvert(new Host.Module(module.ModuleToken, 1), method, "", methodXML, "", new IAuxTraceStorage[0], out info);
            Assert.True(File.Exists(Path.Combine(agilent, "ELSD1.BAK")));
        }

        [Fact]
        public void An_ELSD_settings_file_that_cannot_be_parsed_is_not_reported_as_converted()
        {
            Host.SetProductType("LC");
            var agilent = Path.Combine(Path.GetFullPath(MethodFolder("Broken.M")), "Agilent");
            Directory.CreateDirectory(agilent);
            // The XML is cut off after its opening tags, so it cannot be parsed.
            File.WriteAllText(Path.Combine(agilent, "ELSD1.XML"), "<Method><m_MethodParams>");

            var configBO = (Elsd.ElsdConfigBO)((IConfigBOService)Elsd.Services.Service).Create(null, "G4218A");
            string methodXML;
            IAuxTraceStorage[] auxTraces;
            // Passes the full path of Broken.M, the parent of the Agilent folder.
            var info = Load("ELSD", Path.GetDirectoryName(agilent), configBO.SerializeCurrentConfig(), out methodXML, out auxTraces);

            Assert.False(info.MethodConverted);
            // An empty string, not null, is expected back for the method XML.
            Assert.Equal(string.Empty, methodXML);
        }

        [Fact]
        public void SaveAndConvert_retires_the_pump_register_file_so_a_reload_does_not_convert_it_again()
        {
            Host.SetProductType("LC");
            var method = MethodFolder("ONE.M");
            // Flow 2.75 is the value that must reach the method XML and then be saved.
            WriteRegisterFile(Path.Combine(method, "lpmp1.reg"), "PumpType", 1.0, "Flow", 2.75);
            var configXML = Host.CreatePumpConfigBO().SerializeCurrentConfig();
            string methodXML;
            IAuxTraceStorage[] auxTraces;
            Assert.True(Load("PMP", method, configXML, out methodXML, out auxTraces).MethodConverted);

            IConversionInfo info;
            // Saves with the XML and aux traces the first load produced, as the host does after
            // loading.
            Host.Create<IChemStationSaveMethodConverter>(Host.ConverterClass).SaveAndConvert(new Host.Module("PMP", 1), method, configXML, methodXML, "", auxTraces, out info);

            Assert.False(File.Exists(Path.Combine(method, "lpmp1.reg")));
            Assert.True(File.Exists(Path.Combine(method, "lpmp1.BAK")));
            // With lpmp1.reg renamed to lpmp1.BAK, a second load finds nothing to convert.
            Assert.False(Load("PMP", method, configXML, out methodXML, out auxTraces).MethodConverted);
        }

        [Fact]
        public void LoadAndConvert_leaves_the_default_method_alone()
        {
            Host.SetProductType("LC");
            var method = MethodFolder("DEF_LC.M");
            // A valid pump register file inside the folder named DEF_LC.M; the assertions expect
            // every conversion flag to stay false and the method XML to be empty.
            WriteRegisterFile(Path.Combine(method, "lpmp1.reg"), "PumpType", 1.0, "Flow", 1.5);

            string methodXML;
            IAuxTraceStorage[] auxTraces;
            var info = Load("PMP", method, Host.CreatePumpConfigBO().SerializeCurrentConfig(), out methodXML, out auxTraces);

            Assert.False(info.MethodConverted || info.AuxTracesConverted || info.PretreatConverted);
            Assert.Equal(string.Empty, methodXML);
        }

        [Fact]
        public void SaveAndConvert_renames_the_old_method_file()
        {
            Host.SetProductType("CE");
            var method = MethodFolder("CEMETHOD.M");
            File.WriteAllText(Path.Combine(method, "HPCE1.MTH"), "Voltage=25");
            // An empty DA50D1.MTH file sits beside HPCE1.MTH; saving for module "CE" is expected
            // to leave it in place.
            File.WriteAllText(Path.Combine(method, "DA50D1.MTH"), "");

            var converter = Host.Create<IChemStationSaveMethodConverter>(Host.ConverterClass);
            IConversionInfo info;
            // Saves with empty configuration, method and pretreatment XML and no aux traces; the
            // old file is still expected to be renamed, with its text kept in HPCE1.BAK.
            converter.SaveAndConvert(new Host.Module("CE", 1), method, "", "", "", new IAuxTraceStorage[0], out info);

            Assert.False(File.Exists(Path.Combine(method, "HPCE1.MTH")));
            Assert.Equal("Voltage=25", File.ReadAllText(Path.Combine(method, "HPCE1.BAK")));
            Assert.True(File.Exists(Path.Combine(method, "DA50D1.MTH")));
        }
    }
}
