namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Column positions of the core's column table; 1 and 2 are the table's values.
    /// </summary>
    public enum ChemStationColumnPosition
    {
        Unknown,
        Left,
        Right
    }
}
