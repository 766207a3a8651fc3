namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Whether the exported data is a sequence or a single run.
    /// </summary>
    public enum RunType
    {
        Sequence,
        SingleRun
    }
}
