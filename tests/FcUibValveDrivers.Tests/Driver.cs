using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.LabDeviceToolkit.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FcUibValveDrivers.Tests
{
    /// <summary>
    /// Creates a driver's interface classes as the host does: from the driver assembly's file and
    /// the class name of the module registration.
    /// </summary>
    internal sealed class Driver
    {
        public static readonly Driver Valve = new Driver("Agilent.LCDrivers.RapidControl.Valve");
        public static readonly Driver Uid = new Driver("Agilent.LCDrivers.RapidControl.UID");
        public static readonly Driver FractionCollector = new Driver("Agilent.LCDrivers.RapidControl.FractionCollector");

        private readonly string m_name;

        private Driver(string name)
        {
            m_name = name;
        }

        public Type Type(string className)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), m_name + ".dll");
            return Assembly.LoadFrom(path).GetType(m_name + "." + className, true);
        }

        public T Create<T>(string className, params object[] args)
        {
            return (T)Activator.CreateInstance(Type(className), args);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length == 1, root.GetType().Name + " holds no single " + name);
            return (T)found[0];
        }

        /// <summary>Shows the control on a form, as the host shows a driver's UI.</summary>
        public static Form Show(Control control)
        {
            var form = new Form { Size = new System.Drawing.Size(900, 800) };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs open, which shows modal dialogs, and hands each dialog to answer as it appears;
        /// a dialog still open after ten seconds is cancelled and fails the test.
        /// </summary>
        public static void Answer(Action open, Action<Form> answer)
        {
            var answered = new List<Form>();
            string timedOut = null;
            Exception failure = null;
            DateTime end = DateTime.Now.AddSeconds(10);
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (!answered.Contains(dialog))
                        {
                            answered.Add(dialog);
                            dialog.BeginInvoke((Action)(() =>
                            {
                                try { answer(dialog); }
                                catch (Exception ex) { failure = failure ?? ex; }
                            }));
                        }
                        else if (DateTime.Now > end)
                        {
                            timedOut = dialog.GetType().Name;
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null)
                throw new Exception(failure.Message, failure);
            Assert.True(timedOut == null, timedOut + " was not answered in time");
        }

        /// <summary>
        /// Asks the stand-in module at the host, through a connection of its own, as a service
        /// tool would; gives the reply's parameters.
        /// </summary>
        public static string Query(string host, string instruction)
        {
            var connector = new AgilentLICOPConnector { Address = "Device=" + host + ";Timeout=30" };
            Assert.True(connector.Connect());
            try
            {
                var devDrv = new AgilentLCDevDrv { Connection = connector };
                return devDrv.Send(devDrv.Modules[0], instruction).Reply;
            }
            finally
            {
                connector.Disconnect();
            }
        }

        /// <summary>Waits for the condition; the state, when given, tells what there was instead.</summary>
        public static void WaitFor(Func<bool> condition, Func<string> state = null)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time" + (state != null ? ": " + state() : string.Empty));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
