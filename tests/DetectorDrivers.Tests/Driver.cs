/*
 * Loads a detector driver assembly from the test output folder and creates its interface classes
 * by name through reflection. It also finds WinForms controls by name and waits for asynchronous
 * conditions. The assembly attribute turns off parallel test runs, so no two tests use the
 * drivers, devices or global settings at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DetectorDrivers.Tests
{
    /// <summary>
    /// Creates a detector driver's interface classes as the host does: from the driver assembly's
    /// file and the class name of the module registration.
    /// </summary>
    internal sealed class Driver
    {
        public static readonly Driver Dad = new Driver("Agilent.LCDrivers.RapidControl.Dad");
        public static readonly Driver Vwd = new Driver("Agilent.LCDrivers.RapidControl.Vwd");

        private readonly string m_name;

        private Driver(string name)
        {
            m_name = name;
        }

        public Type Type(string className)
        {
            // The assembly is expected as the name plus .dll beside the test assembly, and class
            // names are resolved in the namespace of the same name. GetType with true throws when
            // the class is missing.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), m_name + ".dll");
            return Assembly.LoadFrom(path).GetType(m_name + "." + className, true);
        }

        public T Create<T>(string className, params object[] args)
        {
            // The arguments choose the matching constructor, as for the time-table editors, which
            // take an entry and a grid.
            return (T)Activator.CreateInstance(Type(className), args);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to 10 seconds and pumps messages between checks so UI and
            // event handlers can run. On timeout, the assertion fails the test.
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
