/*
 * Loads driver assemblies from the test output folder and creates their classes by name. It also
 * helps tests that run Windows Forms UI: Answer responds to the modal dialogs shown by a blocking
 * call, and WaitFor polls a condition while pumping messages. Test parallelization is switched off
 * for the whole assembly, so no two tests share Application.OpenForms or the message loop at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlexCubePrepPumpDrivers.Tests
{
    /// <summary>
    /// Creates a driver's interface classes as the host does: from the driver assembly's file and
    /// the class name of the module registration.
    /// </summary>
    internal sealed class Driver
    {
        /// <summary>
        /// One instance per driver; the name serves both as the DLL file name and as the namespace
        /// of its classes.
        /// </summary>
        public static readonly Driver FlexCube = new Driver("Agilent.LCDrivers.RapidControl.FlexCube");
        public static readonly Driver PrepPumpCluster = new Driver("Agilent.LCDrivers.RapidControl.PrepPumpCluster");

        private readonly string m_name;

        private Driver(string name)
        {
            m_name = name;
        }

        public Type Type(string className)
        {
            // The DLL must sit next to the test assembly. GetType is called with throwOnError
            // true, so an unknown class name throws instead of returning null.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), m_name + ".dll");
            return Assembly.LoadFrom(path).GetType(m_name + "." + className, true);
        }

        public T Create<T>(string className, params object[] args)
        {
            return (T)Activator.CreateInstance(Type(className), args);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control carries the
            // name.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs open, which shows modal dialogs, and hands each dialog to answer as it appears;
        /// a dialog still open after ten seconds is cancelled and fails the test.
        /// </summary>
        public static void Answer(Action open, Action<Form> answer)
        {
            // Dialogs already handed over are kept here, so each is answered once and afterwards
            // only checked against the time limit.
            var answered = new List<Form>();
            string timedOut = null;
            Exception failure = null;
            // The ten-second limit counts from the start of Answer, not from when each dialog
            // appeared.
            DateTime end = DateTime.Now.AddSeconds(10);
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList because answering or cancelling can
                    // close forms while the loop runs.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (!answered.Contains(dialog))
                        {
                            answered.Add(dialog);
                            // BeginInvoke queues the answer on the dialog's message loop so the
                            // tick returns at once. Only the first exception from answer is kept,
                            // to be rethrown after open returns.
                            dialog.BeginInvoke((Action)(() =>
                            {
                                try { answer(dialog); }
                                catch (Exception ex) { failure = failure ?? ex; }
                            }));
                        }
                        else if (DateTime.Now > end)
                        {
                            // Setting DialogResult closes the modal dialog, so open can return and
                            // the test fails instead of hanging.
                            timedOut = dialog.GetType().Name;
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                open();
            }
            // The failure is wrapped so its message shows, with the original exception kept as the
            // inner one.
            if (failure != null)
                throw new Exception(failure.Message, failure);
            Assert.True(timedOut == null, timedOut + " was not answered in time");
            Assert.True(answered.Count > 0, "no dialog was shown");
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to ten seconds, processing pending window messages between
            // checks so timers and UI work on this thread keep running.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
