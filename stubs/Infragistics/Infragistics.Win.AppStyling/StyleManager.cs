// Stand-in for the Infragistics application style manager: the controls keep their own look, so loading a style library (present or missing) changes nothing.
namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        public static void Load(string fileName)
        {
        }
    }
}
