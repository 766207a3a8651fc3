namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Vials the CE module knows by name rather than by tray position.
    /// </summary>
    public static class WellKnownVials
    {
        /// <summary>
        /// The virtual (zero or negative) vial numbers; user vial 1 to 10 run from -14 up to -5.
        /// </summary>
        public static class VirtualVialNumber
        {
            public const int InjectionVial = -1;
            public const int DontCare = -2;
            public const int InletHome = -3;
            public const int OutletHome = -4;
            public const int UserVial10 = -5;
            public const int UserVial9 = -6;
            public const int UserVial8 = -7;
            public const int UserVial7 = -8;
            public const int UserVial6 = -9;
            public const int UserVial5 = -10;
            public const int UserVial4 = -11;
            public const int UserVial3 = -12;
            public const int UserVial2 = -13;
            public const int UserVial1 = -14;
            public const int CleanTubes = -22;
            public const int Flush3 = -23;
            public const int Flush2 = -24;
            public const int Flush = -25;
            public const int Waste3 = -26;
            public const int Waste2 = -27;
            public const int Waste = -28;
            public const int Outlet = -29;
            public const int Inlet = -30;
        }
    }
}
