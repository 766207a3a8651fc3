namespace Agilent.ChemStation.UI.InstConfigEd.Interfaces
{
    /// <summary>
    /// Another instrument is about to be selected; false in bCanChange keeps the current one.
    /// </summary>
    public delegate void OnBeforeInstrumentChange(int nFromInstrument, int nToInstrument, out bool bCanChange);
}
