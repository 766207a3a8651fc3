// Stand-in for the control panel's contract of an application's extension to the instrument details editor.
using System;

namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentEditorExtension : IDisposable
    {
        void Initialize(IInstrumentEditor initData);
    }
}
