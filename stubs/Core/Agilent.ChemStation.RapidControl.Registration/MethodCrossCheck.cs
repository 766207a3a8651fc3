// Stand-in for the method cross check plug-in a registered module names.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public class MethodCrossCheck
    {
        public DotNETInterface MethodCrossCheckPlugIn { get; set; }
    }
}
