// Stand-in for the delay a trigger channel of the registration applies to fractions: the detector's own, or the MS delay of the method.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EExternalDelayTime
    {
        DetectorDelayTime,
        MSDelayTime
    }
}
