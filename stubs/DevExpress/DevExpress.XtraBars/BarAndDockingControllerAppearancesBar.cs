// Stand-in for the DevExpress bar appearances of a bar and docking controller.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarAndDockingControllerAppearancesBar
    {
        public BarAndDockingControllerAppearancesBar()
        {
            Bar = new AppearanceObject();
            Dock = new AppearanceObject();
            StatusBar = new AppearanceObject();
        }

        public AppearanceObject Bar { get; private set; }

        public AppearanceObject Dock { get; private set; }

        public AppearanceObject StatusBar { get; private set; }
    }
}
