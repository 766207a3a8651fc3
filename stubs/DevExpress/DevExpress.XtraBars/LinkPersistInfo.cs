// Stand-in for the DevExpress description of a bar's link to an item.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(BarLinkUserDefines.None, item, BarItemPaintStyle.Standard)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(userDefine, item, paintStyle)
        {
            // This stub ignores the caption, beginGroup, visible, mostRecentlyUsed and keyTip
            // arguments, while DevExpress keeps them for the link.
            if ((userDefine & BarLinkUserDefines.Width) != 0)
            {
                Width = width;
            }
        }

        public BarItem Item { get; private set; }

        public BarLinkUserDefines UserDefine { get; private set; }

        public BarItemPaintStyle PaintStyle { get; private set; }

        public int Width { get; private set; }
    }
}
