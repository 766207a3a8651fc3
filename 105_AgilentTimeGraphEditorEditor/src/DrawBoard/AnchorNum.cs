namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// enum for different anchors number
    /// to deal with the problem of pass "int" as the parameter
    /// </summary>
    public enum AnchorNum
    {
        /// <summary>
        /// Zero means no anchor, so AnchorNum values map directly onto the int anchor argument of
        /// UpdatePoint.
        /// </summary>
        noAnchor = 0,
        FirstAnchor = 1,
        SecondAnchor = 2
    }
}
