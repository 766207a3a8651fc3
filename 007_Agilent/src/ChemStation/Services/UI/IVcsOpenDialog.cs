/*
 * Extends the file dialog contract with a get-only OpenMode, so callers can read the mode but not
 * set it.
 */
namespace Agilent.ChemStation.Services.UI
{
    using System;

    public interface IVcsOpenDialog: IVcsFileDialog, IVcsCommonDialog, IDisposable
    {
        OpenMode OpenMode { get; }
    }
}
