// Stand-in for the DevExpress dock manager options.
namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public bool CloseActiveTabOnly { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
    }
}
