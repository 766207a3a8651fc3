namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Baseline models of the core's integration results (column BaselineModel).
    /// </summary>
    public enum ChemStationBaselineModel
    {
        Undefined,
        Linear,
        Exponential
    }
}
