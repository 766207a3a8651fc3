/*
 * Code-behind for the RID instrument view; the constructor only loads the element tree declared in
 * its XAML.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Rid.BusinessObjects;
using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    ///     Instrumentview
    /// </summary>
    public partial class RidUI
    {
        public RidUI()
        {
            InitializeComponent();
        }
    }
}
