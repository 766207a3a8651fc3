/*
 * Stores a diagram's file path, exposes it read-only, and splits it into backslash-separated
 * segments when constructed.
 */
namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class DrawBoardDiagram
    {
        private string m_path;
        private string[] m_splittedPath;

        public DrawBoardDiagram (string path)
        {
            m_path = path;

            // Splits only on backslashes, so "a/b" stays one segment; a null path throws here.
            m_splittedPath = m_path.Split ('\\');
        }

        public string Path
        {
            get
            {
                return m_path;
            }
        }
    }
}
