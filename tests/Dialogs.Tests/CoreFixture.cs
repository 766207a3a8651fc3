using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.UI.Dialogs;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dialogs.Tests
{
    /// <summary>
    /// Runs the core on its own thread the way the main program starts it: the dialog commands are
    /// created before the core starts and register at its pre-macro start, the main form is left in
    /// the object keeper, and CP calls reach the core's thread through the core's invoker. The core's
    /// ini file (ChemStation.ini in the folder the windir variable names) lives in a folder of its own.
    /// </summary>
    public sealed class CoreFixture : IDisposable
    {
        private readonly Thread coreThread;

        public CoreFixture()
        {
            Root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "Dialogs.Tests." + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("windir", Root);
            IniText = "[PCS]\r\nPath=" + Root + "\r\nInstruments=1\r\n[PCS,1]\r\nInstName=LC 1\r\n_PRODUCT$=ChemStation-LC-LC\r\n";
            File.WriteAllText(IniFile, IniText);

            var ready = new ManualResetEvent(false);
            Exception failure = null;
            coreThread = new Thread(() =>
            {
                try
                {
                    var core = HpCore.getInstance();
                    var coreInternal = new HpcoreInternal(core);
                    coreInternal.CorePreMacroStartEvent += (s, e) =>
                    {
                        MainForm = new Form { Text = "Main" };
                        MainForm.Show();
                        core.GetObjectKeeper().Add("ChemMainForm", MainForm);
                    };
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    CpProxy.DefaultInvoker = coreInternal.CreateInvokeBroker(null);
                    CommandProcessor.Main.Output += (s, e) => { lock (Output) Output.Add(e.Text); };
                    Commands.GetController();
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
        }

        public string Root { get; private set; }

        /// <summary>The lines the command processor wrote (commands, errors, Print).</summary>
        public static readonly System.Collections.Generic.List<string> Output = new System.Collections.Generic.List<string>();

        /// <summary>The ini file's first content: instrument 1, an LC, in the test's folder.</summary>
        public string IniText { get; private set; }

        public string IniFile
        {
            get { return Path.Combine(Root, "ChemStation.ini"); }
        }

        public Form MainForm { get; private set; }

        /// <summary>Runs a command line on the core, as typed.</summary>
        public bool Execute(string commandLine)
        {
            return new CpProxy().Execute(commandLine);
        }

        /// <summary>Runs a command line on the core while the test goes on (for commands that open dialogs).</summary>
        public Task<bool> ExecuteAsync(string commandLine)
        {
            return Task.Run(() => Execute(commandLine));
        }

        public double Number(string name)
        {
            double value = double.NaN;
            new CpProxy().GetVarNumber(name, ref value);
            return value;
        }

        public string Text(string name)
        {
            string value = null;
            new CpProxy().GetVarString(name, ref value);
            return value;
        }

        /// <summary>A register of the core, created empty (with one object) when it is not there.</summary>
        public static Reg Register(string name)
        {
            var regLib = new RegLib(HpCore.getInstance().hRegLibId);
            var reg = regLib.reg(name);
            if (!reg.Exists)
            {
                reg = new Reg(name);
                reg.Append(new Obj());
                regLib.Append(reg);
            }
            return reg;
        }

        /// <summary>The result of a command line that ran while the test went on.</summary>
        public static async Task<bool> Done(Task<bool> run)
        {
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(30))));
            return run.Result;
        }

        /// <summary>Waits until a form of that type name is open.</summary>
        public static Form WaitForForm(string typeName)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                var form = Ui.OpenForms().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(50);
            }
            lock (Output)
            {
                throw new TimeoutException(typeName + " did not open: " + string.Join(" | ", Output.Skip(Math.Max(0, Output.Count - 4))));
            }
        }

        public static bool IsOpen(string typeName)
        {
            return Ui.OpenForms().Any(f => f.GetType().Name == typeName && f.Visible);
        }

        public static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Runs the action on the form's thread.</summary>
        public static T On<T>(Control control, Func<T> action)
        {
            return (T)control.Invoke(action);
        }

        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public void Dispose()
        {
            Execute("Bye");
            coreThread.Join(TimeSpan.FromSeconds(10));
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection : ICollectionFixture<CoreFixture>
    {
    }
}
