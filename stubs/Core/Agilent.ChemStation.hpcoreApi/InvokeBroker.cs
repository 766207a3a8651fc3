// Stand-in for the core's invoker: runs calls on the thread that created it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.ChemStation.hpcoreApi
{
    public partial class InvokeBroker : ISynchronizeInvoke
    {
        private readonly Control threadWindow = new Control();

        public InvokeBroker()
        {
            hThrdWnd = threadWindow.Handle;
        }

        /// <summary>Whether a waiting caller that runs a message loop keeps pumping its own messages.</summary>
        public bool UseMessagePump { get; set; }

        public IntPtr hThrdWnd { get; private set; }

        public bool InvokeRequired
        {
            get { return threadWindow.InvokeRequired; }
        }

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            return threadWindow.BeginInvoke(method, args);
        }

        public object EndInvoke(IAsyncResult result)
        {
            return threadWindow.EndInvoke(result);
        }

        public object Invoke(Delegate method, object[] args)
        {
            if (!InvokeRequired)
            {
                return method.DynamicInvoke(args);
            }
            // A thread without a message loop has no messages of its own; under Mono its DoEvents would
            // take the X events another window's thread waits for (a tree view's scroll then hung).
            if (!UseMessagePump || !Application.MessageLoop)
            {
                return threadWindow.Invoke(method, args);
            }
            var result = threadWindow.BeginInvoke(method, args);
            while (!result.IsCompleted)
            {
                Application.DoEvents();
                result.AsyncWaitHandle.WaitOne(10);
            }
            return threadWindow.EndInvoke(result);
        }
    }
}
