// Stand-in for the context in which the core's container element dialog is opened.
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public enum ContextType
    {
        MethodTarget = 0
    }
}
