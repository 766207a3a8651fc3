using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents the behaviour concerning the cell tag analysis.
    /// </summary>
    public enum DadCellTagEnum
    {
        #region enum values (2)

        /// <summary>
        /// Decides whether the tag data of a flow cell affects its use.
        /// </summary>
        AlwaysUseCell,
        OnlyUseTaggedCell,
        // Names the module access uses for the cell tag protection (CTAG 0 and 1).
        Unprotected = AlwaysUseCell, Protect = OnlyUseTaggedCell

        #endregion enum values
    }
} // namespace
