namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Calculation types of the core's quantitation parameters (header CalcType).
    /// </summary>
    public enum ChemStationQuantitationType
    {
        Undefined,
        Percent,
        NormPercent,
        ExternalStandard,
        ExternalStandardPercent,
        InternalStandard,
        InternalStandardPercent
    }
}
