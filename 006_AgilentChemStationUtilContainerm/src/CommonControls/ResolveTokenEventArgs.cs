using System;

namespace Agilent.ChemStation.CommonControls
{
    /// <summary>
    /// Asks for the text of a token of a file name pattern; a token left unresolved stays empty.
    /// </summary>
    public class ResolveTokenEventArgs : EventArgs
    {
        public ResolveTokenEventArgs(FileNameToken token)
        {
            Token = token;
            ResolvedToken = string.Empty;
        }

        public FileNameToken Token { get; private set; }

        public string ResolvedToken { get; set; }
    }
}
