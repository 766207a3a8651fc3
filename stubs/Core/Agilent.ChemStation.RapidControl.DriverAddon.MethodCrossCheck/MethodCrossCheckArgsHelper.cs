// Stand-in for the host's arguments of a method cross-check for one module, as the host fills them and reads the resulting method back.
namespace Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck
{
    public class MethodCrossCheckArgsHelper : IMethodCrossCheckArgs
    {
        public IModuleIdentification ModuleIdentification { get; set; }

        public string ConfigXML { get; set; }

        public string LoadedMethodXML { get; set; }

        public string ActiveMethodXML { get; set; }

        public bool ResultingMethodXMLAvailable { get; private set; }

        public string ResultingMethodXML { get; private set; }

        public void SetResultingMethodXML(string xmlResultingMethod)
        {
            ResultingMethodXML = xmlResultingMethod;
            ResultingMethodXMLAvailable = true;
        }
    }
}
