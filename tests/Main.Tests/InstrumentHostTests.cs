using System;
using System.IO;
using System.Windows.Forms;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace Main.Tests
{
    [Collection("Core")]
    public class InstrumentHostTests
    {
        private readonly CoreFixture core;

        public InstrumentHostTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// Behind the licence check the core creates the instrument host's driver class for a
        /// configured binary pump on its own thread, as at the main program's start; the host finds
        /// the pump's driver by the module registration in the main program's folder ([PCS] Core)
        /// and loads it from there.
        /// </summary>
        [Fact]
        public void HostCreatesTheRegisteredPumpDriverFromTheProgramFolder()
        {
            // The host finds the instrument's folder among the ini's instruments; the fixture's ini lists
            // none (the login and licence tests run without), so the test lists instrument 1 while it runs.
            var ini = Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile();
            var iniText = File.ReadAllText(ini);
            File.WriteAllText(ini, iniText.Replace("[PCS]\r\n", "[PCS]\r\nInstruments=1\r\n"));
            try
            {
                StartPumpDriver();
            }
            finally
            {
                File.WriteAllText(ini, iniText);
            }
        }

        private void StartPumpDriver()
        {
            Directory.CreateDirectory(RCNetEnvironment.GetRCNetModuleConfigurationPath(1));
            // The data folder the core sets at start for a listed instrument (the host writes its log there).
            new CpProxy().SetVarString("_DATAPATH$", Path.Combine(RCNetEnvironment.GetRCNetModuleConfigurationPath(1), "DATA"));
            new InstrumentConfig
            {
                InstrumentType = InstrumentType.LC,
                ConfiguredModules = new[] { new ModuleConfig { ConfigID = "PMP-CFG-1", ImportID = "Agilent.LC.1200Series.BinPump", ImportSource = RCNetEnvironment.cRCNetModuleRegistrationFile } },
            }.SaveToXML(RCNetEnvironment.GetRCNetInstrumentConfigFilePath(1));

            // The host keeps its application context in the program's default domain and hands it to
            // the domains it creates; xunit's domain gets it the same way.
            if (!AppDomain.CurrentDomain.IsDefaultAppDomain() && AppDomain.CurrentDomain.GetData("AppContext") == null)
            {
                AppDomain.CurrentDomain.SetData("AppContext", Activator.CreateInstance(typeof(Agilent.ChemStation.RapidControl.Common.AppContext), true));
            }

            var device = new DEVICEPARAMS { nDeviceID = 1, nGCIInstanceNumber = 1, nInstrumentID = 1, strConnectionInfo = "ModuleID=PMP-CFG-1;ClusterID=RapidControl", strExtendedParam = "Agilent.LC.1200Series.BinPump", strProductID = "G1312A" };
            var start = core.MainForm.BeginInvoke(new MethodInvoker(() => GciDriverHost.StartDevice("Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass", device, true)));
            Assert.True(start.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "the driver did not start (a driver assembly missing from the program folder shows an error)");
            core.MainForm.EndInvoke(start);
        }
    }
}
