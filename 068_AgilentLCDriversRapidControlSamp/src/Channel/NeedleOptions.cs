namespace Agilent.LCDrivers.RapidControl.Channel
{
    /// <summary>
    /// The needle steps of the needle instruction, in the order its option set lists them (up,
    /// into the seat, into a destination).
    /// </summary>
    public enum NeedleFunction
    {
        Up,
        Down,
        Into
    }

    /// <summary>
    /// The destinations of the needle instruction, in the order its option set lists them (sample,
    /// location, vial, sample plus offset, seat, upmost).
    /// </summary>
    public enum NeedleDestination
    {
        Inject,
        Location,
        Vial,
        SamplePosition,
        Wash,
        Top
    }

    /// <summary>
    /// The offset choices of the needle instruction, in the order its option set lists them
    /// (default, value).
    /// </summary>
    public enum UseOffset
    {
        None,
        OffsetValue
    }
}
