// Stand-in for the Infragistics text editor of a grid cell.
namespace Infragistics.Win
{
    public class EditorWithText : EmbeddableEditorBase
    {
    }
}
