// Stand-in for the context in which the core's container element dialog is opened (where it looks for elements).
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public enum ContextType
    {
        MethodTarget = 0,
        ExistingElement,
        LocalEtcMethods
    }
}
