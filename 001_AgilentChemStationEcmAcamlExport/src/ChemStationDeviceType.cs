namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Module kinds of the core's module info table; the codes 1 to 5 are the table's values.
    /// </summary>
    public enum ChemStationDeviceType
    {
        None,
        Pump,
        Detector,
        AutoSampler,
        ColumnCompartment,
        FractionCollector
    }
}
