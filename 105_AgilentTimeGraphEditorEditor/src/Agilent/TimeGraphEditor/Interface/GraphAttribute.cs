using System;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Indicates the attribute of a Graph
    /// </summary>
    [Serializable]
    public enum GraphAttribute
    {
        /// <summary>
        /// Graph is read and writable
        /// </summary>
        ReadWrite,
        /// <summary>
        /// Graph is read only
        /// </summary>
        ReadOnly,
        /// <summary>
        /// Graph is read only but does not gray out when changing dimmed
        /// </summary>
        ReadOnlyColor,
        None = ReadWrite, Curve = ReadWrite


    }
}
