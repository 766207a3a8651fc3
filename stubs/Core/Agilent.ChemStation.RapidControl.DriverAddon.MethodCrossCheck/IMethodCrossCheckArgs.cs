// Stand-in for the host's arguments of a method cross-check for one module: its configuration, the loaded and the active method, and the resulting method.
namespace Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck
{
    public interface IMethodCrossCheckArgs
    {
        IModuleIdentification ModuleIdentification { get; }

        string ConfigXML { get; }

        string LoadedMethodXML { get; }

        string ActiveMethodXML { get; }

        void SetResultingMethodXML(string xmlResultingMethod);

        bool ResultingMethodXMLAvailable { get; }

        string ResultingMethodXML { get; }
    }
}
