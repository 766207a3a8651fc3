/*
 * Shared helpers for the driver tests. Create loads the driver assembly from the test's own output
 * folder and instantiates a class by name. CreateConfigBO builds a configuration backed by storage
 * and wellplate services. Find and WaitFor help with forms and event-driven waits. The assembly
 * attribute turns off parallel execution, so tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SamplerDriver.Tests
{
    /// <summary>
    /// Creates the sampler driver's interface classes as the host does: from the driver assembly's
    /// file and the class name of the module registration.
    /// </summary>
    internal static class Driver
    {
        public const string AssemblyFile = "Agilent.LCDrivers.RapidControl.Sampler.dll";

        public static T Create<T>(string className, params object[] args)
        {
            // Looks for the driver assembly next to the test assembly. The class name is prefixed
            // with the driver's namespace, and GetType with true throws for an unknown name
            // instead of returning null.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), AssemblyFile);
            Type type = Assembly.LoadFrom(path).GetType("Agilent.LCDrivers.RapidControl.Sampler." + className, true);
            // args select the constructor; with none given the parameterless one is used.
            return (T)Activator.CreateInstance(type, args);
        }

        /// <summary>A G1313A autosampler configuration that names the stand-in sampler of the given host.</summary>
        public static SamplerConfigBO CreateConfigBO(string host, string serial)
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            // The same storage backs the wellplate service, so both services read and write one
            // store.
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
            // The service creates the configuration for the given module type; its connection is
            // then switched to host name mode for the given host.
            var configBO = (SamplerConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1313A");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        public static SamplerMethodBO CreateMethodBO(SamplerConfigBO configBO)
        {
            return (SamplerMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls; Single throws if the name is absent or found more than
            // once.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Unlike SamplerInstrument.WaitFor, this pumps the message loop with DoEvents on each pass
        /// so UI work can progress while waiting. The timeout is fixed at 10 s.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
