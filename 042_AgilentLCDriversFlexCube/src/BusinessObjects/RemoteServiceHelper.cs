using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  /// <summary>
  /// Class defining Helper operations for remote service functions related to clusters 
  /// </summary>
  public static class RemoteServiceHelper
  {
    /// <summary>
    /// Gets the cluter matches
    /// </summary>
    /// <param name="regularExpression">Regular expression for module name</param>
    /// <param name="clusterString">cluster string</param>
    /// <returns>List of matches</returns>
    /// <example>
    /// String module = G4227B:AT12205539 UVD:123454 G1170A:DE54821677 VALVE:SN12345 G1160A:DE245745 
    /// Using a regular expression to match  "G[0-9][0-9][0-9][0-9][A-Z]:[A-Za-z0-9-]+" will result in the items
    /// 1. G1170A:DE54821677
    /// 2. G1160A:DE245745 
    /// </example>
    public static List<string> GetMatches(Regex regularExpression, string clusterString)
    {
      MatchCollection matches = regularExpression.Matches(clusterString);
      List<string> moduleList = new List<string>();
      // Matches are kept in the order they appear in the cluster string; duplicates are kept.
      foreach (Match m in matches)
      {
        moduleList.Add(m.Value);
      }
      return moduleList;
    }

    /// <summary>
    /// Get missing partners as string list
    /// </summary>
    /// <param name="definedPartners">list of defined partners</param>
    /// <param name="availablePartners">list of available partners</param>
    /// <returns>string with ", " in between the missing partners</returns>
    public static string GetMissingPartners(List<string> definedPartners, List<string> availablePartners)
    {
      StringBuilder list = new StringBuilder();
      // The result follows the order of definedPartners. Comparison is case-sensitive, and an
      // empty string means nothing is missing.
      foreach (string partner in definedPartners)
      {
        if (!availablePartners.Contains(partner))
        {
          // The separator goes only between names, for example "G1170A:X1, G1160A:Y2".
          if (list.Length > 0)
          {
            list.Append(", ");
          }
          list.Append(partner);
        }
      }
      return list.ToString();
    }

    /// <summary>
    /// Get missing partners as string list
    /// </summary>
    /// <param name="definedPartners">defined partners</param>
    /// <param name="availablePartners">Availablepartners</param>
    /// <returns>string with ", " in between the missing partners</returns>
    public static string GetMissingPartners(string definedPartners, string availablePartners)
    {
      List<string> defined = GetMatches(definedPartners);
      List<string> available = GetMatches(availablePartners);
      return GetMissingPartners(defined, available);
    }

    /// <summary>
    /// Generates module Identifier string for FlexCube Valves
    /// </summary>
    /// <param name="moduleType">module type</param>
    /// <param name="serialNumber">serial number</param>
    /// <param name="assemblyNumber">assemblyNumber</param>
    /// <returns>string reprentation for valv in format ModuleType:SerialNumber-Assembly</returns>
    public static string GetFlexCubeValveAssemblyString(string moduleType, string serialNumber, int assemblyNumber)
    {
      return string.Format("{0}:{1}-{2}", moduleType, serialNumber, assemblyNumber);
    }

    /// <summary>
    /// Generates module Identifier string for FlexCube Valves
    /// </summary>
    /// <param name="moduleIdentifier">string containgin module type and serial number seperated by ':'</param>
    /// <param name="assemblyNumber">assemblyNumber</param>
    /// <returns>string reprentation for valv in format ModuleType:SerialNumber-Assembly</returns>
    public static string GetFlexCubeValveAssemblyString(string moduleIdentifier, int assemblyNumber)
    {
      return string.Format("{0}-{1}", moduleIdentifier, assemblyNumber);
    }

    /// <summary>
    /// Generates module Identifier string for specified Modules
    /// </summary>
    /// <param name="moduleType">module type</param>
    /// <param name="serialNumber">serial number</param>
    /// <returns>string reprentation for valv in format ModuleType:SerialNumber</returns>
    public static string GetModuleIdentifer(string moduleType, string serialNumber)
    {
      return string.Format("{0}:{1}", moduleType, serialNumber);
    }

    /// <summary>
    /// Gets the cluter matches
    /// </summary>
    /// <param name="clusterString">cluster string</param>
    /// <returns>List of matches</returns>
    /// <example>
    /// String module = G4227B:AT12205539 UVD:123454 G1170A:DE54821677 VALVE:SN12345 G1160A:DE245745 
    /// Using a regular expression to match will result in the items
    /// 1. G1170A:DE54821677
    /// 2. G1160A:DE245745 
    /// </example>
    public static List<string> GetMatches(string clusterString)
    {
      // Matches "G", four digits, one capital letter, ':' and one or more letters, digits or
      // hyphens. The pattern is not anchored, so ids such as "UVD:123454" are skipped. The hyphen
      // keeps a valve string like "G4227A:SN1-2" together as one match.
      Regex reg = new Regex(@"G[0-9][0-9][0-9][0-9][A-Z]:[A-Za-z0-9-]+");
      return GetMatches(reg, clusterString);
    }

    /// <summary>
    /// Checks if defined string has list of masters
    /// </summary>
    /// <param name="definedString">string of remote id's to check </param>
    /// <returns>true if remote id's available</returns>
    public static bool IsMaster(string definedString)
    {
      List<string> definedList = GetMatches(definedString);
      return IsMaster(definedList);
    }

    /// <summary>
    /// Chechs if defined list has partners
    /// </summary>
    /// <param name="definedList">List of remote id's to check</param>
    /// <returns>true if remote id's available</returns>
    public static bool IsMaster(List<string> definedList)
    {
      // True as soon as at least one module id is defined.
      if (definedList.Count > 0)
      {
        return true;
      }
      return false;
    }


    /// <summary>
    /// Checks whether list of system partners are 
    /// 1. Suitable
    /// 2. All Available
    /// </summary>
    /// <param name="definedList">defined cluster elements</param>
    /// <param name="availableList">currently available cluster elements</param>
    /// <param name="possibleList">possible cluster elements</param>
    /// <returns>true if the defined list matches the possible list and all defined partners are available</returns>
    public static bool IsClusterConsistent(List<string> definedList, List<string> availableList, List<string> possibleList)
    {
      // Defined and possible must contain the same ids, and all defined ids must be available.
      // Every check runs; none exits early.
      bool allInList = true;
      foreach (string definedRemoteId in possibleList)
      {
        if (!definedList.Contains(definedRemoteId))
        {
          allInList = false;
        }
      }

      foreach (string availableRemoteId in definedList)
      {
        if (!possibleList.Contains(availableRemoteId))
        {
          allInList = false;
        }
      }

      if (!String.IsNullOrEmpty(GetMissingPartners(definedList, availableList)))
      {
        allInList = false;
      }
      return allInList;
    }

    /// <summary>
    /// Matches the Remote ids
    /// </summary>
    /// <param name="list1">List of master remote ids</param>
    /// <param name="list2">List of remote ids</param>
    /// <returns>true if remote id's match</returns>
    public static bool IsListConsistent(ICollection<string> list1, ICollection<string> list2)
    {
      bool allInList = true;

      // Equal counts plus containment is the whole test. Duplicates can let different lists pass:
      // list1 {"a","b"} and list2 {"a","a"} return true.
      if (list2.Count != list1.Count)
      {
        return false;
      }

      foreach (string remoteId in list2)
      {
        if (!list1.Contains(remoteId))
        {
          allInList = false;
        }
      }

      return allInList;
    }

    /// <summary>
    /// Gets the display text of the device
    /// </summary>
    /// <param name="moduleType">module type</param>
    /// <param name="serialNumber">serial number</param>
    /// <returns>Display text</returns>
    public static string GetDeviceDisplayText(string moduleType, string serialNumber)
    {
      switch (moduleType)
      {
        case "G1170A":
          {
            return FlexCubeDeviceSettingsResources.String_UVDDisplayValue;
          }
        case "G1160A":
        case "G1154A":
        case "G1157A":
          {
            return FlexCubeDeviceSettingsResources.String_ValveDisplayValue;
          }
        // Only G4227A leaves the switch: serial ending "2" is the right valve, ending "1" is the
        // left valve, and anything else is FlexCube. serialNumber must not be null here.
        case "G4227A":
          if (serialNumber.EndsWith("2"))
          {
            return FlexCubeDeviceSettingsResources.String_FlexCubeValveRight;
          }
          break;
        case "G4226A":
        case "G5667A":
        case "G1367A":
        case "G1367B":
        case "G1367C":
        case "G1367D":
        case "G1367E":
          {
            return FlexCubeDeviceSettingsResources.String_Sampler;
          }
        case "G4220A":
        case "G4220B":
        case "G4302A":
        case "G4204A":
        case "G5611A":
        case "G1310A":
        case "G1310B":
        case "G1311A":
        case "G1311B":
        case "G1311C":
        case "G1312A":
        case "G1312B":
        case "G1312C":
          {
            return FlexCubeDeviceSettingsResources.String_Pump;
          }
        default:
          {
            return FlexCubeDeviceSettingsResources.String_UnknownDevice;
          }
      }
      if (serialNumber.EndsWith("1"))
      {
        return FlexCubeDeviceSettingsResources.String_FlexCubeValveLeft;
      }
      return FlexCubeDeviceSettingsResources.String_FlexCube;
    }

    /// <summary>
    /// Gets the Device Display text for the valve
    /// </summary>
    /// <param name="moduleIdentifier">string containgin module type and serial number seperated by ':'</param>
    /// <returns>Display text of the device</returns>
    public static string GetDeviceDisplayText(string moduleIdentifier)
    {
      // Quotes and spaces are trimmed, and exactly one ':' is required. For example, "G4227A:SN-1"
      // gives serial "SN-1", which ends in "1" and so is the left valve.
      var tokens = moduleIdentifier.Trim(new char[] { '\"', ' ' }).Split(new char[1] { ':' });
      if (tokens.Length != 2)
      {
        return FlexCubeDeviceSettingsResources.String_UnknownDevice;
      }
      return GetDeviceDisplayText(tokens[0].Trim(new char[] { '\"', ' ' }), tokens[1].Trim(new char[] { '\"', ' ' }));
    }

    /// <summary>
    /// Gets module Type and serial number from module Identifier string
    /// </summary>
    /// <param name="moduleIdentifier">string containing the moduleidentity string</param>
    /// <param name="moduleID">out parameter moduleID contining module type at slot 0 and serial number at slot 1</param>
    /// <returns>true if parse was successful</returns>
    public static bool GetModuleTypeAndSerialNumber(string moduleIdentifier, out string[] moduleID)
    {
      // moduleID is assigned even when false is returned. Trimming happens only after the split,
      // so each part loses its own quotes and spaces.
      moduleID = moduleIdentifier.Split(new char[1] { ':' });
      if (moduleID.Length != 2)
      {
        return false;
      }

      moduleID[0] = moduleID[0].Trim(new char[2] { ' ', '\"' });
      moduleID[1] = moduleID[1].Trim(new char[2] { ' ', '\"' });
      return true;
    }
  }

}
