/*
 * Code-behind for a XAML view, whose constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    /// <summary>
    /// Interaction logic for DadControl.xaml
    /// </summary>
    public partial class DadUI
    {
        public DadUI()
        {
            InitializeComponent();
        }
    }
}
