// Stand-in for the DevExpress link settings that override the item's.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        PaintStyle = 2,
        Width = 4
    }
}
