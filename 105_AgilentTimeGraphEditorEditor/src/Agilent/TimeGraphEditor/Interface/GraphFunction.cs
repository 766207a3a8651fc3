using System;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Indicates the type of graph
    /// </summary>
    [Serializable]
    public enum GraphFunction
    {
        /// <summary>
        /// Empty Graph with no points
        /// </summary>
        None,
        /// <summary>
        /// Straight line connecting points
        /// </summary>
        Line,
        /// <summary>
        /// Stepwise connecting points.
        /// </summary>
        Step,
        /// <summary>
        /// Bezier curve connecting points
        /// </summary>
        Bezier
    }
}
