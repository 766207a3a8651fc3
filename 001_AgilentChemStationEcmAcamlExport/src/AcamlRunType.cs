namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// How ECM_AcamlExport$ exports: a single run, a sequence line read from the core's sequence, or a sequence
    /// line whose sequence context comes from the existing ACAML file.
    /// </summary>
    public enum AcamlRunType
    {
        SingleSample,
        SequenceWithSequenceContext,
        SequenceWithoutSequenceContext
    }
}
