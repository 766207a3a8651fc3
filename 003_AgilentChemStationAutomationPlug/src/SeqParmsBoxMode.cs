namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// The GC vs. LC setting that is passed to sequence parameters dialog.
    /// </summary>
    internal enum SeqParmsBoxMode
    {
        /// <summary>
        /// Indicates GC mode.
        /// </summary>
        GC,
        /// <summary>
        /// Indicates LC mode.
        /// </summary>
        LC
    }
}
