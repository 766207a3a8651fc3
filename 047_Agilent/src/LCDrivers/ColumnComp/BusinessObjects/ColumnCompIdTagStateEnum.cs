namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// State of a column identification tag as the status reports it.
    /// </summary>
    public enum ColumnCompIdTagStateEnum
    {
        NotPresent,
        Inserted,
        ReadingData,
        None = NotPresent
    }
}
