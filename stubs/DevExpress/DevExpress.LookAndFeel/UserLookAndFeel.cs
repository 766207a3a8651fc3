// Stand-in for the DevExpress look and feel settings.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }

        public bool UseWindowsXPTheme { get; set; }
    }
}
