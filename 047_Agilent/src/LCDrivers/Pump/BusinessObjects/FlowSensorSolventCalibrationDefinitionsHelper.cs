/*
 * Validates one calibration definition in four steps. It clears the definition's old errors, then
 * gathers errors from the generic check against lower and upper definitions and from three local
 * checks: length, duplicate name and ASCII-only name. It then writes a message for each error onto
 * the object the error names. A limit error that carries values but no text gets a formatted
 * message built from the resource property name, three values and the unit; every other error
 * keeps its own text. A fresh ValidationContext per call keeps exclusion marks from carrying over
 * between validations.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Pump.DriverObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public static class FlowSensorSolventCalibrationDefinitionsHelper
    {
        /// <summary>
        /// Returns the full error list and also pushes each message onto its IDataErrorInfoSet
        /// target. strOldIdentifier matters only to the duplicate check, which skips the search
        /// when the name equals it.
        /// </summary>
        public static List<BOValidationError> ValidateFlowSensorSolventCalibration(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibrationDefinitionTypeLower, FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibrationDefinitionTypeUpper, FlowSensorSolventCalibrationDefinitionType def, string strOldIdentifier)
        {
            ResourceMapper resourceMapper = new ResourceMapper(PumpConfigResources.ResourceManager);

            IValidationContext context = new ValidationContext();

            // Clear _all_ our errors
            def.ClearErrors();

            // Errors are appended in the order the checks run; ClearErrors has already run, so
            // only this run's errors end up on def.
            List<BOValidationError> errors = new List<BOValidationError>();
            errors.AddRange(BOValidation.DoValidation(context, def, flowSensorSolventCalibrationDefinitionTypeLower, flowSensorSolventCalibrationDefinitionTypeUpper));
            errors.AddRange(DoCheckForStringLengthTest(flowSensorSolventCalibrationDefinitions, def, strOldIdentifier));
            errors.AddRange(DoCheckForNameDuplicatesTest(flowSensorSolventCalibrationDefinitions, def, strOldIdentifier));
            errors.AddRange(DoCheckForASCIIStringTest(def));
            
            // And set te individual errors
            foreach (BOValidationError error in errors)
            {
                IDataErrorInfoSet iDataErrorInfoSet = error.Obj as IDataErrorInfoSet;
                if (iDataErrorInfoSet != null)
                {
                    string strErrorMessage;
                    // This branch requires Text to be non-null and Values to hold at least three
                    // entries, since indexes 0, 1 and 2 are read; an error whose Text is non-empty
                    // uses that text even when it has values.
                    if (error.Values != null && error.Text.Length == 0)
                    {
                        strErrorMessage = string.Format(PumpConfigResources.Validation_ErrorEntryLimit, resourceMapper.GetPropertyName(error.PropertyPath),
                            error.Values.GetValue(0).ToString(), 
                            error.Values.GetValue(1).ToString(), 
                            error.Values.GetValue(2).ToString(), error.Unit);
                    }
                    else
                    {
                        strErrorMessage = error.Text;
                    }

                    // Stores the message under error.Name on the object the error refers to, which
                    // is def itself for the three local checks.
                    iDataErrorInfoSet.SetDataPropertyError(error.Name, strErrorMessage);
                }
            }

            return errors;
        }

        /// <summary>
        /// Reports at most one duplicate error. Example: the name 'water' with old identifier
        /// 'Water' differs case-sensitively, so the list is scanned, and an entry named 'Water' or
        /// 'WATER' matches case-insensitively and adds the error. A name exactly equal to the old
        /// identifier triggers no scan.
        /// </summary>
        private static List<BOValidationError> DoCheckForNameDuplicatesTest(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, 
                                                                      FlowSensorSolventCalibrationDefinitionType def, 
                                                                      string strOldIdentifier)
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            // A missing definition or name returns no errors before the list is checked, so the
            // ArgumentNullException is thrown only when there is a name to compare.
            if (def == null || def.FlowSensorSolventCalibrationName == null)
            {
                return errors;
            }

            if (flowSensorSolventCalibrationDefinitions == null)
            {
                throw new ArgumentNullException("flowSensorSolventCalibrationDefinitions was null!");
            }

            if (String.Compare(def.FlowSensorSolventCalibrationName, strOldIdentifier, false) != 0)
            {
                foreach (FlowSensorSolventCalibrationDefinitionType temp in flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
                {
                    // String.Compare accepts null names on list entries, which never match the
                    // non-null name.
                    if (String.Compare(temp.FlowSensorSolventCalibrationName, def.FlowSensorSolventCalibrationName, true) == 0)
                    {
                        errors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null, PumpConfigResources.Validation_ErrorDuplicateName, def, def));
                        break;
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// A name over 20 characters and a description over 80 characters each add one error; for
        /// example, a 21-character name gives one error whose message is formatted with 20.
        /// </summary>
        private static List<BOValidationError> DoCheckForStringLengthTest(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, FlowSensorSolventCalibrationDefinitionType def, string strOldIdentifier)
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            // A null name also skips the description check, because the method returns before
            // reaching it.
            if (def == null || def.FlowSensorSolventCalibrationName == null)
            {
                return errors;
            }

            if (flowSensorSolventCalibrationDefinitions == null)
            {
                throw new ArgumentNullException("flowSensorSolventCalibrationDefinitions was null!");
            }

            if (string.IsNullOrEmpty(def.FlowSensorSolventCalibrationName) == false && def.FlowSensorSolventCalibrationName.Length > 20)
            {
                errors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null, string.Format(PumpConfigResources.Validation_ErrorInputLength, 20), def, def));
            }
            if (string.IsNullOrEmpty(def.FlowSensorSolventCalibrationDescription) == false && def.FlowSensorSolventCalibrationDescription.Length > 80)
            {
                errors.Add(new BOValidationError("FlowSensorSolventCalibrationDescription", "FlowSensorSolventCalibrationDescriptions", null, string.Format(PumpConfigResources.Validation_ErrorInputLength, 80), def, def));
            }

            return errors;
        }

        /// <summary>
        /// Only the name is checked for non-ASCII characters, not the description.
        /// </summary>
        private static List<BOValidationError> DoCheckForASCIIStringTest(FlowSensorSolventCalibrationDefinitionType def)
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            if (def == null || def.FlowSensorSolventCalibrationName == null)
            {
                return errors;
            }

            if (!ValidationHelper.ContainsOnlyASCII(def.FlowSensorSolventCalibrationName))
            {
                errors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null, PumpConfigResources.Validation_ErrorNonASCIICharFound, def, def));
            }

            return errors;
        }

        #region Helper class
        //---------------------------------------------------------------------------
        class ValidationContext : IValidationContext
        {
            //---------------------------------------------------------------------------
            public void MarkForExclusion(IBusinessObject obj)
            {
                // The Contains guard adds each object once, as judged by its Equals, and both
                // lookups are linear in the list size.
                if (!this.m_exclusionList.Contains(obj))
                {
                    this.m_exclusionList.Add(obj);
                }
            }

            //---------------------------------------------------------------------------
            public bool IsMarkedForExclusion(IBusinessObject obj)
            {
                return (this.m_exclusionList.Contains(obj));
            }

            //---------------------------------------------------------------------------
            private readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();
        }
        #endregion

    }
}
