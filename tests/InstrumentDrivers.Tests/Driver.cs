/*
 * Loads driver classes as the host does and wraps the host steps the tests repeat. One static
 * instance exists per driver assembly. Create loads that assembly from the folder of the test
 * assembly and instantiates a class by name. Configure and Detect chain the auto-configuration and
 * ConfigIF calls, so a detected result can be turned into a driver configuration. WaitFor and Find
 * serve UI-driven tests. Test parallelization is off for the whole assembly, so tests that show
 * forms and pump messages never run at the same time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InstrumentDrivers.Tests
{
    /// <summary>
    /// Creates a driver's interface classes as the host does: from the driver assembly's file and
    /// the class name of the module registration.
    /// </summary>
    internal sealed class Driver
    {
        /// <summary>
        /// Each field holds a driver assembly's base name, which serves both as the file name and
        /// as the namespace of its classes.
        /// </summary>
        public static readonly Driver AutoConfiguration = new Driver("Agilent.LCDrivers.RapidControl.AutoConfiguration");
        public static readonly Driver UnifiedControl = new Driver("Agilent.LCDrivers.RapidControl.UnifiedControl");
        public static readonly Driver CombinedConfig = new Driver("Agilent.LCDrivers.RapidControl.CombinedConfig");
        public static readonly Driver Pump = new Driver("Agilent.LCDrivers.RapidControl.Pump");
        public static readonly Driver Dad = new Driver("Agilent.LCDrivers.RapidControl.Dad");

        private readonly string m_name;

        private Driver(string name)
        {
            m_name = name;
        }

        public T Create<T>(string className)
        {
            // For Pump and "QuatPumpConfigIF", this path is the Pump name plus ".dll" in the test
            // assembly's folder. The type name built on the next line is that same name followed
            // by ".QuatPumpConfigIF", and it is matched case-sensitively.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), m_name + ".dll");
            return (T)Assembly.LoadFrom(path).CreateInstance(m_name + "." + className, false);
        }

        /// <summary>
        /// The driver's configuration for an auto-configuration result, through its ConfigIF as
        /// the host converts it.
        /// </summary>
        public string Configure(string configIFClass, string autoConfigResult)
        {
            var configIF = Create<IRCConfigIFAutoCFGBase>(configIFClass);
            // The auto-configuration result must be set before GetConfigSettings, which returns
            // the configuration derived from it.
            configIF.SetAutoConfigSettings(autoConfigResult);
            string config;
            configIF.GetConfigSettings(out config);
            return config;
        }

        /// <summary>The device IDs and auto-configuration results detected at the host.</summary>
        public static string[] Detect(string hostName, out string[] deviceIDs)
        {
            var autoConfig = AutoConfiguration.Create<IRCSilentAutoConfig>("AutoConfigurationIF");
            // The settings select a host name connection and turn on detection of combined
            // systems, so a compact system is reported as one device.
            autoConfig.SetAutoConfigInfo("<AutoConfigSettings><ConnectionType>ConnectionType_Hostname</ConnectionType>" +
                "<Hostname>" + hostName + "</Hostname><DoDetectedCombinedSystems>true</DoDetectedCombinedSystems></AutoConfigSettings>");
            string[] results;
            autoConfig.GetDeviceInformation(out deviceIDs, out results);
            return results;
        }

        public static void WaitFor(Func<bool> condition)
        {
            // The deadline is 10 seconds from the first call; a condition that is already true
            // returns at once without waiting.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                // Pumping messages lets events and work queued to the test thread's window message
                // loop run while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls; Single fails the test unless exactly one control has
            // that name.
            return (T)root.Controls.Find(name, true).Single();
        }
    }
}
