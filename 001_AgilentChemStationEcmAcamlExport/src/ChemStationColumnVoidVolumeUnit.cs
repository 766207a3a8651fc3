namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Units of the dead (void) value of the core's column table (column ColDeadUnit, 0 to 2).
    /// </summary>
    public enum ChemStationColumnVoidVolumeUnit
    {
        Minutes,
        Milliliters,
        Percent,
        Undefined
    }
}
