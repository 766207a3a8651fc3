namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// CellTypeEnum
    /// </summary>
    public enum CellTypeEnum
    {
        /// <summary>
        /// Installed cell type.
        /// </summary>
        NoCell,
        StandardCell,
        Cuvette,
        FutureUse,
        // Names the module access uses (cell codes 0 to 3 of CELL?).
        None = NoCell, PS = StandardCell, PM = Cuvette, PO = FutureUse,
    }
}
