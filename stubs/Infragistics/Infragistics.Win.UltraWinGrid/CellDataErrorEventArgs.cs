// Stand-in for the arguments of a grid cell value that the bound item refused.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit)
        {
            ForceExit = forceExit;
            RaiseErrorEvent = true;
            StayInEditMode = true;
        }

        public bool ForceExit { get; private set; }
        public bool RaiseErrorEvent { get; set; }
        public bool RestoreOriginalValue { get; set; }
        public bool StayInEditMode { get; set; }
    }
}
