namespace Agilent.ChemStation.Services.UI
{
    using System;
    using Agilent.ClientServices.Storage;

    /// <summary>
    /// Common contract for repository file dialogs; it is disposable, so the caller owns the dialog
    /// and disposes it after use.
    /// </summary>
    public interface IVcsFileDialog: IVcsCommonDialog, IDisposable
    {
        /// <summary>
        /// Gets or sets version string to get the file from the repository.
        /// </summary>
        string Version { get; set; }

        string FileName { get; set; }

        string InitialDirectory { get; set; }

        // mapping from System.Windows.Forms.FileDialog.Filter
        DocumentFilter Filter { get; set; }

        /// <summary>
        /// Chooses how the dialog lists repository items.
        /// </summary>
        ViewMode ViewMode { get; set; }
    }
    /// <summary>
    /// Tells the caller what to do with the file picked in an open dialog; None means no action was
    /// chosen.
    /// </summary>
    public enum OpenMode
    {
        None,
        Standard,
        ShellExecute,
        Checkout,
        ShowVersions
    }

    public enum ViewMode
    {
        None,
        Normal,
        Details
    }
}
