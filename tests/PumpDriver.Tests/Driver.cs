/*
 * Builds pump driver objects for the tests and lets them run modal WinForms dialogs without a
 * user. Classes are found by name in the driver assembly next to the test assembly and created by
 * reflection with whatever constructor arguments a test passes. Configuration and method objects
 * are made through the business object services over a provider whose definition services share
 * one transient storage. Answer polls the open forms on a WinForms timer while a dialog's modal
 * loop runs, and Find and WaitFor give tests named controls and bounded waits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PumpDriver.Tests
{
    /// <summary>
    /// Creates the pump driver's interface classes as the host does: from the driver assembly's
    /// file and the class name of the module registration.
    /// </summary>
    internal static class Driver
    {
        public const string AssemblyFile = "Agilent.LCDrivers.RapidControl.Pump.dll";

        public static Type Type(string className)
        {
            // The path is built from the test assembly's own folder, so the driver DLL must sit
            // next to it.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), AssemblyFile);
            Assembly assembly = Assembly.LoadFrom(path);
            // The true argument makes GetType throw for an unknown name instead of returning null.
            return assembly.GetType("Agilent.LCDrivers.RapidControl.Pump." + className, true);
        }

        public static T Create<T>(string className, params object[] args)
        {
            // Activator picks the constructor that matches the argument types; a class without
            // such a constructor throws here.
            return (T)Activator.CreateInstance(Type(className), args);
        }

        /// <summary>A binary pump configuration that names the stand-in pump of the given host.</summary>
        public static PumpConfigBO CreateConfigBO(string host, string serial)
        {
            // Every definition service wraps this one storage object, so a service can read back
            // what another service, or a dialog, stored through it.
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            var configBO = (PumpConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1312A");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        public static PumpMethodBO CreateMethodBO(PumpConfigBO configBO)
        {
            return (PumpMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants. The assertion fails on zero or several controls with the
            // name, and its message gives the root's type and text.
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length == 1, root.GetType().Name + " \"" + root.Text + "\" holds no single " + name);
            return (T)found[0];
        }

        /// <summary>
        /// Runs open, which shows modal dialogs, and hands each dialog to answer as it appears;
        /// a dialog still open after ten seconds is cancelled and fails the test.
        /// </summary>
        public static void Answer(Action open, Action<Form> answer)
        {
            // Holds dialogs already handed to answer, so each gets exactly one callback and later
            // ticks only check it against the deadline.
            var answered = new List<Form>();
            string timedOut = null;
            Exception failure = null;
            DateTime end = DateTime.Now.AddSeconds(10);
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Ticks run on the UI thread inside whichever modal message loop is active,
                // including loops nested inside an answer callback.
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (!answered.Contains(dialog))
                        {
                            answered.Add(dialog);
                            // BeginInvoke runs answer after this tick returns, so an answer that
                            // opens another dialog blocks in that dialog's loop rather than inside
                            // the timer handler, and later ticks keep firing.
                            dialog.BeginInvoke((Action)(() =>
                            {
                                // Only the first exception is kept. It is rethrown after open
                                // returns instead of escaping into the dialog's message loop.
                                try { answer(dialog); }
                                catch (Exception ex) { failure = failure ?? ex; }
                            }));
                        }
                        else if (DateTime.Now > end)
                        {
                            // Past the deadline, an answered dialog that is still open is
                            // cancelled so open can return, and its type name then fails the
                            // assertion below.
                            timedOut = dialog.GetType().Name;
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                // open blocks until its dialog closes; the using block disposes the timer as soon
                // as it returns.
                open();
            }
            // The wrapping exception keeps the original as its inner exception.
            if (failure != null)
                throw new Exception(failure.Message, failure);
            Assert.True(timedOut == null, timedOut + " was not answered in time");
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // Pumps messages between checks so UI work can progress, and fails the test if ten
            // seconds pass first.
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
