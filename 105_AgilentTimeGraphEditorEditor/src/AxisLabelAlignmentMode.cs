using System;

namespace Agilent.TimeGraphEditor.Editor {
    /// <summary>
    /// The preferred positioning (Begin, Center, End) of axis labels.<para />
    /// This attribute controls the positioning of axis labels in the graph editor.
    /// It is used to specify whether they should be displayed at the beginning, center, end or automatically.
    /// In the automatic mode the positioning decided by the editor.
    /// </summary>
    [Serializable]
    public enum AxisLabelAlignmentMode
    {
        /// <summary>
        /// The editor decides automatically where to position the axis labels.
        /// </summary>
        Auto,
        /// <summary>
        /// The axis labels are positioned at the beginning.
        /// </summary>
        Begin,
        /// <summary>
        /// The axis labels are positioned at the center.
        /// </summary>
        Center,
        /// <summary>
        /// The axis labels are positioned at the end.
        /// </summary>
        End
    }
}
