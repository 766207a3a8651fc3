/*
 * Dialog contract carrying a file name and version string, disposable and built on the common
 * dialog members.
 */
namespace Agilent.ChemStation.Services.UI
{
    using System;

    public interface IVcsFilePropertiesDialog: IVcsCommonDialog, IDisposable
    {
        string FileName { get; set; }

        string Version { get; set; }
    }
}
