// Stand-in for the DevExpress look and feel styles.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Office2003,
        Flat
    }
}
