using System;

namespace Agilent.TimeGraphEditor.Editor {
    /// <summary>
    /// An enumeration of actions on a curve segment
    /// </summary>
    [Serializable]
    public enum UpdateAction
    {
        /// <summary>
        /// Create a new curve segment
        /// </summary>
        Create,
        /// <summary>
        /// Update a curve segment
        /// </summary>
        Update,
        /// <summary>
        /// Delete a curve segment
        /// </summary>
        Delete
    }
}
