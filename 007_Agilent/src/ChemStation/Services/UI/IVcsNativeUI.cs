/*
 * Disposable common-dialog contract whose only own member is a settable selected path.
 */
namespace Agilent.ChemStation.Services.UI
{
    using System;

    public interface IVcsNativeUI: IVcsCommonDialog, IDisposable
    {
        string SelectedPath { get; set; }
    }
}
