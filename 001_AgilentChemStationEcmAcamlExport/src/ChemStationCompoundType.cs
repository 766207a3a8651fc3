namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Where an exported compound comes from: the compound table, a compound group or a peak sum.
    /// </summary>
    public enum ChemStationCompoundType
    {
        Undefined,
        Compound,
        Group,
        PeakSum
    }
}
