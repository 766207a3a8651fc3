/*
 * Folder-picking dialog contract with a settable root folder and selected path, disposable and
 * built on the common dialog members.
 */
namespace Agilent.ChemStation.Services.UI
{
    using System;

    public interface IVcsFolderBrowserDialog: IVcsCommonDialog, IDisposable
    {
        string RootFolder { get; set; }

        string SelectedPath { get; set; }
    }
}
