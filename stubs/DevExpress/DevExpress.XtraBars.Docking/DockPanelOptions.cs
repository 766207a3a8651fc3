// Stand-in for the DevExpress dock panel options.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public DockPanelOptions()
        {
            AllowDockBottom = AllowDockLeft = AllowDockRight = AllowDockTop = AllowDockFill = AllowFloating = true;
            ShowCloseButton = ShowMaximizeButton = ShowAutoHideButton = true;
        }

        public bool AllowDockBottom { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool ShowAutoHideButton { get; set; }
    }
}
