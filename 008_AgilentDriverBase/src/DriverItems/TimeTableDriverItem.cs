/*
 * Maps a method's timetable onto the automation item model. TimeTableDriverItem reads timetable
 * entries into value collections, rebuilds the write cache's timetable from values and gathers
 * validation results, while each ComplexTimeTableEntry subclass describes and converts one entry
 * type. GetPossibleEntries has to run first: it initialises every descriptor with its lower limit,
 * upper limit, full default and default entries and fills the lookups by ID and by type name.
 * Every entry carries a Time parameter that the base descriptor registers, reads and writes before
 * subclasses add their own, and the generic ComplexTimeTableEntry casts entries to TEntry and
 * forwards calls to typed virtual methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.DriverBase.DriverItems
{
	public abstract class TimeTableDriverItem<TConfig,TData> : ComplexAutomationItemCollection<TConfig,TData>
		where TConfig: ConfigBaseType
		where TData: MethodBaseType
	{
		/// <summary>
		/// Subclasses return one new descriptor for each supported entry type; with the default
		/// empty list the timetable offers no entry kinds.
		/// </summary>
		protected virtual List<ComplexTimeTableEntry> GetPossibleTableEntries()
		{
			return new List<ComplexTimeTableEntry>();
		}

		/// <summary>
		/// Filled only by GetPossibleEntries; ID lookups serve value creation and writing, type
		/// name lookups serve reading and validation, and a repeated key keeps the last descriptor.
		/// </summary>
		private Dictionary<string,ComplexTimeTableEntry> m_entriesByID = new Dictionary<string,ComplexTimeTableEntry>();
		private Dictionary<string,ComplexTimeTableEntry> m_entriesByFunction = new Dictionary<string,ComplexTimeTableEntry>();

		/// <summary>
		/// Returns the first entry whose runtime type full name equals function, or null; only the
		/// exact type matches, not a subclass of it.
		/// </summary>
		static private TimeTableEntryBaseType FindEntry( MethodBaseTypeTimetable timeTable,string function )
		{
			foreach( TimeTableEntryBaseType entry in timeTable.TimetableEntry )
			{
				if( entry.GetType().FullName == function )
					return entry;
			}

			return null;
		}

		protected sealed override List<IAutomationItemDescriptor> GetPossibleEntries()
		{
			List<ComplexTimeTableEntry> defaults = GetPossibleTableEntries();
			List<IAutomationItemDescriptor> results = new List<IAutomationItemDescriptor>();

			foreach( ComplexTimeTableEntry entry in defaults )
			{
				// A limit or default is null when that timetable list has no entry of this type,
				// but the base OnInit dereferences the lower limit, upper limit and full default,
				// so all three must be present.
				entry.Init(this,FindEntry(CurrentDataRoot.Timetable.LowerLimit,entry.Function),FindEntry(CurrentDataRoot.Timetable.UpperLimit,entry.Function),
					FindEntry(CurrentDataRoot.Timetable.FullDefault,entry.Function),FindEntry(CurrentDataRoot.Timetable.Default,entry.Function));

				results.Add(entry);
				m_entriesByID[entry.ID] = entry;
				m_entriesByFunction[entry.Function] = entry;
			}

			return results;
		}

		protected sealed override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
		{
		}

	    public override sealed string Name
	    {
	        // Sealed, so every timetable item reports this same fixed name.
	        get { return "@@Timetable"; }
	    }

	    public override IAutomationItemValue CreateElementValue(string entryID)
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			// An unknown ID throws KeyNotFoundException; the result is null when converting the
			// full default entry is not OK.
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

			// Entries are converted in timetable order, and the first non-OK result is returned
			// with value holding only the entries converted before it.
			foreach( ITimetableEntry timeTableEntry in CurrentDataRoot.Timetable.TimetableEntry )
			{
				// An entry whose Function has no registered descriptor throws
				// KeyNotFoundException.
				ComplexTimeTableEntry timeTableEntryDescription = m_entriesByFunction[timeTableEntry.Function];

				ComplexTimeTableEntryValue timeTableEntryValue = new ComplexTimeTableEntryValue(timeTableEntryDescription);

				IAutomationItemResult result = timeTableEntryDescription.GetValue(timeTableEntryValue,timeTableEntry);
				
				if( result.Enum != AutomationItemResultEnum.OK )
					return result;

				((AutomationItemValueCollection)value).AddEntry(timeTableEntryValue);
			}

			return AutomationItemResult.Ok();
		}

		protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value,AutomationItemResultEnum rollbackSeverity)
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			IAutomationItemResult result = AutomationItemResult.Ok();

			// The write cache timetable is emptied and refilled only from value, so entries
			// missing there are dropped.
			DataRootWriteCache.Timetable.TimetableEntry.Clear();

			foreach( IAutomationItemValueCollection timeTableEntryValue in value.Entries )
			{
				ComplexTimeTableEntry timeTableEntryDescription = m_entriesByID[timeTableEntryValue.ID];

				// The full default list supplies the concrete type to create; if it has no entry
				// of this function, FindEntry returns null and GetType throws.
				TimeTableEntryBaseType defaultTimeTableEntry = FindEntry(DataRootWriteCache.Timetable.FullDefault,timeTableEntryDescription.Function);

				TimeTableEntryBaseType timeTableEntry = DataRootWriteCache.Timetable.CreateInstruction(defaultTimeTableEntry.GetType());
			
				Dictionary<string,IAutomationItemValue> paramDict = new Dictionary<string,IAutomationItemValue>();
				
				// Parameters are keyed by ID, and a repeated ID keeps the last value.
				foreach( IAutomationItemValue param in timeTableEntryValue.Entries )
				{
					paramDict[param.ID] = param;
				}

				IAutomationItemResult timeTableEntryResult = timeTableEntryDescription.SetValue(timeTableEntry,paramDict,rollbackSeverity);

				// At or above rollbackSeverity writing stops: earlier entries remain in the
				// timetable and this one is left out. If the first of two entries fails this way,
				// the timetable stays empty.
				if( timeTableEntryResult.Enum >= rollbackSeverity )	// Hit the wall.
					return timeTableEntryResult;

				// Lower severities do not stop the loop; the most severe one seen is what the
				// method returns.
				if( timeTableEntryResult.Enum > result.Enum )
					result = timeTableEntryResult;

				DataRootWriteCache.Timetable.TimetableEntry.Add(timeTableEntry);
			}

			return result;
		}

		protected override IAutomationItemResult CheckWriteCacheValidationResult()
		{
			List<IAutomationItemDescriptor> e = PossibleElements;

			IAutomationItemResult value = AutomationItemResult.Ok();

			// Every entry is validated and the results combined, with no early exit.
			foreach( TimeTableEntryBaseType timeTableEntry in DataRootWriteCache.Timetable.TimetableEntry )
			{
				ComplexTimeTableEntry timeTableEntryDescription = m_entriesByFunction[timeTableEntry.GetType().FullName];

				IAutomationItemResult timeTableEntryResult = timeTableEntryDescription.CheckValidationResult(timeTableEntry);
				value = AutomationItemResult.Combine(value,timeTableEntryResult);
			}

			return value;
		}
	}

	public class ComplexTimeTableEntryValue : AutomationItemValueCollection
	{
		public ComplexTimeTableEntryValue( ComplexTimeTableEntry description ) : base(description)
		{
		}
	}

	/// <summary>
	/// Describes one timetable entry type as a collection of parameter descriptors, always starting
	/// with Time. It reports itself optional and not unique and takes its access mode from the
	/// owning item; subclasses supply ID, Name and Function.
	/// </summary>
	public abstract class ComplexTimeTableEntry : IAutomationItemParameterDescriptor, IAutomationItemDescriptorCollection, IAutomationItemDescriptor
	{
		IAutomationItemDescriptor m_parent;

		/// <summary>
		/// Called from GetPossibleEntries before anything else; OnInit runs last so overrides can
		/// use the stored limits and parent.
		/// </summary>
		internal void Init(IAutomationItemDescriptorCollection parent,ITimetableEntry lowerLimit,ITimetableEntry upperLimit,ITimetableEntry fullDefault, ITimetableEntry defaultValue)
		{
			m_parent = parent;

			m_lowerLimit = lowerLimit;
			m_upperLimit = upperLimit;
			m_fullDefault = fullDefault;
			m_defaultValue = defaultValue;

			OnInit();
		}

		protected virtual void OnInit()
		{
			// Builds the Time parameter from the full default's unit and time and from the lower
			// and upper limit times. An override that does not call base.OnInit leaves
			// m_timeDescriptor null, and GetValue, SetValue and CreateElementValue then throw
			// NullReferenceException.
			m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(this,"Time","@@Time",FullDefault.Time_Unit,LowerLimit.Time,UpperLimit.Time,FullDefault.Time,false,true);

			AddElement(m_timeDescriptor);
		}

		private List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();
		private ITimetableEntry m_lowerLimit;
		private ITimetableEntry m_upperLimit;
		private ITimetableEntry m_fullDefault;
		private ITimetableEntry m_defaultValue;

		// I don't like to allow child classes access to this, but we need to for its data, and the IConfig 
		// doesn't get it to us
		protected IConfiguration Config
		{
			// Goes through the full default entry, so it needs a non-null full default from Init.
			get { return FullDefault.Root.Configuration; }
		}
		protected ITimetableEntry LowerLimit
		{
			get { return m_lowerLimit; }
		}
		protected ITimetableEntry UpperLimit
		{
			get { return m_upperLimit; }
		}
		protected ITimetableEntry FullDefault
		{
			get { return m_fullDefault; }
		}

		protected IAutomationItemResult MissingParameterResult(string parameterID)
		{
			// Builds a MissingArgument result naming the parameter and this descriptor's ID.
			return new AutomationItemResult(AutomationItemResultEnum.MissingArgument,"@@Required parameter '" + parameterID + "' on timetable entry '" + ID + "' is missing.");
		}

		/// <summary>
		/// Returns Ok when the indexer gives null or an empty message. Otherwise it reads the
		/// property by reflection to report its value; the property must exist, and a null
		/// value is shown as empty.
		/// </summary>
		protected static IAutomationItemResult ValidateValueUsingIDataErrorInfo(string id,IDataErrorInfo owner,string propertyName)
		{
			string message = owner[propertyName];
			if( !String.IsNullOrEmpty(message) )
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
			// Parameters are listed in the order added, so Time, added by the base OnInit, comes
			// before subclass parameters when the override calls base first.
			m_parameters.Add(elementDescription);
		}

		/// <summary>
		/// Set only in OnInit; its ID is the key for Time in values and in the parameter
		/// dictionary.
		/// </summary>
		private AutomationItemArgumentDescriptorDouble m_timeDescriptor;

		protected internal virtual IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,ITimetableEntry timeTableEntry)
		{
			// Time is added before anything else; the generic subclass runs this before its typed
			// GetValue, so Time always leads the entry's values.
			entryValue.AddEntry(new AutomationItemValueDouble(m_timeDescriptor.ID,timeTableEntry.Time));

			return AutomationItemResult.Ok();
		}

		protected internal virtual IAutomationItemResult SetValue(ITimetableEntry timeTableEntry, Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			timeTableEntry.Time = ((IAutomationItemValueDouble)paramDict[m_timeDescriptor.ID]).Value;	// Required elements must throw on missing

			// Time is removed once applied, so any later reader of the same dictionary no longer
			// finds it. The generic SetValue calls this after the typed one, so typed overrides
			// still see Time: with Time 2.5 and another parameter P, the typed SetValue reads P,
			// then this sets Time to 2.5 and leaves only P in the dictionary.
			paramDict.Remove(m_timeDescriptor.ID);

			return AutomationItemResult.Ok();
		}

		protected internal virtual IAutomationItemResult CheckValidationResult(ITimetableEntry timeTableEntry)
		{
			IAutomationItemResult result = AutomationItemResult.Ok();
		
			// Checks Function, Time and Parameter through the entry's IDataErrorInfo indexer; the
			// cast throws if the entry is not a TimeTableEntryBaseType.
			result = AutomationItemResult.Combine(result,ValidateValueUsingIDataErrorInfo(ID,(TimeTableEntryBaseType)timeTableEntry,"Function"));
			result = AutomationItemResult.Combine(result,ValidateValueUsingIDataErrorInfo(ID,(TimeTableEntryBaseType)timeTableEntry,"Time"));
			result = AutomationItemResult.Combine(result,ValidateValueUsingIDataErrorInfo(ID,(TimeTableEntryBaseType)timeTableEntry,"Parameter"));

			return result;
		}

		#region IAutomationItemParameterDescriptor

		public List<IAutomationItemDescriptor> PossibleElements
		{
			get { return m_parameters; }
		}
		public virtual IAutomationItemValue CreateElementValue(string entryID)
		{
			// Only Time has a single-parameter default here, taken from the full default entry;
			// other IDs give null unless overridden.
			if( entryID == m_timeDescriptor.ID )
				return new AutomationItemValueDouble(m_timeDescriptor.ID,FullDefault.Time);

			return null;
		}

		/// <summary>
		/// Builds a complete value from the full default entry, giving null when GetValue reports
		/// anything other than OK.
		/// </summary>
		public IAutomationItemValue CreateDefaultValue()
		{
			ComplexTimeTableEntryValue entryValue = new ComplexTimeTableEntryValue(this);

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
	/// Typed layer over ComplexTimeTableEntry: the untyped overrides are sealed, cast the entry to
	/// TEntry and call typed virtual methods; an entry of another type throws InvalidCastException.
	/// </summary>
	public abstract class ComplexTimeTableEntry<TConfig,TMethod,TEntry> : ComplexTimeTableEntry
		where TConfig: IConfiguration 
		where TMethod: IMethod 
		where TEntry : ITimetableEntry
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

		protected internal sealed override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,ITimetableEntry timeTableEntry)
		{
			// The base conversion, which adds Time, runs first, and the typed GetValue runs only
			// when it returned OK.
			IAutomationItemResult result = base.GetValue (entryValue,timeTableEntry);
			if( result.Enum != AutomationItemResultEnum.OK )
				return result;

			return GetValue(entryValue,(TEntry)timeTableEntry);
		}

		protected internal virtual IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,TEntry timeTableEntry)
		{
			return AutomationItemResult.Ok();
		}

		protected internal sealed override IAutomationItemResult SetValue(ITimetableEntry timeTableEntry, Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			// The typed SetValue runs before the base one, and the base Time handling happens only
			// after an OK result.
			IAutomationItemResult result = SetValue((TEntry)timeTableEntry,paramDict,rollbackSeverity);
			if( result.Enum != AutomationItemResultEnum.OK )
				return result;

			return base.SetValue(timeTableEntry,paramDict,rollbackSeverity);
		}

		protected internal virtual IAutomationItemResult SetValue(TEntry timeTableEntry, Dictionary<string,IAutomationItemValue> paramDict,AutomationItemResultEnum rollbackSeverity)
		{
			return AutomationItemResult.Ok();
		}

		protected internal override IAutomationItemResult CheckValidationResult(ITimetableEntry timeTableEntry)
		{
			return CheckValidationResult((TEntry)timeTableEntry);
		}

		/// <summary>
		/// By default this keeps the base Function, Time and Parameter checks; an override that
		/// does not call base drops them.
		/// </summary>
		protected internal virtual IAutomationItemResult CheckValidationResult(TEntry timeTableEntry)
		{
			return base.CheckValidationResult(timeTableEntry);
		}

		internal protected sealed override string Function
		{
			// Ties this descriptor to entries whose runtime type full name equals TEntry's, the
			// key used by FindEntry and the Function dictionary.
			get { return typeof(TEntry).FullName; }
		}
	}
}
