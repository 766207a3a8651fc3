/*
 * Code-behind of a WPF resource dictionary; the constructor loads its XAML-defined resources into
 * the instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Interaction logic for SamplerExternalResources.xaml
    /// </summary>
    public partial class SamplerExternalResources : ResourceDictionary
    {
        public SamplerExternalResources()
        {
            InitializeComponent();
        }
    }
}
