namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Builds a graph in the diagram from the data set, using the mouse table to interpret it.
    /// </summary>
    public interface IAlgorithm
    {
        /// <summary>
        /// name of the algorithm (for GUI display)
        /// </summary>
        string name { get; }

        /// <summary>
        /// for generating data from file, and generate mouseTable
        /// auto-interpret mouseTable into a Graph in diagram
        /// 
        /// ( according to the data in dataSet and "ID", "ID" indicates which 
        ///   Graph to modify)
        /// </summary>
        void addGraph(int ID);
    }
}
