using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
        public static readonly Driver AutoConfiguration = new Driver("Agilent.LCDrivers.RapidControl.AutoConfiguration");

        private readonly string m_name;

        private Driver(string name)
        {
            m_name = name;
        }

        public T Create<T>(string className)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), m_name + ".dll");
            return (T)Assembly.LoadFrom(path).CreateInstance(m_name + "." + className, false);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }
    }
}
