namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// The check mark an action item shows.
    /// </summary>
    public enum EItemCheckState
    {
        Checked,
        Unchecked,
        Intermediate,

        // The names the drivers' items use for these states.
        IsChecked = Checked,
        Selected = Checked,
        eChecked = Checked,

        CheckNotApplicable = Unchecked,
        Disabled = Unchecked,
        eUnchecked = Unchecked,
        NONE = Unchecked,
        None = Unchecked,
        NotApplicable = Unchecked,
        NotChecked = Unchecked,
        Undefined = Unchecked,

        Grayed = Intermediate,
        Indeterminate = Intermediate,
        InderminateState = Intermediate,
        Mixed = Intermediate
    }
}
