namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    #region Enums

    /// <summary>
    /// Unlike ColumnTagStateEnum, this has an Undefined member.
    /// </summary>
    public enum ColumnCompIdTagStateEnum
    {
        NotPresent,
        Inserted,
        ReadingData,
        Undefined,
        // The names the cluster dashboard uses for a tag that is there and one being read.
        Present = Inserted, New = ReadingData,
    }

    public enum ColumnTagStateEnum
    {
        NotPresent,
        Inserted,
        ReadingData,
    }

    public enum ColumnTypeEnum
    {
        Column,
        Bypass,
        Waste,
        None,
        // The names the cluster's module access uses for a valve position without column.
        UsageUnMapped = None, UsageSolventSelectionValve = Bypass,
        // The name the cluster driver's visualization uses for a valve position that leads to a column.
        Analytical = Column,
        // The names the cluster dashboard uses: a column inside the compartment, a bypass capillary, a line out (waste).
        Internal = Column, Fused = Bypass, External = Waste,
    }

    /// <summary>
    /// Eight positions; the status item exposes them as "Position1" to "Position8".
    /// </summary>
    public enum ColumnValvePositionEnum
    {
        ValvePos_1,
        ValvePos_2,
        ValvePos_3,
        ValvePos_4,
        ValvePos_5,
        ValvePos_6,
        ValvePos_7,
        ValvePos_8,
    }

    #endregion
}
