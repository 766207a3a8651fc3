namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Solvent type IDs of the older pumps: -1 is a user-defined solvent type, the predefined ones
    /// count down from -2.
    /// </summary>
    public enum PredefinedSolventType
    {
        UserDefined = -1,
        AcNIsopropanol2080 = -2,
        AcNIsopropanol5050 = -3,
        MeCnHyperGrad = -4,
        MeOHHypergrad = -5,
        TolueneGrad = -6,
        TolueneMeOHGrad = -7
    }
}
