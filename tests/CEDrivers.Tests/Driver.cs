using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

// The driver base keeps its XML settings per business object type in shared dictionaries and the
// vial table is one per driver assembly, as in the host; the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CEDrivers.Tests
{
    /// <summary>
    /// Creates the CE driver's interface classes as the host does: from the driver assembly's file
    /// and the class name of the module registration.
    /// </summary>
    internal static class Driver
    {
        public const string AssemblyFile = "Agilent.LCDrivers.RapidControl.CE.dll";
        public const string Namespace = "Agilent.LCDrivers.RapidControl.CE";

        public static Type Type(string className)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), AssemblyFile);
            Assembly assembly = Assembly.LoadFrom(path);
            return assembly.GetType(Namespace + "." + className, true);
        }

        public static T Create<T>(string className, params object[] args)
        {
            return (T)Activator.CreateInstance(Type(className), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>A CE configuration that names the stand-in CE module of the given host.</summary>
        public static CEConfigBO CreateConfigBO(string host, string serial)
        {
            var configBO = (CEConfigBO)((IConfigBOService)Services.Service).Create(null, "G7150A");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        public static CEMethodBO CreateMethodBO(CEConfigBO configBO)
        {
            return (CEMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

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
