/*
 * Describes and checks the per-sample extension values a CE sample may carry: stop time, voltage
 * and up to ten user vials. The constructor fills ExtensionList with limit descriptors, but only
 * when the application settings allow sample extensions. Validate checks each supplied value
 * against those descriptors and records one result per recognised value. It then checks that every
 * user vial the method uses has been mapped. The caller receives the most severe result, using the
 * numeric order of EValidationResult.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.ApplicationCustomization;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public class CESampleExtensionBO
	{
        /// <summary>
        /// Shared by the constructor, which fills it, and by the limit checks, which search it by
        /// ID. The getter returns this live list, so any change a caller makes to it changes later
        /// validation.
        /// </summary>
        private List<SampleExtensionDescriptor> m_ExtensionList = new List<SampleExtensionDescriptor>();
        public List<SampleExtensionDescriptor> ExtensionList
        {
            get
            {
                return m_ExtensionList;
            }
        }

        public CESampleExtensionBO()
        {
            // When extensions are not supported the list stays empty. Every limit check then finds
            // no descriptor and reports eUnknownID, even for well-formed Stoptime, Voltage or User
            // values.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SampleExtensionsSupported)
            {
                // Stoptime accepts 0.01 to 99999.0 in steps of 0.01 with 1 decimal place; the
                // arguments are min, max, increment, decimal places.
                ExtensionList.Add(new SampleExtensionDescriptorDouble("Stoptime", CEConfigResources.String_SampleExtension_StopTime, true, 0.01, 99999.0, 0.01, 1));
                // Voltage may be negative: -30.0 to 30.0, step 0.1.
                ExtensionList.Add(new SampleExtensionDescriptorDouble("Voltage", CEConfigResources.String_SampleExtension_Voltage, true, -30.0, 30.0, 0.1, 1));
                // User vials accept 1 to 48, the same range CEConfigBO.ValidateLocation allows for
                // a location.
                ExtensionList.Add(new SampleExtensionDescriptorInt("User1", CEConfigResources.String_SampleExtension_UserVial01, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User2", CEConfigResources.String_SampleExtension_UserVial02, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User3", CEConfigResources.String_SampleExtension_UserVial03, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User4", CEConfigResources.String_SampleExtension_UserVial04, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User5", CEConfigResources.String_SampleExtension_UserVial05, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User6", CEConfigResources.String_SampleExtension_UserVial06, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User7", CEConfigResources.String_SampleExtension_UserVial07, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User8", CEConfigResources.String_SampleExtension_UserVial08, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User9", CEConfigResources.String_SampleExtension_UserVial09, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User10", CEConfigResources.String_SampleExtension_UserVial10, true, 1, 48, 1));
            }
        }

        /// <summary>
        /// Returns the worst result found and fills results with one entry per recognised value, in
        /// input order. IDs not in the switch are skipped and get no entry, so results can be
        /// shorter than values. A result replaces returnCode only if its enum value is strictly
        /// greater (eOK 0, eInvalidType 1, eInvalidValue 2, eUnknownID 3, eInvalidArgument 4). The
        /// first failure of a given severity therefore keeps its message. Example: Stoptime 0.0
        /// gives eInvalidValue with a limit message; a later Voltage 10.0 gives eOK and leaves that
        /// message as the return.
        /// </summary>
        public SampleExtensionValidationResult Validate(CEMethodBO methodBO, List<SampleExtensionValue> values, out List<SampleExtensionValidationResult> results)
        {
            results = new List<SampleExtensionValidationResult>();
            // Collects which user vials the sample supplies, keyed by the number
            // VialResolver.GetVirtualVialNumber gives for the ID. ValidateUserVials compares these
            // keys with the numbers the method reports.
            Dictionary<int, int> userVialMappings = new Dictionary<int, int>();
            
            SampleExtensionValidationResult returnCode = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, String.Empty);
            foreach (SampleExtensionValue value in values)
            {
                SampleExtensionValidationResult result;
                // Flow of the switch: continue moves to the next value once a result is recorded.
                // Stoptime or Voltage given as a non-double reaches break instead, and falls to
                // the eInvalidType block after the switch.
                switch (value.ID)
                {
                    case "Stoptime":
                        if (value is SampleExtensionValueDouble)
                        {
                            result = ValidateStoptime(((SampleExtensionValueDouble)value).Value);
                            results.Add(result);
                            if (result.Result > returnCode.Result)
                            {
                                returnCode = new SampleExtensionValidationResult(result.Result, result.ResultString);
                            }
                            continue;
                        }
                        break;
                    case "Voltage":
                        if (value is SampleExtensionValueDouble)
                        {
                            result = ValidateVoltage(((SampleExtensionValueDouble)value).Value);
                            results.Add(result);
                            if (result.Result > returnCode.Result)
                            {
                                returnCode = new SampleExtensionValidationResult(result.Result, result.ResultString);
                            }
                            continue;
                        }
                        break;

                    // All ten user vial IDs share one path; the ID itself is passed on so the
                    // limit check finds that vial's own descriptor.
                    case "User1":
                    case "User2":
                    case "User3":
                    case "User4":
                    case "User5":
                    case "User6":
                    case "User7":
                    case "User8":
                    case "User9":
                    case "User10":
                        if (value is SampleExtensionValueInt)
                        {
                            SampleExtensionValueInt intValue = (SampleExtensionValueInt)value;
                            result = ValidateVialRange(value.ID, intValue.Value);
                            results.Add(result);
                            if (result.Result > returnCode.Result)
                            {
                                returnCode = new SampleExtensionValidationResult(result.Result, result.ResultString);
                            }
                            // The mapping is added even when the vial number failed its range
                            // check. A second value with the same ID makes Dictionary.Add throw
                            // ArgumentException out of Validate.
                            userVialMappings.Add(VialResolver.GetVirtualVialNumber(intValue.ID), intValue.Value);
                        }
                        else
                        {
                            result = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidType, String.Empty);
                            results.Add(result);
                            if (result.Result > returnCode.Result)
                            {
                                returnCode = new SampleExtensionValidationResult(result.Result, result.ResultString);
                            }
                        }
                        continue;

                    // Unknown IDs are ignored without a result.
                    default:
                        continue;
                }
                // Reached only through the break in the Stoptime or Voltage cases.
                result = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidType, String.Empty);
                results.Add(result);
                if (result.Result > returnCode.Result)
                {
                    returnCode = new SampleExtensionValidationResult(result.Result, result.ResultString);
                }
            }

            // This check always runs, even when no values were supplied; a method that uses any
            // user vial then fails with eInvalidArgument.
            List<int> requiredUserVials = new List<int>();
            methodBO.Method.GetUsedUserVials(requiredUserVials);
            // eInvalidArgument is the highest value the checks here produce, so a missing vial
            // overrides any per-value message.
            SampleExtensionValidationResult viallist = ValidateUserVials(requiredUserVials, userVialMappings);
            if (viallist.Result > returnCode.Result)
            {
                returnCode = new SampleExtensionValidationResult(viallist.Result, viallist.ResultString);
            }
            return returnCode;
        }

        /// <summary>
        /// The result stays eUnknownID if ExtensionList has no double descriptor with ID "Voltage";
        /// the unit text comes from CEMethodResources.
        /// </summary>
        private SampleExtensionValidationResult ValidateVoltage(double voltage)
        {
            SampleExtensionValidationResult.EValidationResult result = SampleExtensionValidationResult.EValidationResult.eUnknownID;
            string description = string.Empty;
            ValidateDoubleExtensionLimit("Voltage", voltage, CEMethodResources.String_Voltage, out result, out description);
            
            return new SampleExtensionValidationResult(result, description);
        }

        private SampleExtensionValidationResult ValidateStoptime(double stoptime)
        {
            SampleExtensionValidationResult.EValidationResult result = SampleExtensionValidationResult.EValidationResult.eUnknownID;
            string description = string.Empty;
            ValidateDoubleExtensionLimit("Stoptime", stoptime, CEMethodResources.String_Minutes, out result, out description);

            return new SampleExtensionValidationResult(result, description);
        }

        /// <summary>
        /// Passes an empty unit, because vial numbers carry none.
        /// </summary>
        private SampleExtensionValidationResult ValidateVialRange(string id, int vial)
        {
            SampleExtensionValidationResult.EValidationResult result = SampleExtensionValidationResult.EValidationResult.eUnknownID;
            string description = string.Empty;
            ValidateIntExtensionLimit(id, vial, string.Empty, out result, out description);
            
            return new SampleExtensionValidationResult(result, description);
        }

        /// <summary>
        /// Lists every required vial with no key in userVialMappings. A vial required twice by the
        /// method appears twice in the message.
        /// </summary>
        private SampleExtensionValidationResult ValidateUserVials(List<int> requiredUserVials, Dictionary<int, int> userVialMappings)
        {
            SampleExtensionValidationResult resultValue = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, String.Empty);

            List<int> missingUserVials = new List<int>();
            foreach (int requiredUserVial in requiredUserVials)
            {
                if (!userVialMappings.ContainsKey(requiredUserVial))
                {
                    missingUserVials.Add(requiredUserVial);
                }
            }

            if (missingUserVials.Count > 0)
            {
                // The name list starts with a space and puts a space after each vial name, e.g. "
                // <name1> <name2> ", before it goes into the String_MissingUserVial format.
                string name = " ";
                foreach (int value in missingUserVials)
                {
                    name = name + VialResolver.GetVialName(value) + " ";
                }
                
                string desc = string.Format(CEMethodResources.String_MissingUserVial, name);
                resultValue = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidArgument, desc);
            }
            return resultValue;
        }

        /// <summary>
        /// Searches the whole list without stopping early, so if two descriptors share an ID the
        /// last one decides. A descriptor with the right ID but of the int type is passed over and
        /// leaves eUnknownID.
        /// </summary>
        private void ValidateDoubleExtensionLimit(string id, double value, string unit, out SampleExtensionValidationResult.EValidationResult validationResult, out string errorDescription)
        {
            validationResult = SampleExtensionValidationResult.EValidationResult.eUnknownID;
            errorDescription = string.Empty;

            foreach (SampleExtensionDescriptor argument in this.ExtensionList)
            {
                if (argument.ID == id)
                {
                    SampleExtensionDescriptorDouble extensionDescriptorDouble = argument as SampleExtensionDescriptorDouble;
                    if (extensionDescriptorDouble != null)
                    {
                        // Limits are inclusive: for Voltage, 30.0 passes and 30.1 fails.
                        if (extensionDescriptorDouble.MinValue > value || value > extensionDescriptorDouble.MaxValue)
                        {
                            validationResult = SampleExtensionValidationResult.EValidationResult.eInvalidValue;
                            // The format receives the descriptor's Name, an empty string, the
                            // minimum, the maximum and the unit.
                            errorDescription = string.Format(CEMethodResources.Validation_ErrorEntryLimit, argument.Name, string.Empty, extensionDescriptorDouble.MinValue, extensionDescriptorDouble.MaxValue, unit);
                        }
                        else
                        {
                            validationResult = SampleExtensionValidationResult.EValidationResult.eOK;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search as the double version, but it only accepts SampleExtensionDescriptorInt; for
        /// User1 with value 49 it reports eInvalidValue against limits 1 to 48.
        /// </summary>
        private void ValidateIntExtensionLimit(string id, int value, string unit, out SampleExtensionValidationResult.EValidationResult validationResult, out string errorDescription)
        {
            validationResult = SampleExtensionValidationResult.EValidationResult.eUnknownID;
            errorDescription = string.Empty;

            foreach (SampleExtensionDescriptor argument in this.ExtensionList)
            {
                if (argument.ID == id)
                {
                    SampleExtensionDescriptorInt extensionDescriptorInt = argument as SampleExtensionDescriptorInt;
                    if (extensionDescriptorInt != null)
                    {
                        if (extensionDescriptorInt.MinValue > value || value > extensionDescriptorInt.MaxValue)
                        {
                            validationResult = SampleExtensionValidationResult.EValidationResult.eInvalidValue;
                            errorDescription = string.Format(CEMethodResources.Validation_ErrorEntryLimit, argument.Name, string.Empty, extensionDescriptorInt.MinValue, extensionDescriptorInt.MaxValue, unit);
                        }
                        else
                        {
                            validationResult = SampleExtensionValidationResult.EValidationResult.eOK;
                        }
                    }
                }
            }
        }
	}
}
