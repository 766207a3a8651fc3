using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Util class for vial names.
    /// </summary>
    public static class VialResolver
    {
        /// <summary>
        /// Returns the vial name for the specified vial number.
        /// </summary>
        /// <param name="vialNumber">The vial number.</param>
        /// <returns>The name.</returns>
        public static string GetVialName(int vialNumber)
        {
            // Every positive number is a physical tray position and is shown as its digits.
            if (vialNumber > 0)
            {
                return vialNumber.ToString();
            }

            // Zero and negative numbers are virtual vials, and each maps to a localized name.
            switch (vialNumber)
            {
                //Injection vial
                case -1:
                    return Resources.CEConfigResources.String_InjectionVial;
                //Don't care
                case -2:
                    return Resources.CEConfigResources.String_DontCare;
                //Inlet home
                case -3:
                    return Resources.CEConfigResources.String_InletHome;
                //Outlet home
                case -4:
                    return Resources.CEConfigResources.String_OutletHome;
                //User vial 10
                case -5:
                    // User vials are numbered in reverse: user vial 10 is -5 and user vial 1 is
                    // -14. GetVirtualVialNumber must keep the same mapping.
                    return Resources.CEConfigResources.String_UserVial10;
                //User vial 9
                case -6:
                    return Resources.CEConfigResources.String_UserVial9;
                //User vial 8
                case -7:
                    return Resources.CEConfigResources.String_UserVial8;
                //User vial 7
                case -8:
                    return Resources.CEConfigResources.String_UserVial7;
                //User vial 6
                case -9:
                    return Resources.CEConfigResources.String_UserVial6;
                //User vial 5
                case -10:
                    return Resources.CEConfigResources.String_UserVial5;
                //User vial 4
                case -11:
                    return Resources.CEConfigResources.String_UserVial4;
                //User vial 3
                case -12:
                    return Resources.CEConfigResources.String_UserVial3;
                //User vial 2
                case -13:
                    return Resources.CEConfigResources.String_UserVial2;
                //User vial 1
                case -14:
                    return Resources.CEConfigResources.String_UserVial1;
                //CleanTubes
                case -22:
                    // The numbers from -15 to -21 have no name and fall to the default case.
                    return Resources.CEConfigResources.String_CLEANTUBES;
                //Flush 3
                case -23:
                    return Resources.CEConfigResources.String_FLUSH3;
                //Flush 2
                case -24:
                    return Resources.CEConfigResources.String_FLUSH2;
                //Flush
                case -25:
                    return Resources.CEConfigResources.String_FLUSH;
                //Waste 3
                case -26:
                    return Resources.CEConfigResources.String_WASTE3;
                //Waste 2
                case -27:
                    return Resources.CEConfigResources.String_WASTE2;
                //Waste
                case -28:
                    return Resources.CEConfigResources.String_WASTE;
                //Out
                case -29:
                    return Resources.CEConfigResources.String_OUTLET;
                //In
                case -30:
                    return Resources.CEConfigResources.String_INLET;
                // Zero, the gap from -15 to -21, and anything below -30 return null, so callers
                // must handle a missing name.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts the vial idetifier from the sample extension to a virtual vial number. (e.g. "User2" -> -13)
        /// </summary>
        /// <param name="sampleExtensionVialID">The vial id used in the sample extension file.</param>
        /// <returns>Corresponding virtual vial number.</returns>
        public static int GetVirtualVialNumber(string sampleExtensionVialID)
        {
            // Only "User1" to "User10" are accepted, with exact case; the result is the inverse of
            // GetVialName's user vial cases, for example "User10" gives -5.
            switch (sampleExtensionVialID)
            {
                case "User1":
                    return -14;
                case "User2":
                    return -13;
                case "User3":
                    return -12;
                case "User4":
                    return -11;
                case "User5":
                    return -10;
                case "User6":
                    return -9;
                case "User7":
                    return -8;
                case "User8":
                    return -7;
                case "User9":
                    return -6;
                case "User10":
                    return -5;
                default:
                    // Null or an unknown id throws instead of returning a sentinel vial number.
                    throw new Exception("invalid sampleExtensionVialID");
            }       
        }

    }
}
