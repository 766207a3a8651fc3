namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Icon states including the transitions Activate and Deactivate between Inactive and Active.
    /// </summary>
    public enum MultipleStateIconStateEnum
    {
        Inactive,
        Activate,
        Active,
        Deactivate
    }
}
