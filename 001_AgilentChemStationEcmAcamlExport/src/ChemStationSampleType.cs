namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Sample types of the core's sequence table (column SampleType).
    /// </summary>
    public enum ChemStationSampleType
    {
        Sample = 1,
        Calibration,
        ControlSample,
        Blank,
        SBlank,
        DBlank,
        ControlCalibration,
        Solvent
    }
}
