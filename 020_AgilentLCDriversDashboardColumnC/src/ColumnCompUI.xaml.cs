/*
 * Code-behind for a XAML user control whose constructor only loads the compiled markup, so any
 * layout and bindings come from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.ColumnComp;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Interaction logic for ColumnCompControl.xaml
    /// </summary>
    public partial class ColumnCompUI : UserControl
    {
        public ColumnCompUI()
        {
            // This call creates the named elements from the markup, so it must run before any of
            // them is used.
            InitializeComponent();
        }
    }
}
