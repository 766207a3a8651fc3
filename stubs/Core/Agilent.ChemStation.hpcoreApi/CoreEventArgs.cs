// Stand-in for the arguments of the core's events.
using System;

namespace Agilent.ChemStation.hpcoreApi
{
    public class CoreEventArgs : EventArgs
    {
        public CoreEventArgs()
        {
        }

        public CoreEventArgs(IntPtr wParam, IntPtr lParam, object data)
        {
            WParam = wParam;
            LParam = lParam;
            this.data = data;
        }

        public IntPtr WParam { get; set; }

        public IntPtr LParam { get; set; }

        public object data;
    }
}
