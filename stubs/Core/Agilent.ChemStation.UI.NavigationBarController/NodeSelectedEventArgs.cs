// Stand-in for the notice of a selected navigation node.
using System;

namespace Agilent.ChemStation.UI.NavigationBarController
{
    public class NodeSelectedEventArgs : EventArgs
    {
        public NodeSelectedEventArgs(string captionText)
        {
            CaptionText = captionText;
        }

        public string CaptionText { get; private set; }
    }
}
