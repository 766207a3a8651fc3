namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Module types of the compact LC whose drivers configure under their own type.
    /// </summary>
    public enum CompactLCEnum
    {
        G4283A
    }
}
