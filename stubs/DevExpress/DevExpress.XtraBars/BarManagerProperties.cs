// Stand-in for the DevExpress bar properties of a bar and docking controller.
namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }
}
