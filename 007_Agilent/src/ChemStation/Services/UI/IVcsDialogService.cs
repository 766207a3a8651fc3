namespace Agilent.ChemStation.Services.UI
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This interface provides access to vcs dialogs.
    /// </summary>
    public interface IVcsDialogService
    {
        /// <summary>
        /// Gets the dialog.
        /// </summary>
        /// <typeparam name="T">A specific vcs dialog type.</typeparam>
        /// <returns>A specific vcs dialog type instance.</returns>
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "I prefer it that way.")]
        T GetDialog<T>() where T : IVcsCommonDialog;
    }
}
