// Stand-in for the injector ports the registration assigns.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EInjectorPort
    {
        eInjectorPortNone,
        eInjectorPortFirst,
        eInjectorPortSecond
    }
}
