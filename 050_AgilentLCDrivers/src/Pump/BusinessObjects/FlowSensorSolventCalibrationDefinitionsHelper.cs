/*
 * Validates one edited calibration definition against its collection and shows the results on the
 * object. ValidateFlowSensorSolventCalibration clears the definition's old errors, then gathers
 * errors from a range check against lower and upper bound definitions, a length check, a
 * duplicate-name check and an ASCII check, in that order. Each error whose target supports
 * IDataErrorInfoSet is written back to that property as text. The full error list is returned to
 * the caller.
 */
#pragma warning disable 1591
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    public static class FlowSensorSolventCalibrationDefinitionsHelper
    {
        /// <summary>
        /// Here strOldIdentifier is the name the definition had before editing; def is the object
        /// checked, and the lower and upper definitions carry the range limits passed to
        /// BOValidation.
        /// </summary>
        public static List<BOValidationError> ValidateFlowSensorSolventCalibration(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibrationDefinitionTypeLower, FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibrationDefinitionTypeUpper, FlowSensorSolventCalibrationDefinitionType def, string strOldIdentifier)
        {
            // The mapper is used only to turn a property path into a display name for range-limit
            // messages.
            var mapper = new ResourceMapper(Resources.PumpConfigResources.ResourceManager);

            // A fresh context for each call, so exclusions marked during one validation do not
            // carry into the next.
            IValidationContext context = new ValidationContext();
            // Old errors are cleared first, so errors that no longer apply do not stay on the
            // object.
            def.ClearErrors();
            var validationErrors = new List<BOValidationError>();
            validationErrors.AddRange(BOValidation.DoValidation(context, def, flowSensorSolventCalibrationDefinitionTypeLower, flowSensorSolventCalibrationDefinitionTypeUpper));
            validationErrors.AddRange(DoCheckForStringLengthTest(flowSensorSolventCalibrationDefinitions, def, strOldIdentifier));
            validationErrors.AddRange(DoCheckForNameDuplicatesTest(flowSensorSolventCalibrationDefinitions, def, strOldIdentifier));
            validationErrors.AddRange(DoCheckForASCIIStringTest(def));
            foreach (var err in validationErrors)
            {
                var dataset = err.Obj as IDataErrorInfoSet;
                if (dataset != null)
                {
                    string errorString;
                    // Ready text is used when present or when there are no limit values; otherwise
                    // the message is built from the values.
                    if (err.Values == null || err.Text.Length > 0)
                    {
                        errorString = err.Text;
                    }
                    else
                    {
                        // Builds the limit message from the mapped property name, the first three
                        // entries of err.Values and the unit.
                        errorString = string.Format(Resources.PumpConfigResources.Validation_ErrorEntryLimit,
                                                    mapper.GetPropertyName(err.PropertyPath),
                                                    err.Values.GetValue(0).ToString(),
                                                    err.Values.GetValue(1).ToString(),
                                                    err.Values.GetValue(2).ToString(),
                                                    err.Unit);
                    }
                    // Errors are attached under err.Name, so the string-length check's description
                    // error lands on its plural name, "FlowSensorSolventCalibrationDescriptions".
                    dataset.SetDataPropertyError(err.Name, errorString);
                }
            }
            return validationErrors;
        }

        private static List<BOValidationError> DoCheckForNameDuplicatesTest(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, FlowSensorSolventCalibrationDefinitionType def, string strOldIdentifier)
        {
            var validationErrors = new List<BOValidationError>();
            // A null definition or null name yields no duplicate error, while a null collection
            // throws.
            if (def == null || def.FlowSensorSolventCalibrationName == null)
                return validationErrors;
            if (flowSensorSolventCalibrationDefinitions == null)
                throw new ArgumentNullException("flowSensorSolventCalibrationDefinitions was null!");
            // The definition's own current name is skipped with a case-sensitive compare; renaming
            // "Water" to "water" still runs the scan, and an existing "Water" then matches
            // case-insensitively below.
            if (string.Compare(def.FlowSensorSolventCalibrationName, strOldIdentifier, false) != 0)
            {
                foreach (FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibrationDefinition in flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
                {
                    if (string.Compare(flowSensorSolventCalibrationDefinition.FlowSensorSolventCalibrationName, def.FlowSensorSolventCalibrationName, true) == 0)
                    {
                        validationErrors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null, Resources.PumpConfigResources.Validation_ErrorDuplicateName, def, def));
                        // One duplicate error is enough, so the scan stops at the first clash.
                        break;
                    }
                }
            }
            return validationErrors;
        }

        private static List<BOValidationError> DoCheckForStringLengthTest(FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions, FlowSensorSolventCalibrationDefinitionType def, string strOldIdentifier)
        {
            var validationErrors = new List<BOValidationError>();
            // A null name returns at once, so in that case the description length is not checked
            // either.
            if (def == null || def.FlowSensorSolventCalibrationName == null)
            {
                return validationErrors;
            }
            if (flowSensorSolventCalibrationDefinitions == null)
            {
                throw new ArgumentNullException("flowSensorSolventCalibrationDefinitions was null!");
            }
            // Names of up to 20 characters pass; a 21-character name gives an error whose message
            // is formatted with the limit 20.
            if (!string.IsNullOrEmpty(def.FlowSensorSolventCalibrationName) && def.FlowSensorSolventCalibrationName.Length > 20)
            {
                validationErrors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null,
                                                           string.Format(Resources.PumpConfigResources.Validation_ErrorInputLength,20), def, def));
            }
            // Descriptions are limited to 80 characters; null or empty descriptions are never
            // flagged.
            if (!string.IsNullOrEmpty(def.FlowSensorSolventCalibrationDescription) && def.FlowSensorSolventCalibrationDescription.Length > 80)
            {
                validationErrors.Add(new BOValidationError("FlowSensorSolventCalibrationDescription", "FlowSensorSolventCalibrationDescriptions", null,
                                                           string.Format(Resources.PumpConfigResources.Validation_ErrorInputLength, 80), def, def));
            }
            return validationErrors;
        }

        private static List<BOValidationError> DoCheckForASCIIStringTest(FlowSensorSolventCalibrationDefinitionType def)
        {
            var validationErrors = new List<BOValidationError>();
            if (def == null || def.FlowSensorSolventCalibrationName == null)
                return validationErrors;
            // Only the name is checked for non-ASCII characters, not the description.
            if (!ValidationHelper.ContainsOnlyASCII(def.FlowSensorSolventCalibrationName))
            {
                validationErrors.Add(new BOValidationError("FlowSensorSolventCalibrationName", "FlowSensorSolventCalibrationName", null, Resources.PumpConfigResources.Validation_ErrorNonASCIICharFound, def, def));
            }
            return validationErrors;
        }

        /// <summary>
        /// Minimal IValidationContext that keeps the objects marked for exclusion during one
        /// validation run.
        /// </summary>
        private class ValidationContext : IValidationContext
        {
            private readonly List<IBusinessObject> m_exclusionList =new List<IBusinessObject>();

            public void MarkForExclusion(IBusinessObject obj)
            {
                // Marking the same object twice stores it once, because membership is checked with
                // the list's Contains.
                if (!m_exclusionList.Contains(obj))
                    m_exclusionList.Add(obj);
            }

            public bool IsMarkedForExclusion(IBusinessObject obj)
            {
                return m_exclusionList.Contains(obj);
            }
        }
    }
}
#pragma warning restore 1591
