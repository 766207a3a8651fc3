// Stand-in for the DevExpress border styles.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        NoBorder,
        Simple,
        Flat,
        Office2003,
        Default
    }
}
