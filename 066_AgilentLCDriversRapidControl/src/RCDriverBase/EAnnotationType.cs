namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The kind of a monitor trace annotation.
    /// </summary>
    public enum EAnnotationType
    {
        FractionStart,
        FractionEnd,
        // Names the fraction collector driver uses for the same marks.
        FractionDropStart = FractionStart,
        FractionDropEnd = FractionEnd
    }
}
