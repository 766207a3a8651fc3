// Stand-in for the DevExpress tab page change arguments: Cancel to keep the current one.
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgs : CancelEventArgs
    {
    }
}
