using System;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Indicates how point are connected or is specialized function point.
    /// </summary>
    [Serializable]
    public enum PointType
    {
        /// <summary>
        /// how point are connected with Lines
        /// </summary>
        Line = 1,
        /// <summary>
        /// how point are connected with step lines
        /// </summary>
        Step = 2,
        /// <summary>
        /// how point are connected with bezier curves
        /// </summary>
        Bezier = 3,
        /// <summary>
        /// Event provided to specialized function.
        /// </summary>
        Event = 4,
        /// <summary>
        /// Anchor 1 for Step function in restore equilibrium segment
        /// </summary>
        Anchor1 = 5,
        /// <summary>
        /// Anchor 2 for Step function in restore equilibrium segment
        /// </summary>
        Anchor2 = 6,
        TimeValue = Line
    }
}
