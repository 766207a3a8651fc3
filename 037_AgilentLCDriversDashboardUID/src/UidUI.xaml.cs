using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.UID
{
   /// <summary>
   /// Interaction logic for UidControl.xaml
   /// </summary>
   public partial class UidUI : UserControl
   {
       public UidUI()
      {
         // Loads the XAML markup; it must run before any element is used.
         InitializeComponent();
      }
   }
}
