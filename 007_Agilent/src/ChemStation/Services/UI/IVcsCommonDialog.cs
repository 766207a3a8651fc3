namespace Agilent.ChemStation.Services.UI
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Interface to shield majority of code from details of UI implementation.
    /// </summary>
    public interface IVcsCommonDialog : IDisposable
    {
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns>Dialog result.</returns>
        DialogResult ShowDialog();
    }
}
