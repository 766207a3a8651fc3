// Stand-in for the kinds of elements the container element dialog offers.
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public enum ElementType
    {
        Methods = 0,
        ReportTemplates
    }
}
