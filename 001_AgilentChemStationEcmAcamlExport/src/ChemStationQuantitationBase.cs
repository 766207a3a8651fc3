namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Calculation bases of the core's quantitation parameters (header CalcBase).
    /// </summary>
    public enum ChemStationQuantitationBase
    {
        Undefined,
        Area,
        Height
    }
}
