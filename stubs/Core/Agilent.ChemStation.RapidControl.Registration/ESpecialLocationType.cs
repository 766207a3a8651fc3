// Stand-in for the special fraction collector locations.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum ESpecialLocationType
    {
        ePooledPosition,
        eNextPlate,
        eNextLocation,
        CalledNextPlate,
        CalledNextLocation
    }
}
