using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// This is the ResourceDictionary for the Fraction Collector
    /// </summary>
    public partial class FractionCollectorExternalResources : ResourceDictionary
    {
        public FractionCollectorExternalResources()
        {
            // This loads the XAML markup of the dictionary; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
