/*
 * Holds a device program as a binding list of instructions. The list is exposed mutably and,
 * through IProgram, as a read-only view over the same list. Instructions are built only through
 * CreateEntry, whether they are new, deserialized or copied from another program. When
 * ContainsInfrastructureData is false, CreateEntry finds or creates matching instructions in the
 * lower-limit, upper-limit and full-default programs and passes them to the derived class's
 * factory overload. Derived classes must supply the serializer type mapping and the
 * OnCreateInstruction overloads, because the base versions throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
#region ---AgilentUsing---
using Agilent.DriverBase.DriverLibrary;
#endregion
namespace Agilent.DriverBase.DriverBaseBO
{
  public abstract class ProgramType:MethodPart, IProgram
   {
      /// <summary>
      /// Abstract, so each concrete program supplies its own mapping list; nothing in this class
      /// reads it.
      /// </summary>
      public abstract List<ProgramFunctionMapping> GetFunctionMappings();

      //-----------------------------------------------------------------
      #region ---Variables and declarations---.
      private Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<ProgramInstructionBaseType, IProgramInstruction> programInstructionsField = new BindingListWithReadOnlyInterface<ProgramInstructionBaseType, IProgramInstruction>();
      #endregion
    
      //-----------------------------------------------------------------
      #region ---Constructors---
      protected ProgramType(MethodBaseType root, DataType type) : base(root, type)
      {
        // Both constructors register the instruction list with the base, so it is registered on
        // either construction path.
        RegisterNestedObjectList(programInstructionsField);
      }
      protected ProgramType(MethodBaseType root, ProgramType lower, ProgramType upper, ProgramType fullDefault, ProgramType defaultData) : base(root, lower, upper, fullDefault, defaultData)
      {
        RegisterNestedObjectList(programInstructionsField);
      }

      #endregion

      //-----------------------------------------------------------------
      #region ---Properties---

      public System.ComponentModel.BindingList<ProgramInstructionBaseType> ProgramInstructions
      {
          get
          {
            // Returns the inner list itself, so edits here appear in the IProgram read-only view
            // too.
            return programInstructionsField.InnerList;
          }
      }
      IReadOnlyBindingList<IProgramInstruction> IProgram.ProgramInstructions
      {
        // Interface callers get the wrapper, with entries typed as IProgramInstruction.
        get { return programInstructionsField; }
      }
      #endregion

      //-----------------------------------------------------------------
      #region ---Public methods---

    #region ---CodeComment---
    ///<summary>
    ///called by derivation algorithm
    ///</summary>
    #endregion
    protected virtual ProgramInstructionBaseType OnCreateInstruction(System.Type t, MethodBaseType root, DataType type)
    {
      // The base throws for every type, so a derived class that does not override this overload
      // cannot create standalone instructions.
      throw new ArgumentException("Unsupported program instruction type (" + t.Name + ")", "source");
    }
    protected virtual ProgramInstructionBaseType OnCreateInstruction(System.Type t, MethodBaseType root, ProgramInstructionBaseType lower, ProgramInstructionBaseType upper, ProgramInstructionBaseType fullDefault, ProgramInstructionBaseType defaultData)
    {
      throw new ArgumentException("Unsupported program instruction type (" + t.Name + ")", "source");
    }
    /// <summary>
    /// Central factory used by deserialization, by copying and by both CreateInstruction overloads.
    /// </summary>
    private ProgramInstructionBaseType CreateEntry(Type instructionType)
    {
      //if no limit or default should be used
      if (ContainsInfrastructureData)
      {
        // For infrastructure data the instruction is standalone and takes this program's own
        // TypeOfData.
        ProgramInstructionBaseType nStep = OnCreateInstruction(instructionType, Root, this.TypeOfData);
        return nStep;
      }
      else
      {
        // Each counterpart is the first instruction of exactly this type in the matching program,
        // or a fresh standalone one of the matching DataType when there is none.
        ProgramInstructionBaseType newInstrL = LowerLimit.GetFirstInstruction(instructionType);
        if (null == newInstrL)
        {
          newInstrL = OnCreateInstruction(instructionType, Root, MethodPart.DataType.LowerLimit);
        }
        ProgramInstructionBaseType newInstrU = UpperLimit.GetFirstInstruction(instructionType);
        if (null == newInstrU)
        {
          newInstrU = OnCreateInstruction(instructionType, Root, MethodPart.DataType.UpperLimit);
        }
        ProgramInstructionBaseType newInstrD = FullDefault.GetFirstInstruction(instructionType);
        if (null == newInstrD)
        {
          newInstrD = OnCreateInstruction(instructionType, Root, MethodPart.DataType.FullDefault);
        }
        // The full-default counterpart serves as both the fullDefault and the defaultData
        // argument.
        ProgramInstructionBaseType ninstr = OnCreateInstruction(instructionType, Root, newInstrL, newInstrU, newInstrD, newInstrD);
        return ninstr;
      }
    }
    #endregion

      //-----------------------------------------------------------------
      #region ---IPersistObject explicit methods---
    protected sealed override object CreateSerializerObject()
    {
      // Sealed, so OnCopyToSerializer and OnCopyFromSerializer can rely on their casts to
      // Serializer.ProgramType.
      return new Serializer.ProgramType();
    }

    /// <summary>
    /// Serialize this object and all child objects
    /// </summary>
    /// <param name="serObj"></param>
    protected sealed override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer (serObj);
      Serializer.ProgramType s = (Serializer.ProgramType)serObj;
      s.ProgramInstructions = ListHelper.CopyToSerializer<ProgramInstructionBaseType, Serializer.ProgramInstructionBaseType>(programInstructionsField.InnerList, true);
    }

    protected virtual Type OnGetInstructionTypeFromSerializer(System.Type serializerInstrType)
    {
      throw new ArgumentException("Unsupported Serializer program instruction object type (" + serializerInstrType.Name + ")", "serObj");
    }

    /// <summary>
    /// The index is ignored. The serializer type is mapped to the business type, and the
    /// instruction is then built with its counterparts like any new one.
    /// </summary>
    private ProgramInstructionBaseType InstrFromSerializer(System.Type serObjectType, int index)
    {
      // Get the real type to create
      Type instrType = OnGetInstructionTypeFromSerializer(serObjectType);

      return CreateEntry(instrType);
    }

    private Type InstrTypeFromSerializer(System.Type serObjectType)
    {
      return OnGetInstructionTypeFromSerializer(serObjectType);
    }

    /// <summary>
    /// Used when deserializing a persist object
    /// </summary>
    /// <param name="serObj"></param>
    protected sealed override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer (serObj);
      Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType s = (Serializer.ProgramType)serObj;
      // The base fields are restored first, then the instruction list is rebuilt from the
      // serializer elements through the two callbacks.
      ListHelper.CopyFromSerializer(programInstructionsField.InnerList, 
                                    s.ProgramInstructions,
                                    InstrFromSerializer,
                                    InstrTypeFromSerializer);
    }

    /// <summary>
    /// Copy targets are created with the source instruction's business type, and the index is
    /// unused.
    /// </summary>
    private ProgramInstructionBaseType InstrFromBO(System.Type instrType, int index)
    {
      return CreateEntry(instrType);
    }

    protected sealed override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom (src);
      ProgramType typedSrc = (ProgramType)src;
      ListHelper.CopyFrom(programInstructionsField.InnerList,
                          typedSrc.ProgramInstructions,
                          InstrFromBO);
    }
    #endregion
  
    /// <summary>
    /// Matching is by exact runtime type; subclasses do not match. Returns null when no instruction
    /// matches.
    /// </summary>
    protected ProgramInstructionBaseType GetFirstInstruction(Type type)
    {
      foreach (ProgramInstructionBaseType step in ProgramInstructions)
      {
        if (step.GetType() == type)
          return step;
      } // finished
      return null;
    }

    /// <summary>
    /// Unlike the timetable version, values are always copied from the full-default instruction,
    /// even for infrastructure data. A new GUID string then becomes the ObjectID.
    /// </summary>
    public ProgramInstructionBaseType CreateInstruction(Type instructionType)
    {
      // First create the new object
      ProgramInstructionBaseType newInstruction = CreateEntry(instructionType);
      // Copy over the base class methodstep data (picks the right values out of the second funct-specific Methodstep)
      newInstruction.CopyFrom(FullDefault.GetFirstInstruction(instructionType));
      // Korrekte Einstellung der neuen Instance ID
      newInstruction.ObjectID = Guid.NewGuid().ToString();
      return newInstruction;
    }
    /// <summary>
    /// The new ObjectID is set after CopyFrom so the copy does not keep the source's ID.
    /// </summary>
    public ProgramInstructionBaseType CreateInstruction(ProgramInstructionBaseType source)
    {
      //create the new object
      ProgramInstructionBaseType newInstruction = CreateEntry(source.GetType());
      // Full-copy source data to new instruction
      newInstruction.CopyFrom(source);

      // Korrekte Einstellung der neuen Instance ID
      newInstruction.ObjectID = Guid.NewGuid().ToString();
      return newInstruction;
    }

      //-----------------------------------------------------------------
      #region ---Typed overrides---
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new ProgramType Default
    {
      get
      {
        // Each typed override casts the base value and throws if the base holds a part of another
        // type.
        return (ProgramType) base.Default;
      }
    }

    [NoLimitCheck(true), IncludeIntoReport(false)]
    new public ProgramType UpperLimit
    {
      get
      {
        return (ProgramType) base.UpperLimit;
      }
    }
    [IncludeIntoReport(false), NoLimitCheck(true)]
    new  public ProgramType LowerLimit
    {
      get
      {
        return (ProgramType) base.LowerLimit;
      }
    }

    [NoLimitCheck(true), IncludeIntoReport(false)]
    new public ProgramType FullDefault
    {
      get
      {
        return (ProgramType) base.FullDefault;
      }
    }


    /// <summary>
    /// The explicit IProgram members forward to the typed overrides; FullDefault has no IProgram
    /// counterpart here.
    /// </summary>
    IProgram IProgram.Default
    {
      get { return Default; }
    }

    IProgram IProgram.LowerLimit
    {
      get { return LowerLimit; }
    }

    IProgram IProgram.UpperLimit
    {
      get { return UpperLimit; }
    }

    #endregion
  }

  }
