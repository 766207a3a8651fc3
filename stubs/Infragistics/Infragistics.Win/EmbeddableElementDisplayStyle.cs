// Stand-in for the Infragistics enum of the drawing style of an editor.
namespace Infragistics.Win
{
    public enum EmbeddableElementDisplayStyle
    {
        Default,
        Standard,
        System,
        Office2007,
        FlatBorders,
        EmbeddedStandard,
        ResolveFromOwner
    }
}
