// Stand-in for the Infragistics direction of an editor data filter conversion.
namespace Infragistics.Win
{
    public enum ConversionDirection
    {
        EditorToOwner,
        OwnerToEditor,
        EditorToDisplay,
        DisplayToEditor
    }
}
