// Stand-in for the core's device variables (dev...), set from the instrument's configured devices before the core's start event: devRCAFC counts the fraction collectors of the instrument configuration (RapidControl.InstrumentConfig.xml, module types from the module registration); an MSD, which no part drives, is named in the instrument's ini section (dev1946Msd=1).
using System.Globalization;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreDevices
    {
        public static void SetVariables(CommandProcessor processor, int instrumentNumber)
        {
            var ini = new ChemStationIni();
            IInstrumentInfo instrument;
            var found = ini.GetInstrument(instrumentNumber, out instrument);
            processor.SetVariable("devRCAFC", found ? (double)Count(instrument, ini.CorePath, EModuleType.RcFractionCollectorModule) : 0.0);
            double msd;
            processor.SetVariable("dev1946Msd", double.TryParse(ini.InstPCS[instrumentNumber].ReadValue("dev1946Msd"), NumberStyles.Float, CultureInfo.InvariantCulture, out msd) ? msd : 0.0);
        }

        /// <summary>The configured modules of the instrument that the registration gives that type.</summary>
        private static int Count(IInstrumentInfo instrument, string registrationFolder, EModuleType type)
        {
            var file = Path.Combine(instrument.InstrumentPath, "RapidControl.InstrumentConfig.xml");
            if (!File.Exists(file))
            {
                return 0;
            }
            string[] errors;
            var registration = RCNetRegistrationHelper.LoadRCNetRegistrationFromDirectory(registrationFolder, out errors);
            Module module;
            return (InstrumentConfig.LoadFromXML(file).ConfiguredModules ?? new ModuleConfig[0])
                .Count(m => registration.GetModule(m.ImportID, out module) && module.ModuleType == type);
        }
    }
}
