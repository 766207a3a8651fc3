using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using System.Text.RegularExpressions;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Contains helper functions for all the remoting logic
    /// </summary>
    public static class RemoteServiceHelper
    {
        /// <summary>
        /// Gets all the matches and returns as a string list
        /// </summary>
        /// <param name="regularExpression"></param>
        /// <param name="clusterString"></param>
        /// <returns></returns>
        public static List<String> GetMatches(Regex regularExpression, String clusterString)
        {
            // Keeps only the matched text, in the order found in the input. Matches do not
            // overlap.
            MatchCollection myCol = regularExpression.Matches(clusterString);
            List<String> returnList = new List<String>();
            foreach (Match aMatch in myCol)
            {
                returnList.Add(aMatch.Value);
            }

            return returnList;
        }

        /// <summary>
        /// Gets a list of strings of missing module Partners
        /// </summary>
        /// <param name="definedPartners">The defined partners.</param>
        /// <param name="availablePartners">The available partners.</param>
        /// <returns></returns>
        public static String GetMissingPartners(List<String> definedPartners, List<String> availablePartners)
        {
            // Result is comma-space separated, in the order of definedPartners, and empty when
            // every defined partner is available. A missing entry listed twice in definedPartners
            // appears twice.
            System.Text.StringBuilder m_MissingPartnerBuilder =
                        new StringBuilder();
            foreach (String aDefinedPartner in definedPartners)
            {
                // The comparison is exact and case-sensitive, so "G1367B:de1" and "G1367B:DE1"
                // count as different partners.
                if (!availablePartners.Contains(aDefinedPartner))
                {
                    if (m_MissingPartnerBuilder.Length > 0)
                    {
                        m_MissingPartnerBuilder.Append(", ");
                    }

                    m_MissingPartnerBuilder.Append(aDefinedPartner);
                }
            }

            return m_MissingPartnerBuilder.ToString();
        }

        /// <summary>
        /// Gets a string of missing module partners.
        /// </summary>
        /// <param name="definedPartners"></param>
        /// <param name="availablePartners"></param>
        /// <returns></returns>
        public static String GetMissingPartners(String definedPartners, String availablePartners)
        {
            // Both strings are first reduced to the identifiers the cluster pattern finds. Any
            // other text in them is ignored.
            List<String> definedList = RemoteServiceHelper.GetMatches(definedPartners);
            List<String> availableList = RemoteServiceHelper.GetMatches(availablePartners);
            return RemoteServiceHelper.GetMissingPartners(definedList, availableList);
        }

        /// <summary>
        /// Gets string representation of flexCube pod 
        /// </summary>
        /// <param name="moduleType">The module type.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="assemblyNumber">The assembly number.</param>
        /// <returns></returns>
        public static String GetFlexCubeValveAssemblyString(String moduleType, String serialNumber, int assemblyNumber)
        {
            // Example: ("G4227A", "DE123", 2) gives "G4227A:DE123-2". This is the same as
            // GetModuleIdentifer followed by the assemblyNumber overload.
            return String.Format("{0}:{1}-{2}", moduleType, serialNumber, assemblyNumber);
        }
        /// <summary>
        /// Gets string representation of flexCube valve.
        /// </summary>
        /// <param name="moduleIdentifier">The module identifier</param>
        /// <param name="assemblyNumber">The number.</param>
        public static String GetFlexCubeValveAssemblyString(String moduleIdentifier, int assemblyNumber)
        {
            return String.Format("{0}-{1}", moduleIdentifier, assemblyNumber);
        }

        /// <summary>
        /// Gets the module identifer.
        /// </summary>
        /// <param name="moduleType">Type of the module.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns></returns>
        public static String GetModuleIdentifer(String moduleType, String serialNumber)
        {
            return String.Format("{0}:{1}", moduleType, serialNumber);
        }
        /// <summary>
        ///     returns a list of strings (if match parameters are found),
        ///     if no matches are found it will return a list of length 0
        ///     the matches has the format: {driverIdentifier}:{serialnumber}
        ///     for example: G1369B:DE912312 and there it will split multiple system
        ///     configurations with a blank
        /// </summary>
        /// <param name="clusterString">
        ///     a string of clusters, needs to have the format of
        ///     {driverIdentifier}:{serialnumber}
        ///     and multiple instruments will be split via a blank, so if you have 3
        ///     instruments it will be
        ///     something like:
        ///     G1367B:DE912312 G1215B:DE912123
        ///     {driverIdentifier} - needs to be exactly 6 characters
        ///     {serialnumber} - needs to be atleast 1 character
        /// </param>
        /// <returns>
        ///     string list, each of the strings
        ///     will exactly match the above described
        ///     format
        /// </returns>
        public static List<String> GetMatches(String clusterString)
        {

            // The pattern is unanchored, so identifiers are found anywhere in the string
            // regardless of the separator. Example: "G1367B:DE912312 G1215B:DE912123" yields two
            // entries. A lowercase "g" or a 5-digit type does not match.
            Regex regex = new Regex(@"G[0-9][0-9][0-9][0-9][A-Z]:[A-Za-z0-9-]+");
            return GetMatches(regex, clusterString);
        }

        /// <summary>
        /// Determines whether the specified matching string is master.
        /// </summary>
        /// <param name="definedString">The string from the metadata conatining the remote partners.</param>
        /// <returns>
        ///     <c>true</c> if the specified string indentifies the master module; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsMaster(String definedString)
        {
            List<String> definedPartners = GetMatches(definedString);
            return IsMaster(definedPartners);
        }

        /// <summary>
        /// Determines whether the specified matches is master.
        /// </summary>
        /// <param name="definedList">The matches.</param>
        /// <returns>
        ///     <c>true</c> if the module is master; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsMaster(List<String> definedList)
        {
            // A module counts as master as soon as any partner identifier is defined for it. An
            // empty or unmatched string means not master.
            if (definedList.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the system configuration is external revovery enabled
        /// </summary>
        /// <param name="definedList">The defined partners.</param>
        /// <param name="availableList">The available partners.</param>
        /// <param name="possibleList">List of all instruments whose software is NOT connected but which are all part of the system configuration,
        /// this means there is only one item in the list, for example: {ModuleType_A:Serial_A_1}</param>
        /// <returns>
        ///     <c>true</c> if the the system configuration is external recovery enabled; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsClusterConsistent(List<String> definedList, List<String> availableList, List<String> possibleList)
        {
            // Consistent only when the possible and defined lists hold the same identifiers in
            // both directions and every defined partner is available. All checks run; none return
            // early.
            bool isConsistent = true;
            List<String> remoteAvailableSnList = availableList;
            List<String> remoteDefinedSnList = definedList;
            List<String> possibleModuleSerialNumbers = possibleList;

            //compare remote mappings (needs to be the same) to the missing items
            foreach (String aPossibleSerialNumber in possibleModuleSerialNumbers)
            {
                if (!remoteDefinedSnList.Contains(aPossibleSerialNumber))
                {
                    isConsistent = false;
                }
            }

            foreach (String aDefinedSerial in remoteDefinedSnList)
            {
                if (!possibleModuleSerialNumbers.Contains(aDefinedSerial))
                {
                    isConsistent = false;
                }
            }


            // Reuses GetMissingPartners, so any defined partner absent from availableList makes
            // the cluster inconsistent.
            if (!String.IsNullOrEmpty(GetMissingPartners(remoteDefinedSnList,
                                                                       remoteAvailableSnList)))
            {
                isConsistent = false;
            }

            return isConsistent;

        }

        /// <summary>
        /// Determines whether the serialnumber and configuration of the remote partners is the same as the defined
        /// </summary>
        /// <param name="list1">The stored configuration in the metadata.</param>
        /// <param name="list2">The remote partners.</param>
        /// <returns>
        ///     <c>true</c> if the specified list1 is consistent with the remote partners serial numbers; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsListConsistent(ICollection<String> list1, ICollection<String> list2)
        {
            bool isConsistent = true;
            // Equal counts plus every list2 item being in list1 gives equality only without
            // duplicates. For example, list1 ["a","b"] and list2 ["a","a"] returns true.
            if (list2.Count != list1.Count)
            {
                return false;
            }

            //compare remote mappings (needs to be the same) to the missing items
            foreach (String aPossibleSerialNumber in list2)
            {
                if (!list1.Contains(aPossibleSerialNumber))
                {
                    isConsistent = false;
                }
            }

            return isConsistent;

        }

        /// <summary>
        /// Gets a client user readable string for a specified device.
        /// </summary>
        /// <param name="moduleType">Type of the module (G1367B, G4227A, etc).</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>
        /// A user readable string for the specified device.
        /// </returns>
        public static String GetDeviceDisplayText(String moduleType, String serialNumber)
        {
            // G4227A is the only type that reaches the code after the switch; every other case
            // returns directly. A null serialNumber throws for G4227A only.
            switch (moduleType) // the "module types" here are really system configuration device names
            {                   // which map to multiple physical devices depending on the serial number
                case ("G1170A"):
                    return FlexCubeDeviceSettingsResources.String_UVDDisplayValue;
                case ("G1160A"):
                case ("G1154A"):
                case ("G1157A"):
                    return FlexCubeDeviceSettingsResources.String_ValveDisplayValue;
                case ("G4227A"):
                    // A serial ending in "2" is the right valve. Other G4227A serials go on to the
                    // left or plain check below.
                    if (serialNumber.EndsWith("2"))
                    {
                        return FlexCubeDeviceSettingsResources.String_FlexCubeValveRight;
                    }
                    break;

                case ("G4226A"): // all samplers
                case ("G5667A"):
                case ("G1367A"):
                case ("G1367B"):
                case ("G1367C"):
                case ("G1367D"):
                case ("G1367E"):
                    return FlexCubeDeviceSettingsResources.String_Sampler;
                case ("G4220A"): // all binary and low-pressure pumps
                case ("G4220B"):
                case ("G4302A"):
                case ("G4204A"):
                case ("G5611A"):
                case ("G1310A"):
                case ("G1310B"):
                case ("G1311A"):
                case ("G1311B"):
                case ("G1311C"):
                case ("G1312A"):
                case ("G1312B"):
                case ("G1312C"):
                    return FlexCubeDeviceSettingsResources.String_Pump;
                default:
                    return FlexCubeDeviceSettingsResources.String_UnknownDevice;
            }
            // Example: "DE1231" gives the left valve. A serial ending in anything other than "1"
            // or "2" gives the plain FlexCube text.
            if (serialNumber.EndsWith("1"))
            {
                return FlexCubeDeviceSettingsResources.String_FlexCubeValveLeft;
            }
            else
            {
                return FlexCubeDeviceSettingsResources.String_FlexCube;
            }
        }

        /// <summary>
        /// Gets a user readable string for the device that was specified.
        /// </summary>
        /// <param name="moduleIdentifier">The module identifer.</param>
        /// <returns>A user readable string for the connected device.</returns>
        public static String GetDeviceDisplayText(String moduleIdentifier)
        {
            // Quotes and spaces are trimmed before and after splitting, so "\"G1367B : DE1\""
            // still resolves to the sampler text.
            String moduleIdentifier1 = moduleIdentifier.Trim(new[] { '\"', ' ' });
            String[] values = moduleIdentifier1.Split(new char[] { ':' });
            // No colon or more than one colon gives the unknown-device text rather than an
            // exception. The next overload throws instead in that case.
            if (values.Length != 2)
            {
                return FlexCubeDeviceSettingsResources.String_UnknownDevice;
            }

            String moduleType = values[0].Trim(new[] { '\"', ' ' });

            return GetDeviceDisplayText(moduleType, values[1].Trim(new[] { '\"', ' ' }));
        }

        /// <summary>
        /// Gets the module type and serial number from the specified string. The string is expected to be of the format MMMMM:SSSSSSSSS where MMMMM is the type of
        /// the module (which could be IIIIIIIII) and S is the serial number. Spaces and double quote marks are trimmed from the resultant string array.
        /// </summary>
        /// <param name="moduleIdentifier">The module identifier.</param>
        /// <returns>A string array of length 2, with module type and serial number in that order.</returns>
        /// <exception cref="ArgumentException">Thrown if the string was not of the expected format (exactly one colon).</exception>
        public static String[] GetModuleTypeAndSerialNumber(string moduleIdentifier)
        {
            // Splits before trimming. Quotes or spaces around the whole string are removed only
            // from the outer ends of the two parts.
            String[] values = moduleIdentifier.Split(new char[] { ':' });
            if (values.Length != 2)
            {
                throw new ArgumentException(
                    String.Format("Passed moduleIdentifier does not match the requirements : {0}", moduleIdentifier),
                    moduleIdentifier);
            }

            values[0] = values[0].Trim(new char[] { ' ', '\"' });
            values[1] = values[1].Trim(new char[] { ' ', '\"' });
            return values;
        }
    }
}
