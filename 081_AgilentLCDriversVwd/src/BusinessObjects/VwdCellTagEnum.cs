namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Cell tag handling; names match the serializer enum.
    /// </summary>
    public enum VwdCellTagEnum
    {
        AlwaysUseCell,
        OnlyUseTaggedCell
    }
}
