/*
 * Maps a program's instruction list onto the automation item model. ProgramDriverItem reads
 * instructions into value collections, rebuilds the write cache from values and gathers validation
 * results, while each ComplexProgramInstruction subclass describes and converts one instruction
 * type. GetPossibleEntries has to run before the other members: it initialises every descriptor
 * with its limit and default instructions and fills the two lookup dictionaries, one keyed by
 * descriptor ID and one by instruction type name. Descriptors are matched to instructions by full
 * runtime type name, which the generic ComplexProgramInstruction takes from its TEntry argument,
 * and that generic layer casts instructions to TEntry before calling typed virtual methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.DriverBase.DriverItems
{
	public abstract class ProgramDriverItem<TConfig,TData> : ComplexAutomationItemCollection<TConfig,TData>
		where TConfig: ConfigBaseType
		where TData: MethodBaseType
	{
		/// <summary>
		/// Picks which ProgramType inside a method object this item works on; it is called with
		/// both CurrentDataRoot and DataRootWriteCache, so it has to work for either.
		/// </summary>
		protected abstract ProgramType GetProgram(TData method);

		/// <summary>
		/// Subclasses return one new descriptor for each supported instruction type; with the
		/// default empty list the item offers no entries at all.
		/// </summary>
		protected virtual List<ComplexProgramInstruction> GetPossibleTableEntries()
		{
			return new List<ComplexProgramInstruction>();
		}

		/// <summary>
		/// Filled only by GetPossibleEntries. ID lookups serve value creation and writing, Function
		/// lookups serve reading and validation; a repeated key keeps the last descriptor
		/// registered.
		/// </summary>
		private Dictionary<string,ComplexProgramInstruction> m_entriesByID = new Dictionary<string,ComplexProgramInstruction>();
		private Dictionary<string,ComplexProgramInstruction> m_entriesByFunction = new Dictionary<string,ComplexProgramInstruction>();

		/// <summary>
		/// Linear scan that returns the first instruction whose runtime type full name equals
		/// function, or null when none matches; an instance of a subclass of the expected type does
		/// not match.
		/// </summary>
		static private ProgramInstructionBaseType FindEntry( ProgramType program,string function )
		{
			foreach( ProgramInstructionBaseType entry in program.ProgramInstructions )
			{
				if( entry.GetType().FullName == function )
					return entry;
			}

			return null;
		}

		protected sealed override List<IAutomationItemDescriptor> GetPossibleEntries()
		{
			List<ComplexProgramInstruction> defaults = GetPossibleTableEntries();
			List<IAutomationItemDescriptor> results = new List<IAutomationItemDescriptor>();

			foreach( ComplexProgramInstruction entry in defaults )
			{
				// Each descriptor gets the matching instruction from the lower limit, upper limit,
				// full default and default lists, and any of these is null when that list has no
				// instruction of this type. Init ends by calling OnInit, so subclasses can build
				// parameter descriptors from the limits already stored.
				entry.Init(this,FindEntry(GetProgram(CurrentDataRoot).LowerLimit,entry.Function),FindEntry(GetProgram(CurrentDataRoot).UpperLimit,entry.Function),
					FindEntry(GetProgram(CurrentDataRoot).FullDefault,entry.Function),FindEntry(GetProgram(CurrentDataRoot).Default,entry.Function));

				results.Add(entry);
				m_entriesByID[entry.ID] = entry;
				m_entriesByFunction[entry.Function] = entry;
			}

			return results;
		}

		/// <summary>
		/// Left empty, so no instructions are added as default elements.
		/// </summary>
		protected sealed override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
		{
		}

		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			// An ID not registered by GetPossibleEntries throws KeyNotFoundException; the result
			// is null when the descriptor's GetValue on its full default is not OK.
			return m_entriesByID[entryID].CreateDefaultValue();
		}

		protected sealed override IAutomationItemResult CheckCurrent()
		{
			return AutomationItemResult.Ok();
		}

		protected sealed override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			value = new AutomationItemValueCollection(this);

			// Instructions are converted in program order. The first non-OK result is returned at
			// once, and value then holds only the instructions converted before it.
			foreach( IProgramInstruction instruction in GetProgram(CurrentDataRoot).ProgramInstructions )
			{
				// An instruction whose Function has no registered descriptor throws
				// KeyNotFoundException.
				ComplexProgramInstruction instructionDescription = m_entriesByFunction[instruction.Function];

				ComplexProgramInstructionValue instructionValue = new ComplexProgramInstructionValue(instructionDescription);

				IAutomationItemResult result = instructionDescription.GetValue(instructionValue,instruction);
				
				if( result.Enum != AutomationItemResultEnum.OK )
					return result;

				((AutomationItemValueCollection)value).AddEntry(instructionValue);
			}

			return AutomationItemResult.Ok();
		}

		protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value,AutomationItemResultEnum rollbackSeverity)
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			IAutomationItemResult result = AutomationItemResult.Ok();

			ProgramType dest = GetProgram(DataRootWriteCache);

			// The write cache is rebuilt from scratch, so any instruction not present in value is
			// dropped.
			dest.ProgramInstructions.Clear();

			foreach( IAutomationItemValueCollection instructionValue in value.Entries )
			{
				ComplexProgramInstruction instructionDescription = m_entriesByID[instructionValue.ID];

				// The new instruction's type is taken from the full default list; if that list has
				// no instruction of this function, FindEntry returns null and GetType throws.
				ProgramInstructionBaseType defaultInstruction = FindEntry(dest.FullDefault,instructionDescription.Function);

				ProgramInstructionBaseType instruction = dest.CreateInstruction(defaultInstruction.GetType());
			
				Dictionary<string,IAutomationItemValue> paramDict = new Dictionary<string,IAutomationItemValue>();
				
				// Parameters are keyed by ID, and a repeated ID keeps the last value.
				foreach( IAutomationItemValue param in instructionValue.Entries )
				{
					paramDict[param.ID] = param;
				}

				IAutomationItemResult instructionResult = instructionDescription.SetValue(instruction,paramDict,rollbackSeverity);

				// At or above rollbackSeverity the loop stops: instructions added earlier stay in
				// dest and this one is not added. With three values where only the second fails
				// this way, dest ends up holding just the first.
				if( instructionResult.Enum >= rollbackSeverity )	// Hit the wall.
					return instructionResult;

				// Below the threshold the most severe result seen so far is kept and returned at
				// the end, so lesser problems do not stop the rebuild.
				if( instructionResult.Enum > result.Enum )
					result = instructionResult;

				dest.ProgramInstructions.Add(instruction);
			}

			return result;
		}

		protected override IAutomationItemResult CheckWriteCacheValidationResult()
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			IAutomationItemResult value = AutomationItemResult.Ok();

			// Every instruction is checked and all results are combined; unlike writing, nothing
			// stops early.
			foreach( ProgramInstructionBaseType instruction in GetProgram(DataRootWriteCache).ProgramInstructions )
			{
				ComplexProgramInstruction instructionDescription = m_entriesByFunction[instruction.GetType().FullName];

				IAutomationItemResult instructionResult = instructionDescription.CheckValidationResult(instruction);
				value = AutomationItemResult.Combine(value,instructionResult);
			}

			return value;
		}
	}

	public class ComplexProgramInstructionValue : AutomationItemValueCollection
	{
		public ComplexProgramInstructionValue( ComplexProgramInstruction description ) : base(description)
		{
		}
	}

	/// <summary>
	/// Describes one instruction type as a collection of parameter descriptors. It reports itself
	/// optional and not unique and takes its access mode from the owning item; subclasses supply
	/// ID, Name and Function and register parameters in OnInit.
	/// </summary>
	public abstract class ComplexProgramInstruction : IAutomationItemParameterDescriptor,IAutomationItemDescriptorCollection,IAutomationItemDescriptor
	{
		IAutomationItemDescriptor m_parent;

		/// <summary>
		/// Called from GetPossibleEntries before any other use; OnInit runs last so overrides see
		/// the stored parent and instructions.
		/// </summary>
		internal void Init(IAutomationItemDescriptorCollection parent,IProgramInstruction lowerLimit,IProgramInstruction upperLimit,IProgramInstruction fullDefault,IProgramInstruction defaultValue)
		{
			m_parent = parent;

			m_lowerLimit = lowerLimit;
			m_upperLimit = upperLimit;
			m_fullDefault = fullDefault;
			m_defaultValue = defaultValue;

			OnInit();
		}

		/// <summary>
		/// Hook for subclasses to register parameters through AddElement; the base registers none.
		/// </summary>
		protected virtual void OnInit()
		{
		}

		private List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();
		private IProgramInstruction m_lowerLimit;
		private IProgramInstruction m_upperLimit;
		private IProgramInstruction m_fullDefault;
		private IProgramInstruction m_defaultValue;

		// I don't like to allow child classes access to this, but we need to for its data, and the IConfig 
		// doesn't get it to us
		protected IConfiguration Config
		{
			// Reached through the full default instruction, so it needs Init to have received a
			// non-null full default.
			get { return FullDefault.Root.Configuration; }
		}
		protected IProgramInstruction LowerLimit
		{
			get { return m_lowerLimit; }
		}
		protected IProgramInstruction UpperLimit
		{
			get { return m_upperLimit; }
		}
		protected IProgramInstruction FullDefault
		{
			get { return m_fullDefault; }
		}

		protected IAutomationItemResult MissingParameterResult(string parameterID)
		{
			// Builds a MissingArgument result naming the parameter and this descriptor's ID.
			return new AutomationItemResult(AutomationItemResultEnum.MissingArgument, "@@Required parameter '" + parameterID + "' on program instruction '" + ID + "' is missing.");
		}

		/// <summary>
		/// Returns Ok when the indexer gives null or an empty message. Otherwise it reads the
		/// property by reflection to report its value; a property of that name must exist, and a
		/// null value is shown as empty.
		/// </summary>
		protected static IAutomationItemResult ValidateValueUsingIDataErrorInfo(string id,IDataErrorInfo owner,string propertyName)
		{
			string message = owner[propertyName];
			if( !string.IsNullOrEmpty(message) )
			{
				PropertyInfo info = owner.GetType().GetProperty(propertyName);
				object value = info.GetValue(owner,null);

				return AutomationItemResult.InvalidValue(id,Convert.ToString(value),message);
			}

			return AutomationItemResult.Ok();
		}

		// ends up IAutomationItemParameterDescriptor
		protected void AddElement(IAutomationItemDescriptor elementDescription)
		{
			// Parameters appear in PossibleElements in the order they are added.
			m_parameters.Add(elementDescription);
		}

		/// <summary>
		/// The base conversions do nothing and return Ok; the generic subclass seals these
		/// overrides and forwards them to typed versions.
		/// </summary>
		protected internal virtual IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue,IProgramInstruction programInstruction)
		{
			return AutomationItemResult.Ok();
		}

		protected internal virtual IAutomationItemResult SetValue(IProgramInstruction programInstruction, Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			return AutomationItemResult.Ok();
		}

		protected internal virtual IAutomationItemResult CheckValidationResult(IProgramInstruction programInstruction)
		{
			IAutomationItemResult result = AutomationItemResult.Ok();

			// Checks the Function and Parameter properties through the instruction's
			// IDataErrorInfo indexer; the cast throws if the instruction is not a
			// ProgramInstructionBaseType.
			result = AutomationItemResult.Combine(result,ValidateValueUsingIDataErrorInfo(ID,(ProgramInstructionBaseType)programInstruction,"Function"));
			result = AutomationItemResult.Combine(result,ValidateValueUsingIDataErrorInfo(ID,(ProgramInstructionBaseType)programInstruction,"Parameter"));

			return result;
		}

		#region IAutomationItemParameterDescriptor

		public List<IAutomationItemDescriptor> PossibleElements
		{
			get { return m_parameters; }
		}
		/// <summary>
		/// Offers no default for a single parameter; returns null unless overridden.
		/// </summary>
		public virtual IAutomationItemValue CreateElementValue(string entryID)
		{
			return null;
		}

		/// <summary>
		/// Builds a complete value from the full default instruction, giving null when GetValue
		/// reports anything other than OK.
		/// </summary>
		public IAutomationItemValue CreateDefaultValue()
		{
			ComplexProgramInstructionValue entryValue = new ComplexProgramInstructionValue(this);

			IAutomationItemResult result = this.GetValue(entryValue,FullDefault);

			if( result.Enum != AutomationItemResultEnum.OK )
				return null;

			return entryValue;
		}

		public string Units
		{
			get { return String.Empty; }
		}
		public DriverItemAccessModeEnum AccessMode
		{
			// Throws NullReferenceException until Init has set the parent.
			get { return m_parent.AccessMode; }
		}

		public bool Optional
		{
			get { return true; }
		}
		public bool Unique
		{
			get { return false; }
		}

		#endregion

		internal protected abstract string Function
		{
			get;
		}

		public abstract string ID
		{
			get;
		}
		public abstract string Name
		{
			get;
		}
	}

	/// <summary>
	/// Typed layer over ComplexProgramInstruction. The untyped overrides are sealed, cast the
	/// instruction to TEntry and call typed virtual methods that subclasses override; an
	/// instruction of another type throws InvalidCastException.
	/// </summary>
	public abstract class ComplexProgramInstruction<TConfig,TMethod,TEntry> : ComplexProgramInstruction
		where TConfig: IConfiguration
		where TMethod: IMethod 
		where TEntry : IProgramInstruction
	{
		// I don't like to allow child classes access to this, but we need to for its data, and the IConfig 
		// doesn't get it to us
		protected new TConfig Config
		{
			get { return (TConfig)base.Config; }
		}
		protected new TEntry LowerLimit
		{
			get { return (TEntry)base.LowerLimit; }
		}
		protected new TEntry UpperLimit
		{
			get { return (TEntry)base.UpperLimit; }
		}
		protected new TEntry FullDefault
		{
			get { return (TEntry)base.FullDefault; }
		}

		/// <summary>
		/// Runs the base conversion first and calls the typed GetValue only when that returned OK.
		/// </summary>
		protected internal sealed override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue,IProgramInstruction programInstruction)
		{
			IAutomationItemResult result = base.GetValue (entryValue,programInstruction);
			if( result.Enum != AutomationItemResultEnum.OK )
				return result;

			return GetValue(entryValue,(TEntry)programInstruction);
		}

		protected internal virtual IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue,TEntry programInstruction)
		{
			return AutomationItemResult.Ok();
		}

		/// <summary>
		/// The order is the reverse of GetValue: the typed SetValue runs first, and the base one
		/// only after an OK result.
		/// </summary>
		protected internal sealed override IAutomationItemResult SetValue(IProgramInstruction programInstruction,Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult result = SetValue((TEntry)programInstruction,paramDict,rollbackSeverity);
			if( result.Enum != AutomationItemResultEnum.OK )
				return result;

			return base.SetValue(programInstruction,paramDict,rollbackSeverity);
		}

		protected internal virtual IAutomationItemResult SetValue(TEntry programInstruction, Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			return AutomationItemResult.Ok();
		}

		protected internal override IAutomationItemResult CheckValidationResult(IProgramInstruction programInstruction)
		{
			return CheckValidationResult((TEntry)programInstruction);
		}

		/// <summary>
		/// By default this keeps the base Function and Parameter checks; an override that does not
		/// call base drops them.
		/// </summary>
		protected internal virtual IAutomationItemResult CheckValidationResult(TEntry programInstruction)
		{
			return base.CheckValidationResult(programInstruction);
		}

		internal protected sealed override string Function
		{
			// Ties this descriptor to instructions whose runtime type full name equals TEntry's,
			// the key used by FindEntry and by the Function dictionary.
			get { return typeof(TEntry).FullName; }
		}
	}
}
