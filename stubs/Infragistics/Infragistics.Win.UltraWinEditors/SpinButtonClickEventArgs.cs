// Stand-in for the arguments of a click on an Infragistics spin button.
using System;

namespace Infragistics.Win.UltraWinEditors
{
    public class SpinButtonClickEventArgs : EventArgs
    {
        public SpinButtonClickEventArgs(SpinButtonItem buttonType)
        {
            ButtonType = buttonType;
        }

        public SpinButtonItem ButtonType { get; private set; }
    }
}
