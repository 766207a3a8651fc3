namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Injector that made an injection.
    /// </summary>
    public enum ChemStationInjectorType
    {
        None,
        Front,
        Back
    }
}
