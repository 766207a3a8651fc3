/*
 * Pairs a display string with a graph ID for combo box lists: ToString supplies the shown text,
 * and ID identifies the selected graph.
 */
namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    public class ComboBoxItem
    {
        private string m_text;

        private int m_graphID;

        public ComboBoxItem(string text, int ID)
        {
            m_text = text;
            m_graphID = ID;
        }

        public int ID
        {
            get { return m_graphID; }
        }

        public override string ToString()
        {
            return m_text;
        }
    }
}
