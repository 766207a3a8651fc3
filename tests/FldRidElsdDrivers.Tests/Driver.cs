/*
 * Test helpers: load a driver assembly from the test output folder and create one of its classes
 * by name, find one named control anywhere in a control tree, and poll a condition while pumping
 * the message loop until it holds or ten seconds pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// Creates a driver's interface classes as the host does: from the driver assembly's file and
    /// the class name of the module registration.
    /// </summary>
    internal static class Driver
    {
        public static T Create<T>(string assemblyFile, string className, params object[] args)
        {
            // The driver assembly must be in the same folder as the test assembly, because the
            // path is built from that location.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), assemblyFile);
            Assembly assembly = Assembly.LoadFrom(path);
            // Passing true makes GetType throw when the class name is unknown, instead of
            // returning null. The args choose which constructor runs.
            return (T)Activator.CreateInstance(assembly.GetType(className, true), args);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Single throws when the name matches no control or several, so each lookup must name
            // exactly one control.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void WaitFor(Func<bool> condition, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                // The assert fails after ten seconds, and its message carries the caller's line
                // number. DoEvents then lets queued messages run between checks.
                Assert.True(DateTime.Now < end, "condition of line " + line + " not reached in time");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
