using System.Collections.Generic;

namespace Agilent.ChemStation.Facades
{
    /// <summary>
    /// The ChemStation's view of the document storage: what the dialogs ask about an attached
    /// working copy beyond the storage service itself.
    /// </summary>
    public interface IVcsFacade
    {
        /// <summary>
        /// True when the attached item at the working copy location was changed since it was last
        /// taken from or given to the storage.
        /// </summary>
        bool IsLocallyChanged(string workingCopyLocation);

        /// <summary>
        /// The folders of the storage that hold no further folders; a data path's drawer and folder
        /// are picked from them.
        /// </summary>
        IEnumerable<string> LeafFolders { get; }
    }
}
