using System;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Indicates what type of diagram.
    /// </summary>
    [Serializable]
    public enum DiagrammType
    {
        /// <summary>
        /// Only a single Graph
        /// </summary>
        SINGLE,
        /// <summary>
        /// Limitation Diagram
        /// </summary>
        RANGE,
        /// <summary>
        /// Composition Diagram
        /// </summary>
        COMPOSITION,
        /// <summary>
        /// event Diagram
        /// </summary>
        EVENT,
        Tree = SINGLE
    }
}
