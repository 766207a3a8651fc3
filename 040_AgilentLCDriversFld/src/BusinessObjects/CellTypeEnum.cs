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
        FutureUse
    }
}
