namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// What the leak sensor reports: a leak error or a condensation info (the cluster's module access names them by their severity).
    /// </summary>
    public enum LeakSensorEventModeEnum
    {
        LeakErrorEvent,
        CondensationInfoEvent,
        EventErrorIfActive = LeakErrorEvent,
        EventWarningIfActive = CondensationInfoEvent
    }
}
