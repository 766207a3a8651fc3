namespace Agilent.ChemStation.Util.Containermigration
{
    /// <summary>
    /// Called by the self-assembled container model each time its data change, so the dialog shows them.
    /// </summary>
    public delegate void UpdateForm();
}
