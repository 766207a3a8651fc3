/*
 * Maps vial numbers to display names and sample vial IDs to virtual vial numbers. Positive numbers
 * are shown as their decimal digits. Zero and negative numbers are matched against the
 * WellKnownVials.VirtualVialNumber constants, and their names come from CEConfigResources resource
 * strings. The reverse method knows only the ten user vials and accepts the exact IDs "User1" to
 * "User10". The two methods are therefore not inverses: a user vial number turns into its resource
 * name, not back into its "UserN" ID.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Offers helper methods to translate virtual vial numbers to human readable descriptions and vice versa.
    /// </summary>
    public static class VialResolver
    {        
        /// <summary>
        /// Returns a readable name for the given vial number.
        /// </summary>
        /// <param name="vialNumber">a real (positive) or virtual (negative) vial number</param>
        /// <returns>the vial name, or null for an unknown virtual vial number</returns>
        public static string GetVialName(int vialNumber)
        {
            // The test is strictly positive, so 12 returns "12". A value of 0 falls through to the
            // switch and yields null unless a VirtualVialNumber constant equals 0.
            if (vialNumber > 0)
            {
                return vialNumber.ToString();                
            }            
            // Case labels must be distinct compile-time constants, so the VirtualVialNumber
            // members are constant ints and no two of them are equal. A constant above zero would
            // never reach this switch, because positive numbers return earlier.
            switch (vialNumber)
            {                                    
                case WellKnownVials.VirtualVialNumber.InjectionVial:                    
                    // Names are resource properties rather than literals, so callers get the
                    // resource text, not the name of the constant.
                    return Resources.CEConfigResources.String_InjectionVial;
                case WellKnownVials.VirtualVialNumber.DontCare:                    
                    return Resources.CEConfigResources.String_DontCare;
                case WellKnownVials.VirtualVialNumber.InletHome:                    
                    return Resources.CEConfigResources.String_InletHome;
                case WellKnownVials.VirtualVialNumber.OutletHome:                    
                    return Resources.CEConfigResources.String_OutletHome;
                case WellKnownVials.VirtualVialNumber.UserVial10:                    
                    return Resources.CEConfigResources.String_UserVial10;
                case WellKnownVials.VirtualVialNumber.UserVial9:                    
                    return Resources.CEConfigResources.String_UserVial9;
                case WellKnownVials.VirtualVialNumber.UserVial8:                    
                    return Resources.CEConfigResources.String_UserVial8;
                case WellKnownVials.VirtualVialNumber.UserVial7:                    
                    return Resources.CEConfigResources.String_UserVial7;
                case WellKnownVials.VirtualVialNumber.UserVial6:                    
                    return Resources.CEConfigResources.String_UserVial6;
                case WellKnownVials.VirtualVialNumber.UserVial5:                    
                    return Resources.CEConfigResources.String_UserVial5;
                case WellKnownVials.VirtualVialNumber.UserVial4:                    
                    return Resources.CEConfigResources.String_UserVial4;
                case WellKnownVials.VirtualVialNumber.UserVial3:                    
                    return Resources.CEConfigResources.String_UserVial3;
                case WellKnownVials.VirtualVialNumber.UserVial2:                    
                    return Resources.CEConfigResources.String_UserVial2;
                case WellKnownVials.VirtualVialNumber.UserVial1:                    
                    return Resources.CEConfigResources.String_UserVial1;
                // The tube, flush, waste, inlet and outlet entries have no counterpart in
                // GetVirtualVialNumber.
                case WellKnownVials.VirtualVialNumber.CleanTubes:                    
                    return Resources.CEConfigResources.String_CLEANTUBES;
                case WellKnownVials.VirtualVialNumber.Flush3:                    
                    return Resources.CEConfigResources.String_FLUSH3;
                case WellKnownVials.VirtualVialNumber.Flush2:                    
                    return Resources.CEConfigResources.String_FLUSH2;
                case WellKnownVials.VirtualVialNumber.Flush:                    
                    return Resources.CEConfigResources.String_FLUSH;
                case WellKnownVials.VirtualVialNumber.Waste3:                    
                    return Resources.CEConfigResources.String_WASTE3;
                case WellKnownVials.VirtualVialNumber.Waste2:                    
                    return Resources.CEConfigResources.String_WASTE2;
                case WellKnownVials.VirtualVialNumber.Waste:                    
                    return Resources.CEConfigResources.String_WASTE;
                case WellKnownVials.VirtualVialNumber.Outlet:                    
                    return Resources.CEConfigResources.String_OUTLET;
                case WellKnownVials.VirtualVialNumber.Inlet:                    
                    return Resources.CEConfigResources.String_INLET;
                // Any other zero or negative number, such as a virtual number with no case here,
                // returns null, so callers must handle a missing name.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts the SampleExtensionVialID provided in the ISysSample to a virtual vial number.
        /// </summary>
        /// <param name="sampleExtensionVialID">string with SampleExtensionVialID</param>
        /// <returns>the virtual vial number matching the vial stored in the SampleExtensionVialID</returns>
        public static int GetVirtualVialNumber(string sampleExtensionVialID)
        {                            
            // The string switch compares exactly and case-sensitively, so "user1" or " User1" fall
            // to the default and throw, and "User10" cannot be mistaken for "User1". A null ID
            // matches no case and also throws.
            switch (sampleExtensionVialID)
            {                
                case "User1":                    
                    // Each ID is matched by its full text to the constant with the same number, so
                    // "User3" gives UserVial3.
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial1;
                case "User2":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial2;
                case "User3":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial3;
                case "User4":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial4;
                case "User5":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial5;
                case "User6":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial6;
                case "User7":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial7;
                case "User8":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial8;
                case "User9":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial9;
                case "User10":                    
                    return BusinessObjects.WellKnownVials.VirtualVialNumber.UserVial10;                
                default:
                    // This throws a plain System.Exception rather than an ArgumentException, so a
                    // catch for argument errors will not see it. IDs such as "Inlet" or "Waste"
                    // are rejected too, since only user vials are mapped.
                    throw new System.Exception("invalid sampleExtensionVialID");
            }
        }
    }
}
