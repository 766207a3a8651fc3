/*
 * CE method business object: it supplies the XML schema, serializer and resource lookups that the
 * LC method base needs, and localizes audit-trail and report text. Validation runs the base checks
 * first. It then checks each of the four programs' instructions against that program's function
 * mappings, and requires the inlet and outlet vials to differ. It forbids mixing internal and
 * external pressure across the method and its ChangePressure timetable entries, and rejects
 * external pressure modes when no external pressure is installed. OnMakePlausible repairs the same
 * conditions by resetting values to defaults and deleting offending instructions and timetable
 * entries.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CEMethodBO : LCMethodBaseBO<CEMethod, CEConfig>
  {
    /// <summary>
    /// Built once in the constructor; it serves resource-string lookups, report localization, the
    /// ResourceMapper property and the Moved audit-trail case.
    /// </summary>
    private readonly CEMethodResourceMapper m_resourceMapper;

    internal CEMethodBO(CEConfig config)
      : base(config)
    {
      m_resourceMapper = new CEMethodResourceMapper(CEMethodResources.ResourceManager);
    }

    protected override IMethodConfiguration CreateMethodConfiguration(CEConfig config)
    {
      return CEMethod.CreateMethodConfiguration(this, config);
    }

    /// <summary>
    /// Identifies the program by reference comparison against the four programs of its root
    /// CEMethod and returns that program's localized property name. A program matching none of them
    /// yields an empty string. If program.Root is not a CEMethod, the cast throws.
    /// </summary>
    private static string GetProgramName(ProgramType program)
    {
      if (program == ((CEMethod)program.Root).ReplenishProgram)
      {
        return CEMethodResources.Property_ReplenishProgram;
      }
      else if (program == ((CEMethod)program.Root).PreconditioningProgram)
      {
        return CEMethodResources.Property_PreconditioningProgram;
      }
      else if (program == ((CEMethod)program.Root).InjectionProgram)
      {
        return CEMethodResources.Property_InjectionProgram;
      }
      else if (program == ((CEMethod)program.Root).PostconditioningProgram)
      {
        return CEMethodResources.Property_PostconditioningProgram;
      }
      else
      {
        return string.Empty;
      }
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.CEMETHOD_XSD;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.CEMethodSerializer.Create();
    }

    public override string GetResourceString(string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }

    /// <summary>
    /// This override and the next accept every expected trace and every timetable entry inside one,
    /// with no filtering.
    /// </summary>
    protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
    {
      return true;
    }

    protected override bool IncludeTTEntryInExpectedTrace(IConfigExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
    {
      return true;
    }

    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper; }
    }

    protected override string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
    {
      if (entry.OldObject is ProgramInstructionBaseType ||
        entry.NewObject is ProgramInstructionBaseType)
      {
        // custom resource handling program instruction names and parameter.
        return GetProgrammInstructionAuditTrailText(entry, oldMapper, newMapper);
      }
      return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
    }

    /// <summary>
    /// Builds the text according to the operation. Added and Changed take the program name from the
    /// new instruction, while Deleted and Moved take it from the old one. Changed shows the old
    /// function and parameter through oldMapper and the new ones through newMapper. Any other
    /// operation yields an empty string. Each case dereferences the side it uses, so an Added entry
    /// needs NewObject to be a program instruction and a Deleted entry needs OldObject to be one.
    /// </summary>
    private string GetProgrammInstructionAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
    {
      ProgramInstructionBaseType oldProgramInstruction = entry.OldObject as ProgramInstructionBaseType;
      ProgramInstructionBaseType newProgramInstruction = entry.NewObject as ProgramInstructionBaseType;

      switch (entry.Operation)
      {
        case OperationEnum.Added:
          return string.Format(CEMethodResources.AuditTrail_AddedProgramEntry,
                               GetProgramName(newProgramInstruction.Program),
                               newMapper.GetProgramInstruction(newProgramInstruction.Function),
                               newProgramInstruction.Parameter    );

        case OperationEnum.Changed:
          return string.Format(CEMethodResources.AuditTrail_ChangedProgramEntry,
                  GetProgramName(newProgramInstruction.Program),
                  oldMapper.GetProgramInstruction(oldProgramInstruction.Function),
                  oldProgramInstruction.Parameter,
                  newMapper.GetProgramInstruction(newProgramInstruction.Function),
                  newProgramInstruction.Parameter);

        case OperationEnum.Deleted:
          return string.Format(CEMethodResources.AuditTrail_DeletedProgramEntry,
                               GetProgramName(oldProgramInstruction.Program),
                               oldMapper.GetProgramInstruction(oldProgramInstruction.Function),
                               oldProgramInstruction.Parameter);

        case OperationEnum.Moved:
          // Moved resolves the function name through this object's own mapper, not through the old
          // or new mapper passed in.
          return string.Format(CEMethodResources.AuditTrail_MovedProgramEntry,
                               GetProgramName(oldProgramInstruction.Program),
                               m_resourceMapper.GetProgramInstruction(oldProgramInstruction.Function),
                               oldProgramInstruction.Parameter);

        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Starts from the generic localization with index -1, then replaces the value for function
    /// enums and vial numbers. The exact timetable name is tested first because it also ends in
    /// "_Function" but needs timetable wording rather than program-instruction wording. Nothing is
    /// excluded here.
    /// </summary>
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                          out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
    {
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);
      bExcludeFromReport = false;

      //return translated enums 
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
        // The cast requires a boxed int; the vial number is shown by the name VialResolver gives
        // it.
        LocalizedValue = VialResolver.GetVialName((int)value);
      }
    }

    public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
    {
      LocalizedName = "";
      bExcludeFromReport = false;

      switch (propertyName)
      {
        // properties to be excluded from report
        case "ExtContacts":
        case "ExtContacts_Contact1":
        case "ExtContacts_Contact2":
        case "ExtContacts_Contact3":
        case "ExtContacts_Contact4":
          
          bExcludeFromReport = true;
          break;
        // Hidden when the application customization supports only full spectra; otherwise it is
        // named normally.
        case "SpectraAcquisition_SpectraThreshold":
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
        // An empty property name keeps the empty localized name and stays in the report.
        case "":
          break;

        // properties using normal handling
        default:
          LocalizedName = m_resourceMapper.GetPropertyName(propertyName);
          break;
      }
    }

    /// <summary>
    /// When no external pressure is installed, the two external modes are invalid; when it is
    /// installed, every mode passes. For example, PressureSetExternal on a configuration without
    /// external pressure returns false.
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
    /// Equal vial numbers produce one error on InletVial and one on OutletVial, except when both
    /// are -2, which is accepted.
    /// </summary>
    private void DoPlausibilityCheckInletOutlet(List<BOValidationError> errors, CEMethod method)
    {
      // inlet and outlet has to be different
      if (method.InletVial.Vialnumber == method.OutletVial.Vialnumber && method.InletVial.Vialnumber != -2)
      {
        string pc = CEMethodResources.Validation_ErrorEntryPlausibilitySameInletOutlet;
        errors.Add(CreatePlausibilityError(@"InletVial", null, pc, method, method));
        errors.Add(CreatePlausibilityError(@"OutletVial", null, pc, method, method));
      }
    }

    /// <summary>
    /// Counts as internal use for Flush, or for PressureSet with a positive value; PressureSet at
    /// 0.0 does not count.
    /// </summary>
    private static bool IsInternalPressureUsed(PressureType pressure)
    {
      return pressure.PressureMode == PressureModeEnum.Flush ||
        (pressure.PressureMode == PressureModeEnum.PressureSet && pressure.PressureValue > 0.0d);
    }

    /// <summary>
    /// External counterpart: PressureExternalRaw always counts, while PressureSetExternal counts
    /// only with a positive external value.
    /// </summary>
    private static bool IsExternalPressureUsed(PressureType pressure)
    {
      return pressure.PressureMode == PressureModeEnum.PressureExternalRaw ||
        (pressure.PressureMode == PressureModeEnum.PressureSetExternal && pressure.PressureValueExternal > 0.0d);
    }

    /// <summary>
    /// OR-accumulates usage over the method's own pressure and every ChangePressure timetable
    /// entry, and reports a mix only when both kinds appear. For example, a method pressure of
    /// PressureSet 2.0 plus one entry using PressureExternalRaw gives true, while PressureSet 0.0
    /// with the same entry gives false.
    /// </summary>
    private static bool IsPressureMixed(CEMethod method)
    {
      bool internal_used = false;
      bool external_used = false;
      internal_used |= IsInternalPressureUsed(method.Pressure);
      external_used |= IsExternalPressureUsed(method.Pressure);

      foreach (TimeTableEntryBaseType tt_entry in method.Timetable.TimetableEntry)
      {
        if (tt_entry is ChangePressureType)
        {
          ChangePressureType changePressure = tt_entry as ChangePressureType;
          internal_used |= IsInternalPressureUsed(changePressure.Pressure);
          external_used |= IsExternalPressureUsed(changePressure.Pressure);
        }
      }

      return internal_used ? external_used : false;
    }

    /// <summary>
    /// Flags the method pressure and every ChangePressure entry with the same message. Entries
    /// whose own pressure does not contribute to the mix are flagged as well.
    /// </summary>
    private void DoPlausibilityCheckPressuretype(List<BOValidationError> errors, CEMethod method)
    {      
      // method pressure and timetable pressure has to be same
      if (IsPressureMixed(method))
      {
        string pc = CEMethodResources.Validation_ErrorEntryPlausibilityDifferentPressureTypesUsed;
        errors.Add(CreatePlausibilityError(@"Pressure", null, pc, method, method));
        foreach (TimeTableEntryBaseType ttEntry in method.Timetable.TimetableEntry)
        {
          if (ttEntry is ChangePressureType)
          {
            errors.Add(CreatePlausibilityError(@"Pressure", null, pc, ttEntry, method));
          }
        }
      }
    }

    /// <summary>
    /// Order of checks: base checks, then the four programs, each with its own function property
    /// path, then the CE-specific vial, pressure-mix and pressure-mode checks.
    /// </summary>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, CEMethod method)
    {
      // As separate branches in a Select instruction can depend on another ("start of branch", "end of branch"),
      // plausibility check for the program has to be done in context of the complete program.
      // Marked instructions are excluded from additional checks
      base.DoPlausibilityCheck(context, errors, method);

      DoPlausibilityCheck(context, errors, (ProgramType)method.ReplenishProgram, "Property_ReplenishProgram_ProgramInstructions_Function");
      DoPlausibilityCheck(context, errors, (ProgramType)method.PreconditioningProgram, "Property_PreconditioningProgram_ProgramInstructions_Function");
      DoPlausibilityCheck(context, errors, (ProgramType)method.InjectionProgram, "Property_InjectionProgram_ProgramInstructions_Function");
      DoPlausibilityCheck(context, errors, (ProgramType)method.PostconditioningProgram, "Property_PostconditioningProgram_ProgramInstructions_Function");

      // own plausbility checks
      DoPlausibilityCheckInletOutlet(errors, method);
      DoPlausibilityCheckPressuretype(errors, method);

      if (!IsPressureModeValid(method.Pressure))
      {
        errors.Add(CreateInvalidEnumPlausibilityError("PressureMode", "Pressure_PressureMode", method.Pressure, method, method.Pressure.PressureMode));
      }
    }

    /// <summary>
    /// Repairs run in this order: vials, program instructions, method pressure mode, pressure mix,
    /// then timetable entries with invalid modes. Because the method pressure mode is reset before
    /// MakePressureMixPlausible, the mix test sees the default mode rather than the invalid one.
    /// </summary>
    protected override void OnMakePlausible()
    {
      base.OnMakePlausible();

      // Both vials are reset together to their defaults, using the same -2 exception as the
      // validation.
      if (Method.InletVial.Vialnumber == Method.OutletVial.Vialnumber && Method.InletVial.Vialnumber != -2)
      {
        Method.InletVial.Vialnumber = Method.Default.InletVial.Vialnumber;
        Method.OutletVial.Vialnumber = Method.Default.OutletVial.Vialnumber;
      }

      MakeProgramPlausible(Method.ReplenishProgram);
      MakeProgramPlausible(Method.PreconditioningProgram);
      MakeProgramPlausible(Method.InjectionProgram);
      MakeProgramPlausible(Method.PostconditioningProgram);

      if (!IsPressureModeValid(Method.Pressure))
      {
        Method.Pressure.PressureMode = Method.Default.Pressure.PressureMode;
      }

      // When pressure types are mixed, this removes every ChangePressure entry, not only the
      // conflicting ones.
      MakePressureMixPlausible(Method);

      // A copy is iterated because removing items from TimetableEntry while enumerating it would
      // invalidate the enumerator.
      var timeTableEntries = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
      foreach (TimeTableEntryBaseType entry in timeTableEntries)
      {
        if (entry is ChangePressureType && !IsPressureModeValid(((ChangePressureType)entry).Pressure))
        {
          Method.Timetable.TimetableEntry.Remove(entry);
        }
      }
    }

    /// <summary>
    /// An instruction survives only if one of its program's function mappings has exactly its
    /// runtime type; a subclass of a mapped type does not match. The loop runs over a copy so that
    /// instructions can be removed from the live list during it.
    /// </summary>
    private static void MakeProgramPlausible(ProgramType program)
    {
      // remove invalid entries
      List<ProgramInstructionBaseType> programInstructions = new List<ProgramInstructionBaseType>(program.ProgramInstructions);
      foreach (ProgramInstructionBaseType instruction in programInstructions)
      {
        List<ProgramFunctionMapping> functionMapping = program.GetFunctionMappings();
        bool isInstructionValid = false;
        foreach (ProgramFunctionMapping mapping in functionMapping)
        {
          if (mapping.FunctionType == instruction.GetType())
          {
            isInstructionValid = true;
            break;
          }
        }

        if (isInstructionValid == false)
        {
          program.ProgramInstructions.Remove(instruction);
        }
      }
    }
           
    private static void MakePressureMixPlausible(CEMethod method)
    {
      // The snapshot is taken before any removal so the loop can delete entries from the live
      // list.
      var timeTableEntries = new List<TimeTableEntryBaseType>(method.Timetable.TimetableEntry);

      if (IsPressureMixed(method))
      {
        foreach (TimeTableEntryBaseType entry in timeTableEntries)
        {
          if (entry is ChangePressureType)
          {
            method.Timetable.TimetableEntry.Remove(entry);
          }
        }
      }
    }

    /// <summary>
    /// Checks each instruction and passes its 1-based position, so the first instruction gets idx
    /// 1.
    /// </summary>
    private static void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ProgramType program,
      string functionPropertyPath)
    {
      for (int i = 0; i < program.ProgramInstructions.Count; i++)
      {
        DoPlausibilityCheck(context, errors, program, functionPropertyPath, program.ProgramInstructions[i], i + 1);
      }
    }

    /// <summary>
    /// Instructions already marked for exclusion are skipped. An instruction whose exact type
    /// matches no mapping gets an error on Function with the given path and is then marked, so
    /// later checks in the same context leave it out.
    /// </summary>
    private static void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ProgramType program,
      string functionPropertyPath, ProgramInstructionBaseType programInstruction, int idx)
    {
      // check if a program instruction is valid for the current program context
      if (context.IsMarkedForExclusion(programInstruction))
      {
        return;
      }

      List<ProgramFunctionMapping> functionMapping = program.GetFunctionMappings();
      bool isInstructionValid = false;
      foreach (ProgramFunctionMapping mapping in functionMapping)
      {
        if (mapping.FunctionType == programInstruction.GetType())
        {
          isInstructionValid = true;
          break;
        }
      }

      if (!isInstructionValid)
      {
        errors.Add(new BOValidationError(
          "Function",
          functionPropertyPath,
          null,
          "@@program instruction is not valid in this method context",
          programInstruction,
          programInstruction.Root));

        context.MarkForExclusion(programInstruction);
      }
      
    }

    /// <summary>
    /// After the base checks, a ChangePressure entry using an external mode on a configuration
    /// without external pressure gets an invalid-enum error against the entry's pressure.
    /// </summary>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
    {
      base.DoPlausibilityCheck(context, errors, ttEntry, idx);

      if (ttEntry is ChangePressureType && !IsPressureModeValid(((ChangePressureType)ttEntry).Pressure))
      {
        errors.Add(CreateInvalidEnumPlausibilityError("PressureMode", "Timetable_TimetableEntry_Pressure_PressureMode",
          ((ChangePressureType)ttEntry).Pressure, (CEMethod)ttEntry.Root, ((ChangePressureType)ttEntry).Pressure.PressureMode));
      }
    }

    /// <summary>
    /// Expects error.Values to hold at least three elements, formatted in order after the localized
    /// property name, with the unit last. With fewer elements GetValue throws, and a null element
    /// makes ToString throw.
    /// </summary>
    protected override string GetLimitErrorText(BOValidationError error)
    {
      return string.Format(CEMethodResources.Validation_ErrorEntryLimit,
        m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit);
    }
  }
}
