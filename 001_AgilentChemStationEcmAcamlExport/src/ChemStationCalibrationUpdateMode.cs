namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Calibration update modes of the core's sequence table (columns UpdateRF and UpdateRT).
    /// </summary>
    public enum ChemStationCalibrationUpdateMode
    {
        Undefined = -1,
        NoUpdate,
        Average,
        Replace,
        Bracket,
        DeltaPercent
    }
}
