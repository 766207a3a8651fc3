namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// State of a column tag the user edits (the module access names an empty slot Absent, a tag Attached, and a failed read Error).
    /// </summary>
    public enum ColumnTagStateEnum
    {
        NotPresent,
        Inserted,
        ReadingData,
        Error,
        Absent = NotPresent,
        Attached = Inserted
    }
}
