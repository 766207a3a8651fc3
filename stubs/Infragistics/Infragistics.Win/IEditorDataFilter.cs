// Stand-in for the Infragistics editor data filter: converts values between the bound object, the editor and the display.
namespace Infragistics.Win
{
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }
}
