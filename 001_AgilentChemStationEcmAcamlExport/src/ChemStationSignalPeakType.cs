namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Use of a calibration point's peak: main peak, qualifier, or ignored.
    /// </summary>
    public enum ChemStationSignalPeakType
    {
        Main,
        Qualifier,
        Ignore
    }
}
