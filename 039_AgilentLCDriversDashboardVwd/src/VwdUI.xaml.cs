/*
 * Code-behind for a WPF user control whose constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    public partial class VwdUI : UserControl
    {
        public VwdUI()
        {
            InitializeComponent();
        }
    }
}
