// Stand-in for the host's access to the core's ini file (read without kernel32): its folder, single values, and per instrument the GCI devices of [PCS,n] (keys GCIDriver<k> and GCIConfig<k>, k = 1, 2, ...).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility
{
    public class ChemStationIniWrapper
    {
        /// <summary>A GCI device of an instrument: its driver name and its configuration (connection) string.</summary>
        public class GCIDevice
        {
            public int DriverNumber { get; set; }

            public string DeviceDriver { get; set; }

            public string DeviceConfig { get; set; }
        }

        /// <summary>An instrument of the ini file with its GCI devices.</summary>
        public class ChemStationInstrumentInfo
        {
            public int InstrumentNumber { get; set; }

            public GCIDevice[] GCIDevices { get; set; }
        }

        /// <summary>The instruments listed in [PCS] Instruments.</summary>
        public ChemStationInstrumentInfo[] Instruments
        {
            get
            {
                var fileName = Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile();
                return new ChemStationIni().Instruments.Select(instrument => new ChemStationInstrumentInfo
                {
                    InstrumentNumber = instrument.InstrumentNumber,
                    GCIDevices = ReadDevices(new IniSection(fileName, "PCS," + instrument.InstrumentNumber)),
                }).ToArray();
            }
        }

        public static string GetChemStationIniDir()
        {
            return Path.GetDirectoryName(Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
        }

        /// <summary>The value of the key in the section of the ini file; empty when there is none.</summary>
        public static string GetIniValue(string section, string key, string fileName)
        {
            return new IniSection(fileName, section).ReadValue(key);
        }

        public static void SetIniValue(string section, string key, string value, string fileName)
        {
            new IniSection(fileName, section).WriteValue(key, value);
        }

        private static GCIDevice[] ReadDevices(IniSection section)
        {
            var devices = new List<GCIDevice>();
            for (int number = 1; ; number++)
            {
                var driver = section.ReadValue("GCIDriver" + number);
                if (string.IsNullOrEmpty(driver))
                {
                    break;
                }
                devices.Add(new GCIDevice { DriverNumber = number, DeviceDriver = driver, DeviceConfig = section.ReadValue("GCIConfig" + number) });
            }
            return devices.ToArray();
        }
    }
}
