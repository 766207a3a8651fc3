// Stand-in for the DevExpress docking appearances of a bar and docking controller.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarAndDockingControllerAppearancesDocking
    {
        public BarAndDockingControllerAppearancesDocking()
        {
            Panel = new AppearanceObject();
            PanelCaption = new AppearanceObject();
            PanelCaptionActive = new AppearanceObject();
        }

        public AppearanceObject Panel { get; private set; }

        public AppearanceObject PanelCaption { get; private set; }

        public AppearanceObject PanelCaptionActive { get; private set; }
    }
}
