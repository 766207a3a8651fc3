// Stand-in for the notice that the navigation table loaded its data.
using System;

namespace Agilent.ChemStation.UI.NavigationTable
{
    public class DataLoadedEventArg : EventArgs
    {
        public DataLoadedEventArg(string displayText)
        {
            DisplayText = displayText;
        }

        public string DisplayText { get; private set; }
    }
}
