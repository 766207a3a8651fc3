/*
 * Abstract method part that keeps the list of program instructions, shown as an editable binding
 * list and as a read-only IProgramInstruction view. Loading from Serializer.ProgramType, copying
 * from another program and the CreateInstruction methods all build instructions through
 * CreateEntry. CreateEntry relies on derived classes to map serializer types to instruction types
 * and to construct the concrete instructions. For regular data, a new instruction is linked to the
 * first instruction of the same type in the lower-limit, upper-limit and full-default programs,
 * and one is created where none exists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.DriverBase.DriverBaseBO
{

	public abstract class ProgramType : MethodPart, IProgram
	{
		#region  Fields

		/// <summary>
		/// The wrapper pairs the concrete instruction list with its read-only view. Copy and load
		/// methods fill its InnerList and never replace the wrapper.
		/// </summary>
		private BindingListWithReadOnlyInterface<ProgramInstructionBaseType, IProgramInstruction> programInstructionsField = new BindingListWithReadOnlyInterface<ProgramInstructionBaseType, IProgramInstruction>();

		#endregion

		#region  Constructors

		protected ProgramType(MethodBaseType root, MethodPart.DataType type) : base(root, type)
		{
			// Both constructors register the list with the base class, whichever one builds the
			// instance.
			RegisterNestedObjectList(programInstructionsField);
		}


		protected ProgramType(MethodBaseType root, ProgramType lower, ProgramType upper, ProgramType fullDefault, ProgramType defaultData) : base(root, lower, upper, fullDefault, defaultData)
		{
			RegisterNestedObjectList(programInstructionsField);
		}


		#endregion
		
		#region	 Public Serializable Property
		
		/// <summary>
		/// This is the wrapper's inner list, the same one IProgram.ProgramInstructions exposes
		/// read-only.
		/// </summary>
		public BindingList<ProgramInstructionBaseType> ProgramInstructions
		{
            get
            {
                return programInstructionsField.InnerList;
            }
		}

        #endregion

        #region IProgram Members

        IReadOnlyBindingList<IProgramInstruction> IProgram.ProgramInstructions
        {
            get
            {
                return programInstructionsField;
            }
        }

        #endregion

        #region IConfigDependentBusinessObject Member

        // possibility to dynamically add new methods
        protected virtual ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, DataType type)
        {
            // The default throws for every type. Derived classes override it for each instruction
            // type they support.
            throw new ArgumentException("Unsupported program instruction type (" + t.Name + ")","source");
        }

        // possibility to dynamically add new methods
        protected virtual ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, ProgramInstructionBaseType lower, ProgramInstructionBaseType upper, ProgramInstructionBaseType fullDefault, ProgramInstructionBaseType defaultData)
        {
            throw new ArgumentException("Unsupported program instruction type (" + t.Name + ")", "source");
        }

        /// <summary>
        /// When ContainsInfrastructureData is true, the instruction is built standalone with this
        /// part's TypeOfData. Otherwise it is chained to limit and default counterparts of the same
        /// type.
        /// </summary>
        private ProgramInstructionBaseType CreateEntry(Type instructionType)
        {
            if (ContainsInfrastructureData)
            {
                return OnCreateInstruction(instructionType, Root, TypeOfData);
            }

            // An existing instruction of the same type in the limit or full-default program is
            // reused; otherwise a standalone one with the matching DataType is created.
            var lower = LowerLimit.GetFirstInstruction(instructionType) ?? OnCreateInstruction(instructionType, Root, MethodPart.DataType.LowerLimit);
            var upper = UpperLimit.GetFirstInstruction(instructionType) ?? OnCreateInstruction(instructionType, Root, MethodPart.DataType.UpperLimit);
            var fulldefault = FullDefault.GetFirstInstruction(instructionType) ?? OnCreateInstruction(instructionType, Root, MethodPart.DataType.FullDefault);
            // The full-default instruction is passed both as fullDefault and as defaultData.
            return OnCreateInstruction(instructionType, Root, lower, upper, fulldefault, fulldefault);
        }

        #endregion

        #region  Overriding public methods
        
        /// <summary>
        /// Sealed, so every program serializes through Serializer.ProgramType.
        /// </summary>
        protected sealed override object CreateSerializerObject()
        {
            return new Serializer.ProgramType();
        }


        protected sealed override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ProgramType xml = (Serializer.ProgramType)serObj;
            // The base fields are written first; then the instruction list is converted by
            // ListHelper.
            xml.ProgramInstructions = ListHelper.CopyToSerializer<ProgramInstructionBaseType, Serializer.ProgramInstructionBaseType>(programInstructionsField.InnerList, true);
        }


        /// <summary>
        /// Derived classes must map each serializer instruction class to its business class; the
        /// default throws ArgumentException.
        /// </summary>
        protected virtual Type OnGetInstructionTypeFromSerializer(Type serializerInstrType)
        {
            throw new ArgumentException("Unsupported Serializer program instruction object type (" + serializerInstrType.Name + ")", "serObj");
        }

        /// <summary>
        /// The index is ignored; only the mapped business type decides which instruction is
        /// created.
        /// </summary>
        private ProgramInstructionBaseType InstrFromSerializer(Type serObjectType, int index)
        {
            return CreateEntry(OnGetInstructionTypeFromSerializer(serObjectType));
        }

        private Type InstrTypeFromSerializer(Type serObjectType)
        {
            return OnGetInstructionTypeFromSerializer(serObjectType);
        }

  
        protected sealed override void OnCopyFromSerializer(object	serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ProgramType src = (Serializer.ProgramType)serObj;

            // Both callbacks rely on OnGetInstructionTypeFromSerializer, so any serializer type it
            // does not map throws ArgumentException.
            ListHelper.CopyFromSerializer
                (programInstructionsField.InnerList, src.ProgramInstructions, InstrFromSerializer, InstrTypeFromSerializer);
        }



        private ProgramInstructionBaseType InstrFromBO(Type instrType, int index)
		{
			return CreateEntry(instrType);
		}

		protected sealed override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is not a ProgramType.
			ProgramType pm = (ProgramType) src;

			ListHelper.CopyFrom(programInstructionsField.InnerList, pm.ProgramInstructions, InstrFromBO);
		}


		#endregion


		#region Special handling for elements of the BindingList


		/// <summary>
		/// Linear scan with an exact runtime type match; returns null when no instruction of that
		/// type exists.
		/// </summary>
		protected ProgramInstructionBaseType GetFirstInstruction(Type type)
		{
			foreach (ProgramInstructionBaseType instruction in ProgramInstructions)
			{
				if (instruction.GetType() == type)
				{
					return instruction;
				}
			}
			return null;
		}

        /// <summary>
        /// Creates an instruction, copies the values of the first instruction of that type in
        /// FullDefault, then assigns a new ObjectID. The instruction is not added to
        /// ProgramInstructions.
        /// </summary>
        public ProgramInstructionBaseType CreateInstruction(Type instructionType)
		{

            var instruction = CreateEntry(instructionType);
            instruction.CopyFrom(FullDefault.GetFirstInstruction(instructionType));
            instruction.ObjectID = Guid.NewGuid().ToString();
            return instruction;
		}

		/// <summary>
		/// Clones source through CreateEntry using its runtime type, then replaces the copied
		/// ObjectID with a new GUID.
		/// </summary>
		public ProgramInstructionBaseType CreateInstruction(ProgramInstructionBaseType source)
		{
            var instruction = CreateEntry(source.GetType());
			instruction.CopyFrom(source);
            instruction.ObjectID = Guid.NewGuid().ToString();
			return instruction;
		}


		#endregion


        #region abstract
        public new abstract List<ProgramFunctionMapping> GetFunctionMappings();
        #endregion

        #region Covariant implementation of members from interface

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ProgramType Default
        {
            get { return (ProgramType)base.Default; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ProgramType UpperLimit
        {
            get { return (ProgramType)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ProgramType LowerLimit
        {
            get { return (ProgramType)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ProgramType FullDefault
        {
            get { return (ProgramType)base.FullDefault; }

        }

        IProgram IProgram.Default
        {
            get { return Default; }
        }

        IProgram IProgram.LowerLimit
        {
            get
            {
                return LowerLimit;
            }
        }

        IProgram IProgram.UpperLimit
        {
            get
            {
                return UpperLimit;
            }
        }
       #endregion
    }
}
