// Stand-in for the notice of a view switch in the navigation bar.
using System;

namespace Agilent.ChemStation.UI.NavigationBarController
{
    public class ViewChangedEventArgs : EventArgs
    {
        public ViewChangedEventArgs(string viewName, string selectedNode)
        {
            ViewName = viewName;
            SelectedNode = selectedNode;
        }

        public string ViewName { get; private set; }

        public string SelectedNode { get; private set; }
    }
}
