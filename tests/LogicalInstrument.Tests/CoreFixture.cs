using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Agilent.ChemStation.Ecm;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// Runs the core on its own thread as the main program starts it: the host's services exist
    /// before the core starts (they create the logical instrument, the monitoring and their CP
    /// commands at the core's pre-macro start), and CP calls reach the core's thread through its invoker.
    /// The core runs instrument 1 of a ChemStation.ini of its own, configured with one binary pump:
    /// behind the licence check of the host's configuration module (see tests/InstrumentHost.Tests)
    /// the core creates part 090's driver for it at its pre-macro start, as it does for each device.
    /// </summary>
    public sealed class CoreFixture : IDisposable
    {
        public CoreFixture()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            Root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "LogicalInstrument.Tests." + Guid.NewGuid().ToString("N")));
            InstrumentPath = Path.Combine(Root, "1");
            Directory.CreateDirectory(InstrumentPath);
            Environment.SetEnvironmentVariable("windir", Root);
            File.WriteAllText(Path.Combine(Root, "ChemStation.ini"),
                "[PCS]\r\nPath=" + Root + "\r\nInstruments=1\r\n[PCS,1]\r\nInstName=LC 1\r\n_PRODUCT$=ChemStation-LC-LC\r\nPath=" + InstrumentPath + "\r\n");
            // xunit's own application domain gets the host's application context as the domains
            // the host creates do.
            AppDomain.CurrentDomain.SetData("AppContext", Activator.CreateInstance(typeof(Agilent.ChemStation.RapidControl.Common.AppContext), true));
            WriteInstrumentConfiguration();
            var coreThread = new Thread(() =>
            {
                try
                {
                    var core = HpCore.getInstance();
                    var coreInternal = new HpcoreInternal(core);
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    coreInternal.CorePreMacroStartEvent += (s, e) => HostPump = GciDriverHost.StartDevice("Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass", PumpDevice, true);
                    Services = EcmServices.Instance;
                    // As the main program does: all calls to the core go through the core
                    // thread's invoker, whose callers keep their messages flowing while they wait.
                    var invoker = coreInternal.CreateInvokeBroker(null);
                    invoker.UseMessagePump = true;
                    CpProxy.DefaultInvoker = invoker;
                    RegLib.DefaultInvoker = invoker;
                    BspProxy.DefaultInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultCoreInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker = invoker;
                    coreInternal.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            coreThread.SetApartmentState(ApartmentState.STA);
            coreThread.IsBackground = true;
            coreThread.Start();
            ready.WaitOne(TimeSpan.FromSeconds(60));
            if (failure != null)
            {
                throw new InvalidOperationException("The core did not start.", failure);
            }
            // The module provider that joined the logical instrument while the core started.
            HostModules = (IServiceProvider)Agilent.ChemStation.LogicalInstrument.LogicalInstrument.Instance.GetService(typeof(IChemLogicalInstrumentModuleProviderService));
        }

        public IServiceProvider Services { get; private set; }

        public string Root { get; private set; }

        public string InstrumentPath { get; private set; }

        /// <summary>Part 090's driver of the pump, as the core created it.</summary>
        public IGCINetDriver HostPump { get; private set; }

        /// <summary>The module provider of the instrument host, as the logical instrument got it.</summary>
        public IServiceProvider HostModules { get; private set; }

        /// <summary>The device the host's configuration module reports for the pump.</summary>
        public static DEVICEPARAMS PumpDevice
        {
            get
            {
                return new DEVICEPARAMS
                {
                    nDeviceID = 1,
                    nGCIInstanceNumber = 1,
                    nInstrumentID = 1,
                    strConnectionInfo = "ModuleID=PMP-CFG-1;ClusterID=RapidControl",
                    strExtendedParam = "Agilent.LC.1200Series.BinPump",
                    strProductID = "G1312A",
                };
            }
        }

        /// <summary>Runs a command line on the core, as typed.</summary>
        public bool Execute(string commandLine)
        {
            return new CpProxy().Execute(commandLine);
        }

        public double Number(string name)
        {
            double value = double.NaN;
            new CpProxy().GetVarNumber(name, ref value);
            return value;
        }

        /// <summary>Waits until the condition holds (the jobs hand work to other threads).</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                if (Holds(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>A condition that cannot be read yet (e.g. a table being rebuilt) does not hold yet.</summary>
        private static bool Holds(Func<bool> condition)
        {
            try
            {
                return condition();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The instrument's configuration: one binary pump, its default settings pointed at the stand-in pump of LabDeviceToolkit.Modules.xml.</summary>
        private void WriteInstrumentConfiguration()
        {
            var folder = Path.GetDirectoryName(typeof(CoreFixture).Assembly.Location);
            var assembly = Assembly.LoadFrom(Path.Combine(folder, "Agilent.LCDrivers.RapidControl.Pump.dll"));
            var configIF = (IRCConfigIFBase)Activator.CreateInstance(assembly.GetType("Agilent.LCDrivers.RapidControl.Pump.BinPumpConfigIF", true));
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            var document = XDocument.Parse(xml);
            document.Descendants().First(e => e.Name.LocalName == "ConnectionType").Value = "ConnectionType_Hostname";
            document.Descendants().First(e => e.Name.LocalName == "Hostname").Value = "host-pump";
            document.Descendants().First(e => e.Name.LocalName == "SerialNumber").Value = "DE00000401";
            new InstrumentConfig
            {
                InstrumentType = InstrumentType.LC,
                ConfiguredModules = new[]
                {
                    new ModuleConfig
                    {
                        ConfigID = "PMP-CFG-1",
                        ImportID = "Agilent.LC.1200Series.BinPump",
                        ImportSource = "RapidControl.ModuleRegistration.xml",
                        ConfigData = new RCConfigData { Data = document.ToString(SaveOptions.DisableFormatting) },
                    },
                },
            }.SaveToXML(Path.Combine(InstrumentPath, "RapidControl.InstrumentConfig.xml"));
        }

        public void Dispose()
        {
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection : ICollectionFixture<CoreFixture>
    {
    }
}
