namespace Agilent.ChemStation.UI.InstConfigEd.Interfaces
{
    /// <summary>
    /// The configuration editor as a control that a window hosts.
    /// </summary>
    public interface IInstConfigEditorUserControl
    {
        void Initialize(int nInstrument, bool bReadOnly, bool bShowInstrumentTree, bool bOnline, bool bEmbedded);

        void Apply();

        bool CanClose();

        bool IsConsistent();

        bool IsDirty();

        bool Validate();
    }
}
