using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
	/// <summary>
	/// Interaction logic for ToolBarButton.xaml
	/// </summary>
	public partial class ToolBarButton : UserControl
	{
		/// <summary>
		/// This control has no behaviour beyond loading its XAML.
		/// </summary>
		public ToolBarButton()
		{
			this.InitializeComponent();
		}
	}
}
