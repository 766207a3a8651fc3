// Stand-in for the DevExpress static item sizing.
namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring
    }
}
