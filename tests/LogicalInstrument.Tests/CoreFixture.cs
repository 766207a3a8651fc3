using System;
using System.Threading;
using Agilent.ChemStation.Ecm;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// Runs the core on its own thread as the main program starts it: the host's services exist
    /// before the core starts (they create the logical instrument, the monitoring and their CP
    /// commands at the core's pre-macro start), and CP calls reach the core's thread through its invoker.
    /// </summary>
    public sealed class CoreFixture : IDisposable
    {
        /// <summary>What the GUI's status macros leave in GUISystemStatus$ (they are not part of the core stand-in).</summary>
        public const string IdleGuiStatus = "1|0|SysGreen|Ready|MthGreen|Method loaded|";

        public CoreFixture()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            CommandProcessor.Main.SetVariable("GUISystemStatus$", IdleGuiStatus);
            var coreThread = new Thread(() =>
            {
                try
                {
                    var core = HpCore.getInstance();
                    var coreInternal = new HpcoreInternal(core);
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    Services = EcmServices.Instance;
                    CpProxy.DefaultInvoker = coreInternal.CreateInvokeBroker(null);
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

        public IServiceProvider Services { get; private set; }

        /// <summary>Runs a command line on the core, as typed.</summary>
        public bool Execute(string commandLine)
        {
            return new CpProxy().Execute(commandLine);
        }

        public double Number(string name)
        {
            double value = double.NaN;
            new CpProxy().GetVarNumber(name, ref value);
            return value;
        }

        /// <summary>Waits until the condition holds (the jobs hand work to other threads).</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                if (Holds(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>A condition that cannot be read yet (e.g. a table being rebuilt) does not hold yet.</summary>
        private static bool Holds(Func<bool> condition)
        {
            try
            {
                return condition();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection : ICollectionFixture<CoreFixture>
    {
    }
}
