namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Cell tag handling; names match the serializer enum.
    /// </summary>
    public enum VwdCellTagEnum
    {
        AlwaysUseCell,
        OnlyUseTaggedCell,
        // Names the module access uses for the cell tag settings (CTAG 0 and 1).
        LampTagDefaultPosition = AlwaysUseCell, LampTagBeforeDetection = OnlyUseTaggedCell
    }
}
