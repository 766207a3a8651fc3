namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// State of the EMF information; Unknown is the case when the state cannot be determined.
    /// </summary>
    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown
    }
}
