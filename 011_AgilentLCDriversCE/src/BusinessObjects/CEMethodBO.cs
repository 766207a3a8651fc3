using System;
using System.Collections.Generic;
using System.Text;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using System.IO;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business object for creating new Capillary Electrophoresis method for use in Acquisition method validation.
    /// </summary>
    public sealed class CEMethodBO : LCMethodBaseBO<CEMethod, CEConfig>
    {
        /// <summary>
        /// One mapper per method object. It resolves property names, program instructions and
        /// timetable functions for reports, audit trails and error texts.
        /// </summary>
        private readonly CEMethodResourceMapper m_resourceMapper;

        /// <summary>
        /// Creates a new CE Method business object for a given driver configuration.
        /// </summary>
        /// <param name="config">The configuration object on which the new method is to be built.</param>
        internal CEMethodBO(CEConfig config)
            : base(config)
        {
            m_resourceMapper = new CEMethodResourceMapper(CEMethodResources.ResourceManager);
        }

        /// <summary>
        /// Create a CE method.
        /// </summary>
        /// <param name="config">The driver configuration.</param>
        /// <returns>The newly created method.</returns>
        protected override IMethodConfiguration CreateMethodConfiguration(CEConfig config)
        {
            return CEMethod.CreateMethodConfiguration(this, config);
        }

        /// <summary>
        /// Does mapping from program type object to program name in resource files.
        /// </summary>
        /// <param name="program"></param>
        /// <returns>Program name in resource files.</returns>
        private static string GetProgramName(ProgramType program)
        {
            // Matching is by reference against the four programs of the owning method. A program
            // that is none of them yields an empty name, not an error.
            if (program == ((CEMethod)program.Root).ReplenishProgram)
                return CEMethodResources.Property_ReplenishProgram;
            else if (program == ((CEMethod)program.Root).PreconditioningProgram)
                return CEMethodResources.Property_PreconditioningProgram;
            else if (program == ((CEMethod)program.Root).InjectionProgram)
                return CEMethodResources.Property_InjectionProgram;
            else if (program == ((CEMethod)program.Root).PostconditioningProgram)
                return CEMethodResources.Property_PostconditioningProgram;
            else
                return String.Empty;
        }

        /// <summary>
        /// Returns the schema that defines the xml structure used by the business object.
        /// </summary>
        /// <returns>String with xml schema data.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.CEMETHOD_XSD;
        }

        /// <summary>
        /// Gets all managers for resources inside the schema.
        /// </summary>
        /// <returns></returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Returns manager for XML resources.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Creates a serializer for the CE driver.
        /// </summary>
        /// <returns>Driver specific XMLSerializer.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.CEMethodSerializer.Create();
        }

        /// <summary>
        /// Gets a driver instance specific resource string for a specified resource. Returns the resource if available or an empty string if not.
        /// </summary>
        /// <param name="resourceName">A string containing the name of the request resource.</param>
        /// <returns>A string containing the driver specific resource for the given resource name.</returns>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Determins if an ExpectedTraceProperties should be included into the report and csv export.
        /// </summary>
        /// <param name="expectedTrace">ExpectedTraceProperties.</param>
        /// <returns>Value indicating if the ExpectedTraceProperties should be included.</returns>
        protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
        {
            return true;
        }

        /// <summary>
        /// Determins if a TimeTableEntry should be included within the expected trace into the report and csv export.
        /// </summary>
        /// <param name="expectedTrace">ExpectedTraceProperties the TimeTableEntry belongs to.</param>
        /// <param name="tte">TimeTableEntryBaseType.</param>
        /// <returns>Value indicating if the TimeTableEntry should be included.</returns>
        protected override bool IncludeTTEntryInExpectedTrace(IConfigExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
        {
            return true;
        }

        /// <summary>
        /// Gets the driver specific resourcemapper (singleton instance).
        /// This is used for resolving resourcestrings in the drivers audittrails.
        /// </summary>
        /// <returns>The driver specific resourcemapper.</returns>
        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        /// <summary>
        /// Returns localised and completed audit trail text for an audit trail entry.
        /// </summary>
        /// <param name="entry">entry containing the audit trail data</param>
        /// <param name="oldMapper">the resource mapper to use for the old values</param>
        /// <param name="newMapper">the resource mapper to use for the new values</param>
        /// <returns>a localised and completed string that describes the the change represented by the audit trail entry data</returns>
        protected override string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // Program-instruction changes get their own wording, with the program name, the
            // instruction and its parameter. All other entries use the base text.
            if (entry.OldObject is ProgramInstructionBaseType || entry.NewObject is ProgramInstructionBaseType)
            {
                return GetProgrammInstructionAuditTrailText(entry, oldMapper, newMapper);
            }
            else
            {
                return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
            }
        }

        private string GetProgrammInstructionAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            ProgramInstructionBaseType oldPI = (entry.OldObject as ProgramInstructionBaseType);
            ProgramInstructionBaseType newPI = (entry.NewObject as ProgramInstructionBaseType);

            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    // On insert only the new object exists, so only newPI is read here.
                    return String.Format(CEMethodResources.AuditTrail_AddedProgramEntry, GetProgramName(newPI.Program), newMapper.GetProgramInstruction(newPI.Function), newPI.Parameter);
                case OperationEnum.Changed:
                    return String.Format(CEMethodResources.AuditTrail_ChangedProgramEntry, GetProgramName(newPI.Program), oldMapper.GetProgramInstruction(oldPI.Function), oldPI.Parameter,
                                                                                                                               newMapper.GetProgramInstruction(newPI.Function), newPI.Parameter);
                // On delete only the old object exists, so the program name comes from oldPI.
                case OperationEnum.Deleted:
                    return String.Format(CEMethodResources.AuditTrail_DeletedProgramEntry, GetProgramName(oldPI.Program), oldMapper.GetProgramInstruction(oldPI.Function), oldPI.Parameter);
                case OperationEnum.Moved:
                    // A move resolves the instruction with this object's own mapper rather than
                    // oldMapper or newMapper.
                    return String.Format(CEMethodResources.AuditTrail_MovedProgramEntry, GetProgramName(oldPI.Program), m_resourceMapper.GetProgramInstruction(oldPI.Function), oldPI.Parameter);
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Evaluates report property attributes for a given property name and values and returns additional special formatting attributes.
        /// </summary>
        /// <param name="propertyName">The XPath to the requesting property.</param>
        /// <param name="value">The value of the property to get the attributes for.</param>
        /// <param name="formatString">The format string to be used to convert the value to a localized property value string.</param>
        /// <param name="LocalizedName">The localized name of the property.</param>
        /// <param name="LocalizedValue">The localized value of the property.</param>
        /// <param name="bExcludeFromReport">Indicates if the property is excluded from the report.</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
        {
            //Start Out with Defaults.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);

            // The resource mapper fills in defaults first. The branches below only override the
            // localized value for a few properties.
            bExcludeFromReport = false;
            // Timetable functions are checked before the general _Function suffix. Program
            // instructions also end in _Function, and swapping these two tests would send
            // timetable functions through the wrong mapping.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                LocalizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
            else if (propertyName.EndsWith("_Function"))
            {
                LocalizedValue = m_resourceMapper.GetProgramInstruction(value as string);
            }
            else if (propertyName == "InletVial_Vialnumber" || propertyName == "OutletVial_Vialnumber")
            {
                // Vial numbers are shown as vial names. The value is assumed to be a boxed int.
                LocalizedValue = VialResolver.GetVialName((int)value);
            }
        }

        /// <summary>
        /// Gets the propertyname, which is to be displayed in the current mehtod report.
        /// </summary>
        /// <param name="propertyName">The xpath that points to a specific value in the method.</param>
        /// <param name="LocalizedName">The localized name of the property.</param>
        /// <param name="bExcludeFromReport"><c>true</c> if this property should not be included into the method report, else <c>false</c>.</param>
        public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            // An empty property name leaves LocalizedName empty and the property stays in the
            // report.
            LocalizedName = "";
            bExcludeFromReport = false;
            switch (propertyName)
            {
                case "ExtContacts":
                case "ExtContacts_Contact1":
                case "ExtContacts_Contact2":
                case "ExtContacts_Contact3":
                case "ExtContacts_Contact4":
                    bExcludeFromReport = true;
                    break;
                case "SpectraAcquisition_SpectraThreshold":
                    // When only full spectra are supported, the threshold is hidden from the
                    // report.
                    if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    else
                    {
                        LocalizedName = m_resourceMapper.GetPropertyName(propertyName);
                    }
                    break;
                case "Is3DUVEnabled":
                case "Delay":
                case "PrepareAutomation_DoStartRunBalance":
                case "PrepareMode_BalanceMode":
                case "PrepareMode_SMPGain":
                    bExcludeFromReport = true;
                    break;
                case "":
                    break;
                default:
                    LocalizedName = m_resourceMapper.GetPropertyName(propertyName);
                    break;
            }
        }

        /// <summary>
        /// External pressure modes are only valid when the configuration reports external pressure
        /// as installed. Without it, both external modes are rejected.
        /// </summary>
        private static bool IsPressureModeValid(PressureType pressure)
        {
            if (!((CEConfig)pressure.Root.Configuration).IsExternalPressureInstalled)
            {
                if (pressure.PressureMode == PressureModeEnum.PressureSetExternal)
                {
                    return false;
                }

                if (pressure.PressureMode == PressureModeEnum.PressureExternalRaw)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Inlet and outlet on the same vial is flagged on both properties. Vial number -2 is
        /// exempt from this rule.
        /// </summary>
        private void DoPlausibilityCheckInletOutlet(List<BOValidationError> errors, CEMethod method)
        {
            // Checks if inlet and outlet are on the same vial
            if ((method.InletVial.Vialnumber == method.OutletVial.Vialnumber) && (method.InletVial.Vialnumber != -2))
            {
                string errorMessage = CEMethodResources.Validation_ErrorEntryPlausibilitySameInletOutlet;
                errors.Add(CreatePlausibilityError("InletVial", null, errorMessage, method, method));
                errors.Add(CreatePlausibilityError("OutletVial", null, errorMessage, method, method));
            }
        }

        /// <summary>
        /// Flush always counts as internal use. A set pressure counts only when its value is above
        /// zero, so a setting of 0 mixes freely with external modes.
        /// </summary>
        private static bool IsInternalPressureUsed(PressureType pressure)
        {
            return (pressure.PressureMode == PressureModeEnum.Flush) ||
                   ((pressure.PressureMode == PressureModeEnum.PressureSet) && (pressure.PressureValue > 0));
        }

        /// <summary>
        /// Raw external always counts as external use. A set external pressure counts only when its
        /// value is above zero.
        /// </summary>
        private static bool IsExternalPressureUsed(PressureType pressure)
        {
            return (pressure.PressureMode == PressureModeEnum.PressureExternalRaw) ||
                   ((pressure.PressureMode == PressureModeEnum.PressureSetExternal) && (pressure.PressureValueExternal > 0));
        }

        /// <summary>
        /// Checks the initial pressure and every pressure-change timetable entry. The method is
        /// mixed only if at least one internal use and at least one external use appear anywhere.
        /// </summary>
        private static bool IsPressureMixed(CEMethod method)
        {
            bool isInternalPressureUsed = false;
            bool isExternalPressureUsed = false;
            isInternalPressureUsed |= IsInternalPressureUsed(method.Pressure);
            isExternalPressureUsed |= IsExternalPressureUsed(method.Pressure);

            foreach (TimeTableEntryBaseType tableEntry in method.Timetable.TimetableEntry)
            {
                if (tableEntry is ChangePressureType)
                {
                    ChangePressureType changePressure = tableEntry as ChangePressureType;

                    isInternalPressureUsed |= IsInternalPressureUsed(changePressure.Pressure);
                    isExternalPressureUsed |= IsExternalPressureUsed(changePressure.Pressure);
                }
            }

            return isInternalPressureUsed && isExternalPressureUsed;
        }

        private void DoPlausibilityCheckPressuretype(List<BOValidationError> errors, CEMethod method)
        {
            if (IsPressureMixed(method))
            {
                string errorMessage = CEMethodResources.Validation_ErrorEntryPlausibilityDifferentPressureTypesUsed;
                errors.Add(CreatePlausibilityError("Pressure", null, errorMessage, method, method));

                // Every pressure-change entry gets its own error, so the user can see all the
                // entries involved in the mix.
                foreach (TimeTableEntryBaseType tableEntry in method.Timetable.TimetableEntry)
                {
                    if (tableEntry is ChangePressureType)
                    {
                        errors.Add(CreatePlausibilityError("Pressure", null, errorMessage, tableEntry, method));
                    }
                }
            }
        }

        /// <summary>
        /// Runs all needed plausibility checks for a specific Method.
        /// </summary>
        /// <param name="context">current validation context</param>
        /// <param name="errors">A List of Errors containing all found violations of plausibility.</param>
        /// <param name="method">The Method to check plausibility for.</param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, CEMethod method)
        {
            // Order matters: base checks come first, then each program's instructions, then vials,
            // then pressure-type mixing and the mode check.
            base.DoPlausibilityCheck(context, errors, method);
            DoPlausibilityCheck(context, errors, method.ReplenishProgram, "Property_ReplenishProgram_ProgramInstructions_Function");
            DoPlausibilityCheck(context, errors, method.PreconditioningProgram, "Property_PreconditioningProgram_ProgramInstructions_Function");
            DoPlausibilityCheck(context, errors, method.InjectionProgram, "Property_InjectionProgram_ProgramInstructions_Function");
            DoPlausibilityCheck(context, errors, method.PostconditioningProgram, "Property_PostconditioningProgram_ProgramInstructions_Function");
            DoPlausibilityCheckInletOutlet(errors, method);
            DoPlausibilityCheckPressuretype(errors, method);

            if (!IsPressureModeValid(method.Pressure))
            {
                errors.Add(CreateInvalidEnumPlausibilityError("PressureMode", "Pressure_PressureMode", method.Pressure, method, method.Pressure.PressureMode));
            }
        }

        /// <summary>
        /// Resolves a implausible method to a plausible one.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();

            // Both vials are reset to the defaults together, so the result depends on the defaults
            // not sharing a vial.
            if ((Method.InletVial.Vialnumber == Method.OutletVial.Vialnumber) && (Method.InletVial.Vialnumber != -2))
            {
                Method.InletVial.Vialnumber = Method.Default.InletVial.Vialnumber;
                Method.OutletVial.Vialnumber = Method.Default.OutletVial.Vialnumber;
            }
            MakeProgramPlausible(Method.ReplenishProgram);
            MakeProgramPlausible(Method.PreconditioningProgram);
            MakeProgramPlausible(Method.InjectionProgram);
            MakeProgramPlausible(Method.PostconditioningProgram);

            // The invalid-mode fix runs before the mix check. The reset initial mode can change
            // whether the method counts as mixed.
            if (!IsPressureModeValid(Method.Pressure))
            {
                Method.Pressure.PressureMode = Method.Default.Pressure.PressureMode;
            }
            // If the pressures are mixed, every pressure-change entry is dropped and the initial
            // pressure is kept.
            MakePressureMixPlausible(Method);
            // Entries are removed while iterating over a copy, because removing from the list
            // being enumerated would throw.
            List<TimeTableEntryBaseType> l_RemoveList = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
            foreach (TimeTableEntryBaseType tableEntry in l_RemoveList)
            {
                if (tableEntry is ChangePressureType)
                {
                    if (!IsPressureModeValid(((ChangePressureType)tableEntry).Pressure))
                    {

                        Method.Timetable.TimetableEntry.Remove(tableEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every instruction whose type has no function mapping for this program. The copy
        /// allows removal during the loop.
        /// </summary>
        private static void MakeProgramPlausible(ProgramType program)
        {
            List<ProgramInstructionBaseType> l_RemoveList = new List<ProgramInstructionBaseType>(program.ProgramInstructions);
            foreach (var programInstruction in l_RemoveList)
            {
                List<ProgramFunctionMapping> mappings = program.GetFunctionMappings();
                bool match = false;
                foreach (ProgramFunctionMapping mapping in mappings)
                {
                    if (mapping.FunctionType == programInstruction.GetType())
                    {
                        match = true;
                        break;
                    }
                }
                if (!match)
                {
                    program.ProgramInstructions.Remove(programInstruction);
                }
            }

        }

        private static void MakePressureMixPlausible(CEMethod method)
        {
            List<TimeTableEntryBaseType> l_RemoveList = new List<TimeTableEntryBaseType>(method.Timetable.TimetableEntry);
            if (IsPressureMixed(method))
            {
                foreach (TimeTableEntryBaseType tableEntry in l_RemoveList)
                {
                    if (tableEntry is ChangePressureType)
                    {
                        method.Timetable.TimetableEntry.Remove(tableEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Instruction indexes passed on are 1-based, for user-facing messages.
        /// </summary>
        private static void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ProgramType program, string functionPropertyPath)
        {
            for (int i = 0; i < program.ProgramInstructions.Count; i++)
            {
                DoPlausibilityCheck(context, errors, program, functionPropertyPath, program.ProgramInstructions[i], i + 1);
            }
        }

        private static void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ProgramType program, string functionPropertyPath, ProgramInstructionBaseType programInstruction, int idx)
        {
            // An instruction that is already marked is skipped, so it is reported at most once per
            // validation context.
            if (context.IsMarkedForExclusion(programInstruction))
                return;

            List<ProgramFunctionMapping> mappings = program.GetFunctionMappings();
            bool match = false;
            foreach (ProgramFunctionMapping mapping in mappings)
            {
                if (mapping.FunctionType == programInstruction.GetType())
                {
                    match = true;
                    break;
                }
            }
            if (!match)
            {
                errors.Add(new BOValidationError("Function", functionPropertyPath, null, "@@program instruction is not valid in this method context", programInstruction, programInstruction.Root));
                // Marking the instruction keeps later checks from reporting the same instruction
                // again.
                context.MarkForExclusion(programInstruction);
            }
        }

        /// <summary>
        /// Runs all needed plausibility checks for a specific Timetable entry
        /// within a Method.
        /// </summary>
        /// <param name="context">current validation context</param>
        /// <param name="errors">A List of Errors containing all found violations of plausibility.</param>
        /// <param name="ttEntry">The Timetable entry, that is to be checked.</param>
        /// <param name="idx">defines which instructionset needs to be checked</param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);

            if (ttEntry is ChangePressureType)
            {
                if (!IsPressureModeValid(((ChangePressureType)ttEntry).Pressure))
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("PressureMode", "Timetable_TimetableEntry_Pressure_PressureMode", ((ChangePressureType)ttEntry).Pressure, (CEMethod)((ChangePressureType)ttEntry).Root, ((ChangePressureType)ttEntry).Pressure.PressureMode));
                }
            }
        }

        /// <summary>
        /// Returns the formatted and resolved string that represents the plausibility check error - used for log messages and user info.
        /// </summary>
        /// <param name="error">the error to format</param>
        /// <returns>the formatted and resolved string that represents the error</returns>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Expects error.Values to hold at least three entries. Fewer entries throw when the
            // text is built.
            return string.Format(CEMethodResources.Validation_ErrorEntryLimit, m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit);
        }
    }
}
