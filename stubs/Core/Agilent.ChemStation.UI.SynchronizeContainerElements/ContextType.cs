// Stand-in for where the container element dialog looks for elements.
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public enum ContextType
    {
        ExistingElement,
        LocalEtcMethods
    }
}
