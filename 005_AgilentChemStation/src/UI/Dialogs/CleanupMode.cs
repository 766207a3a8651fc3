namespace Agilent.ChemStation.UI.Dialogs
{
    /// <summary>
    /// An enumeration for determining whether a dropdown path UI includes a warning dialog.
    /// </summary>
    public enum CleanupMode
    {
        /// <summary>
        /// Show a dialog with a warning if no items in the dropdown list are checked.
        /// </summary>
        ShowDialog,
        /// <summary>
        /// Show no dialog and mark all items checked when none are checked.
        /// </summary>
        Silent,
    }

}
