/*
 * Keeps one level of a named tree in which nodes hold subnodes and diagrams, and diagrams hold
 * graphs. Each public lookup walks a string path one element per level. Every element but the last
 * names a subnode, matched by NodeName, and the last names a diagram, matched by its Name. add
 * builds missing levels on the way down. InsertPoint, InsertAnchor, getGraph and getDiagramm only
 * follow levels that exist, doing nothing or returning null when a name is not found. UpdateData
 * walks the whole tree to write it into a TimeGraphEditorData set, and the ISerializable members
 * store and restore the same four fields.
 */
using System;
using System.Collections.Generic;
using Agilent.TimeGraphEditor.Interface;
using System.Drawing;
using System.Runtime.Serialization;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
    [Serializable]
    public class Node : ISerializable
    {
        /// <summary>
        /// Key for all path lookups. It is compared with string.Equals, so matching is ordinal and
        /// case-sensitive.
        /// </summary>
        private string m_NodeName;
        /// <summary>
        /// Display text. UpdateData joins it with '|', while NodeName is joined with a backslash.
        /// </summary>
        private string m_NodeText;

        /// <summary>
        /// Child levels in creation order. add creates a child only when no existing child has the
        /// name, so add never produces two children with the same name.
        /// </summary>
        private List<Node> m_Subnodes;
        /// <summary>
        /// Diagrams at this level, found by IDiagram.Name when a path has one element left.
        /// </summary>
        private List<IDiagram> m_Diagramms;

        /// <summary>
        /// Both lists start empty rather than null, which add and the lookups rely on when they
        /// read Count or iterate.
        /// </summary>
        public Node(string name, string text)
        {
            m_NodeName = name;
            m_NodeText = text;

            m_Subnodes = new List<Node>();
            m_Diagramms = new List<IDiagram>();
           
        }

        public string NodeName
        { get { return m_NodeName; } }

        public string NodeText
        {get { return  m_NodeText; }}

        /// <summary>
        /// Returns the live list, so a caller that changes it changes the tree itself.
        /// </summary>
        public List<Node> Subnodes
        {
            get { return m_Subnodes; }
        }

        public List<IDiagram> Diagrams
        {
            get { return m_Diagramms; }
        }
       
        /// <summary>
        /// Strips one element from Path and PathText per call, descending into the subnode named
        /// Path[0] or creating it with text PathText[0], until one element is left; that element
        /// names the diagram that gets the graph. Example: Path {A, B, D} with PathText {a, b, d}
        /// finds or creates A, then B under it, then adds the graph to diagram D of B. Path needs
        /// at least one element and PathText at least as many as Path.
        /// </summary>
        public void add(DiagrammType type, string[] Path, string[] PathText, string function, int id, string GraphName, string GraphText, double maxValue, double minValue, double defValue, string yPrecision, string xPrecision, string unitText, TimeUnit unit, Color Col, GraphAttribute atrb, Boolean isVisible, double stopTimeSeconds)
        {
            // Runs before the recursion, so a read-only graph gets gray whatever colour was
            // passed, at every depth.
            if (atrb == GraphAttribute.ReadOnly)
            {
                Col = System.Drawing.Color.Gray;
            }

            // Copies both arrays without their first element, for the next level down.
            if (Path.Length > 1)
            {
                //cut path
                string[] tmpPath = new string[Path.Length - 1];
                for (int i = 0; i < tmpPath.Length; i++)
                {
                    tmpPath[i] = Path[i + 1];
                }
                string[] tmpPathText = new string[PathText.Length - 1];
                for (int i = 0; i < tmpPathText.Length; i++)
                {
                    tmpPathText[i] = PathText[i + 1];
                }

                //empty subnode-list
                if (m_Subnodes.Count == 0)
                {
                    m_Subnodes.Add(new Node(Path[0],PathText[0]));
                    int index = m_Subnodes.Count - 1;
                    m_Subnodes[index].add(type, tmpPath, tmpPathText, function, id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible, stopTimeSeconds);
                    return;
                }

                //subnode-list exists
                for (int i = 0; i < m_Subnodes.Count; i++)
                {
                    // The first child with a matching name takes the rest of the path, and no
                    // later sibling is checked.
                    if (m_Subnodes[i].NodeName.Equals(Path[0]))
                    {
                        m_Subnodes[i].add(type, tmpPath, tmpPathText, function, id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible,stopTimeSeconds);
                        return;
                    }

                    // Reached only on the last child after none matched, so a new node is appended
                    // once, after the whole list was searched.
                    if (i == m_Subnodes.Count - 1)
                    {
                        m_Subnodes.Add(new Node(Path[0],PathText[0]));
                        int index = m_Subnodes.Count - 1;
                        m_Subnodes[index].add(type, tmpPath, tmpPathText, function, id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible, stopTimeSeconds);
                        return;
                    }
                }
                

            }

            // With one element left, Path[0] names the diagram. With no diagrams yet, a new one of
            // the requested type is created.
            if (m_Diagramms.Count == 0)
            {
                switch (type)
                {
                    // EventDiagram is built without the function argument; the other three types
                    // receive it.
                    case DiagrammType.SINGLE: m_Diagramms.Add(new SingleDiagram(Path[0], PathText[0],function)); break;
                    case DiagrammType.RANGE: m_Diagramms.Add(new RangeDiagram(Path[0], PathText[0], function)); break;
                    case DiagrammType.COMPOSITION: m_Diagramms.Add(new CompositionDiagram(Path[0], PathText[0], function)); break;
                    case DiagrammType.EVENT: m_Diagramms.Add(new EventDiagram(Path[0], PathText[0])); break;
                }

                // The new diagram is the last entry, so Count - 1 addresses it. StopTimeSeconds is
                // set only on diagrams created by this call.
                m_Diagramms[m_Diagramms.Count - 1].addGraph(id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible);
                m_Diagramms[m_Diagramms.Count - 1].StopTimeSeconds = stopTimeSeconds;
                return;
            }

            for (int i = 0; i < m_Diagramms.Count; i++)
            {
                if (m_Diagramms[i].Name.Equals(Path[0]))
                {
                    // An existing diagram receives the graph but keeps its own type, text,
                    // function and StopTimeSeconds.
                    m_Diagramms[i].addGraph(id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible);
                    return;
                }

                if (i == m_Diagramms.Count - 1)
                {
                    switch (type)
                    {
                        case DiagrammType.SINGLE: m_Diagramms.Add(new SingleDiagram(Path[0], PathText[0], function)); break;
                        case DiagrammType.RANGE: m_Diagramms.Add(new RangeDiagram(Path[0], PathText[0], function)); break;
                        case DiagrammType.COMPOSITION: m_Diagramms.Add(new CompositionDiagram(Path[0], PathText[0], function)); break;
                        case DiagrammType.EVENT: m_Diagramms.Add(new EventDiagram(Path[0], PathText[0])); break;
                    }
                    m_Diagramms[m_Diagramms.Count - 1].addGraph(id, GraphName, GraphText, maxValue, minValue, defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible);
                    m_Diagramms[m_Diagramms.Count - 1].StopTimeSeconds = stopTimeSeconds;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the points of this level's diagrams, then recurses into every subnode. Calling it
        /// on the root empties points across the whole tree and leaves nodes and diagrams in place.
        /// </summary>
        public void ClearPoints()
        {
            foreach (IDiagram diagramm in m_Diagramms)
            {
                diagramm.ClearPoints();
            }

            foreach (Node node in m_Subnodes)
            {
                node.ClearPoints();
            }
        }

        /// <summary>
        /// Follows path like add but creates nothing, so an unknown name at any level drops the
        /// point silently. Every sibling whose name matches is followed, not only the first. At the
        /// last level the point is built from time, value and type and passed to AddPoint of each
        /// diagram named path[0].
        /// </summary>
        public void InsertPoint(string[] path, int GraphID, double time, double value, PointType type, UpdateAction action)
        {
            if (path.Length > 1)
            {
                string[] tmpPath = new string[path.Length - 1];

                for (int i = 0; i < tmpPath.Length; i++)
                {
                    tmpPath[i] = path[i + 1];
                }

                if (m_Subnodes.Count == 0) return;

                for (int i = 0; i < m_Subnodes.Count; i++)
                {
                    if (m_Subnodes[i].NodeName.Equals(path[0]))
                    {
                       m_Subnodes[i].InsertPoint(tmpPath, GraphID, time, value, type, action);                     
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_Diagramms.Count; i++)
                {
                    if (m_Diagramms[i].Name.Equals(path[0]))
                    {
                        m_Diagramms[i].AddPoint(GraphID, new TTPoint(time,value,type),true);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree the same way as InsertPoint. At the last level, refTime and refValue are
        /// passed along with the anchor's own time and value to InsertAnker of each diagram named
        /// path[0].
        /// </summary>
        public void InsertAnchor(string[] path, int GraphID, double refTime, double refValue, double time, double value, PointType type, UpdateAction action)
        {
            if (path.Length > 1)
            {
                string[] tmpPath = new string[path.Length - 1];

                for (int i = 0; i < tmpPath.Length; i++)
                {
                    tmpPath[i] = path[i + 1];
                }

                if (m_Subnodes.Count == 0) return;

                for (int i = 0; i < m_Subnodes.Count; i++)
                {
                    if (m_Subnodes[i].NodeName.Equals(path[0]))
                    {
                        m_Subnodes[i].InsertAnchor(tmpPath, GraphID, refTime, refValue, time, value, type, action);
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_Diagramms.Count; i++)
                {
                    if (m_Diagramms[i].Name.Equals(path[0]))
                    {
                        m_Diagramms[i].InsertAnker(GraphID, refTime, refValue, time, value, type, action);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the result of the first child whose name matches Path[0], even when that result
        /// is null, so a later sibling is never searched. An unknown name at any level yields null.
        /// </summary>
        public Graph getGraph(int ID, string[] Path)
        {

            if(Path.Length>1)
            {
                foreach (Node node in m_Subnodes)
	            {
		            if (node.NodeName.Equals(Path[0]))
                    {
                        string[] tmpPath = new string[Path.Length - 1];
                        for (int i = 0; i < tmpPath.Length; i++)
                        {
                            tmpPath[i] = Path[i + 1];
                        }

                        return node.getGraph(ID, tmpPath);
                    }	 
                }
                
            }
            else
            {
                foreach (IDiagram diagram in m_Diagramms)
	            {
		            if (diagram.Name.Equals(Path[0]))
                    {
                        return diagram.getGraph(ID);
                    }	 
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves the path the same way as getGraph but returns the diagram named by the last
        /// element. It returns null when any level has no match.
        /// </summary>
        public IDiagram getDiagramm(string[] Path)
        {
            if (Path.Length > 1)
            {
                foreach (Node node in m_Subnodes)
                {
                    if (node.NodeName.Equals(Path[0]))
                    {
                        string[] tmpPath = new string[Path.Length - 1];
                        for (int i = 0; i < tmpPath.Length; i++)
                        {
                            tmpPath[i] = Path[i + 1];
                        }

                        return node.getDiagramm(tmpPath);
                    }
                }

            }
            else
            {
                foreach (IDiagram diagram in m_Diagramms)
                {
                    if (diagram.Name.Equals(Path[0]))
                    {
                        return diagram;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds this node's full path and text by appending its name to path with a backslash and
        /// its text to text with '|'. Example: root Sys with text System and child Pump with text
        /// Pump 1 give Sys\Pump and System|Pump 1 for the child. Set is threaded through every
        /// call, subnodes first and then diagrams, and handed back to the caller.
        /// </summary>
        public TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text)
        {
            string tmp_path = path + "\\" + m_NodeName;
            string tmp_text = text + "|" + m_NodeText;

            // An empty incoming path marks the root, which starts the chain with its own name and
            // text and no leading separator.
            if (path.Equals(string.Empty))
            {
                tmp_path = m_NodeName;
                tmp_text = m_NodeText;
            }

            foreach (Node node in m_Subnodes)
            {
                Set = node.UpdateData(Set, tmp_path, tmp_text);
            }
            foreach (IDiagram diagram in m_Diagramms)
            {
                Set = diagram.UpdateData(Set, tmp_path, tmp_text);
            }

            return Set;
        }
        #region ISerializable Members

        /// <summary>
        /// Deserialization constructor. The keys must match those written by GetObjectData, or
        /// GetValue finds no entry.
        /// </summary>
        public Node(SerializationInfo info, StreamingContext ctxt)
        {
            m_NodeName = (string) info.GetValue("NodeName",typeof(string));
            m_NodeText = (string)info.GetValue("NodeText",typeof(string));
            m_Subnodes = (List<Node>)info.GetValue("Subnodes", typeof(List<Node>));
            m_Diagramms = (List<IDiagram>)info.GetValue("Diagrams", typeof(List<IDiagram>));

        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("NodeName", m_NodeName);
            info.AddValue("NodeText", m_NodeText);
            info.AddValue("Subnodes", m_Subnodes);
            info.AddValue("Diagrams", m_Diagramms);
        }

        #endregion
    }
}
