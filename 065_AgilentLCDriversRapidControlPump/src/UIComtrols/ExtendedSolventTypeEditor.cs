namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Drop-down editor of a solvent channel's extended solvent type, opened from the solvent
    /// controls' editor buttons; the same editor as the grid cell editor, not tied to a grid.
    /// </summary>
    public class ExtendedSolventTypeEditor : ExtendedSolventTypeGridEditor
    {
    }
}
