using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Format
{
    /// <summary>
    /// Graph attributes as the point tools see them.
    /// </summary>
    public static class PointAttribute
    {
        /// <summary>
        /// Graph drawn in its own line colour, whose points can be marked and moved.
        /// </summary>
        public const GraphAttribute LineColor = GraphAttribute.None;
    }
}
