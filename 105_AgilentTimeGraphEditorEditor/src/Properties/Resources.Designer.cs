using System.Drawing;
using System.Resources;

namespace Agilent.TimeGraphEditor.Editor.Properties
{
    /// <summary>
    /// Strongly typed access to the strings and images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("Agilent.TimeGraphEditor.Editor.Properties.Resources", typeof(Resources).Assembly);

        private static string GetString(string name) => resourceManager.GetString(name);

        private static Bitmap GetBitmap(string name) => (Bitmap)resourceManager.GetObject(name);

        internal static Bitmap CheckboxChecked => GetBitmap("CheckboxChecked");
        internal static Bitmap CheckboxGrayChecked => GetBitmap("CheckboxGrayChecked");
        internal static Bitmap CheckboxUnchecked => GetBitmap("CheckboxUnchecked");
        internal static Bitmap Chromatogram => GetBitmap("Chromatogram");
        internal static string Chromatogram_DataFileFilters => GetString("Chromatogram_DataFileFilters");
        internal static string Chromatogram_DataFormatHint => GetString("Chromatogram_DataFormatHint");
        internal static string Chromatogram_ErrorFileDoesNotExist => GetString("Chromatogram_ErrorFileDoesNotExist");
        internal static string Chromatogram_ErrorReadData => GetString("Chromatogram_ErrorReadData");
        internal static string Chromatogram_LoadDialogTitle => GetString("Chromatogram_LoadDialogTitle");
        internal static string Chromatogram_NoGraphText => GetString("Chromatogram_NoGraphText");
        internal static string Chromatogram_NoValueUnit => GetString("Chromatogram_NoValueUnit");
        internal static string DrawBoard_actualTime => GetString("DrawBoard_actualTime");
        internal static string DrawBoard_actualValue => GetString("DrawBoard_actualValue");
        internal static string ErrorMessage_DataFormatInvalid => GetString("ErrorMessage_DataFormatInvalid");
        internal static string ErrorMessage_EqualTime => GetString("ErrorMessage_EqualTime");
        internal static string ErrorMessage_ValueOutOfRange => GetString("ErrorMessage_ValueOutOfRange");
        internal static string Minutes => GetString("Minutes");
        internal static string Seconds => GetString("Seconds");
    }
}
