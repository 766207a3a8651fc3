namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// The virtual vials the CE driver offers beside the tray positions in its vial lists: the
    /// first five user vials and the other five (true) user vials, waste, flush, "don't care", and
    /// no vial at all.
    /// </summary>
    public enum ESpecialVials
    {
        None = 0,
        DontCareVial = WellKnownVials.VirtualVialNumber.DontCare,
        UserVial1 = WellKnownVials.VirtualVialNumber.UserVial1,
        UserVial2 = WellKnownVials.VirtualVialNumber.UserVial2,
        UserVial3 = WellKnownVials.VirtualVialNumber.UserVial3,
        UserVial4 = WellKnownVials.VirtualVialNumber.UserVial4,
        UserVial5 = WellKnownVials.VirtualVialNumber.UserVial5,
        TrueUserVial1 = WellKnownVials.VirtualVialNumber.UserVial6,
        TrueUserVial2 = WellKnownVials.VirtualVialNumber.UserVial7,
        TrueUserVial3 = WellKnownVials.VirtualVialNumber.UserVial8,
        TrueUserVial4 = WellKnownVials.VirtualVialNumber.UserVial9,
        TrueUserVial5 = WellKnownVials.VirtualVialNumber.UserVial10,
        WasteVial = WellKnownVials.VirtualVialNumber.Waste,
        FlushVial = WellKnownVials.VirtualVialNumber.Flush
    }
}
