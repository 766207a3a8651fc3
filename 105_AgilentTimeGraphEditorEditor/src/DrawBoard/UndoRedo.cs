/*
 * Undo and redo by whole snapshots of the graphs' point lists. UndoPush clones every graph in
 * GraphDict into an entry that becomes current, moves the previous current entry onto the undo
 * stack and clears redo. Undo pops an earlier entry, writes clones of its lists back into the
 * graphs and pushes the current entry onto redo; Redo does the reverse. After push A and push B,
 * the undo stack holds A and the current entry is B; Undo then restores A and puts B on redo.
 */
using System.Collections.Generic;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    class EntryRow
    {
        int m_key;
        /// <summary>
        /// Holds one graph ID, used to find the graph again on restore.
        /// </summary>
        int m_graphIDs;
        DataStruct.PointList m_graphPointLists;

        public EntryRow(int key, int GraphID, DataStruct.PointList List)
        {
            m_key = key;

            m_graphIDs = GraphID;
            m_graphPointLists = List.Clone();
        }

        public int ID
        {
            get { return m_key; }
        }

        public int GraphIDs
        {
            get { return m_graphIDs; }
        }

        public DataStruct.PointList GraphPointLists
        {
            get { return m_graphPointLists; }
        }
    }

    public class UndoRedo
    {
        InfoClass m_info;

        Stack<UndoRedoEntry> m_undoStack;
        Stack<UndoRedoEntry> m_redoStack;

        UndoRedoEntry m_actuell;

        public UndoRedo(InfoClass Info)
        {
            m_info = Info;
            m_undoStack = new Stack<UndoRedoEntry>();
            m_redoStack = new Stack<UndoRedoEntry>();
        }

        public void Undo()
        {
            if (m_undoStack.Count > 0)
            {

                UndoRedoEntry nEntry = m_undoStack.Pop();

                for (int i = 0; i < nEntry.EntryRows.Count; i++)
                {
                    DataStruct.Graph actGraph;
                    m_info.GraphDict.TryGetValue(nEntry.EntryRows[i].GraphIDs, out actGraph);

                    // Each restore writes a new Clone of the snapshot list rather than the stored
                    // list itself.
                    actGraph.PointList = nEntry.EntryRows[i].GraphPointLists.Clone();

                }

                // The undo stack is only filled by UndoPush after m_actuell is set, so the entry
                // pushed here is never null.
                m_redoStack.Push(m_actuell);
                m_actuell = nEntry;
            }
        }

        public void Redo()
        {
            if (m_redoStack.Count > 0)
            {
                UndoRedoEntry nEntry = m_redoStack.Pop();

                for (int i = 0; i < nEntry.EntryRows.Count; i++)
                {
                    DataStruct.Graph actGraph;
                    m_info.GraphDict.TryGetValue(nEntry.EntryRows[i].GraphIDs, out actGraph);

                    actGraph.PointList = nEntry.EntryRows[i].GraphPointLists.Clone();
                }

                m_undoStack.Push(m_actuell);
                m_actuell = nEntry;
            }

        }

        public void UndoPush()
        {
            int counter = 0;
            int[] keys = new int[m_info.GraphDict.Count];
            DataStruct.Graph[] Graphs = new DataStruct.Graph[m_info.GraphDict.Count];
            foreach (int k in m_info.GraphDict.Keys)
            {
                m_info.GraphDict.TryGetValue(k, out Graphs[counter]);
                counter++;
            }

            //add Actual Entry to undo Stack
            if (m_actuell != null)
                m_undoStack.Push(m_actuell);

            m_redoStack.Clear();

            //Set new Actual Entry
            m_actuell = new UndoRedoEntry(keys, Graphs);

        }

        /// <summary>
        /// The current entry is kept, so the next UndoPush moves it onto the emptied undo stack.
        /// </summary>
        public void Clear()
        {
            m_undoStack.Clear();
            m_redoStack.Clear();
        }
    }

    class UndoRedoEntry
    {
        List<EntryRow> m_entryRows;

        public UndoRedoEntry(int[] keys, DataStruct.Graph[] Graphs)
        {
            m_entryRows = new List<EntryRow>();

            // One row is made per graph, in GraphDict key order.
            for (int i = 0; i < Graphs.Length; i++)
            {
                m_entryRows.Add(new EntryRow(keys[i], Graphs[i].ID, Graphs[i].PointList));
            }
        }

        public List<EntryRow> EntryRows
        {
            get { return m_entryRows; }
        }
    }
}
