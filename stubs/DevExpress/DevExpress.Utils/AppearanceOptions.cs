// Stand-in for the DevExpress appearance options.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseForeColor { get; set; }
    }
}
