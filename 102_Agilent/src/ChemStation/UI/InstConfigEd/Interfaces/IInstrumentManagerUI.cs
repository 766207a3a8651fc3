using System.Windows.Forms;
using Agilent.ChemStation.Util.InstConfig.Interface;

namespace Agilent.ChemStation.UI.InstConfigEd.Interfaces
{
    /// <summary>
    /// The panel that lists the instruments and reports the choice of another one.
    /// </summary>
    public interface IInstrumentManagerUI
    {
        event OnBeforeInstrumentChange OnBeforeInstrumentChange;

        event OnInstrumentChanged OnInstrumentChanged;

        Control GetControl();

        IInstrumentContextInfo GetInstumentContextInfo(int nInstrumentNumber);

        void Initialize();

        void Initialize(int nDefaultInstrument);

        void Uninitialize();
    }
}
