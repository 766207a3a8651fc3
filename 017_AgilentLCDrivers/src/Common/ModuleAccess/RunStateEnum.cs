namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Run states of RunStateHelper. Only Idle counts as complete.
    /// </summary>
    internal enum RunStateEnum
    {
        /// <summary>
        /// The only state in which IsDeviceRunComplete returns true.
        /// </summary>
        Idle, //<- RunStop present or RunAbort Timer elapsed
        RunStateEntered,
        WaitForEndRecord,
        RunAborted
    }
}
