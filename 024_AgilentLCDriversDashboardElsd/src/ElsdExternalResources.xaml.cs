/*
 * Resource dictionary filled from its XAML by InitializeComponent; ElsdControl.PluginView creates
 * one on every read.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Elsd
{

    /// <summary>
    /// Interaction logic for ElsdExternalResources.xaml
    /// </summary>
    public partial class ElsdExternalResources : ResourceDictionary
    {
        public ElsdExternalResources()
        {
            InitializeComponent();
        }

    }
}
