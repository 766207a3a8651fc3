namespace Agilent.ChemStation.UI.InstConfigEd.Interfaces
{
    /// <summary>
    /// Another instrument was selected; -1 stands for none.
    /// </summary>
    public delegate void OnInstrumentChanged(int nFromInstrument, int nToInstrument);
}
