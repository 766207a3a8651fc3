/*
 * Defines the automation layer: an engine that lists item descriptors and reads, writes, executes
 * and checks items against a data business object, plus typed descriptors and values for bool,
 * double, int, string, table and executable items. Engine calls take arrays of IDs or values and
 * return per-item results through out arrays. The internal IAutomationItem is the single-item
 * counterpart, taking one value or a dictionary of input parameters. Table values are built by
 * creating entry values from a descriptor and adding parameter values to each entry, and the
 * collection types reuse the driver item interfaces.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverItems
{
	public interface IAutomationEngine
	{
		object Category { get; }

		/// <summary>
		/// One overload takes a category argument and the other takes none.
		/// </summary>
		List<IAutomationItemDescriptor> GetItemDescriptors(object category);

		List<IAutomationItemDescriptor> GetItemDescriptors();

		IAutomationItemDescriptor GetItemDescriptor(string itemID);

		/// <summary>
		/// Values and results come back through out arrays, not as a return value.
		/// </summary>
		void GetValues(string[] itemIDs, object dataBO, out IAutomationItemValue[] values, out IAutomationItemResult[] results);

		/// <summary>
		/// No separate ID array is passed; each IAutomationItemValue carries its own ID.
		/// </summary>
		void SetValues(object dataBO, IAutomationItemValue[] values, out IAutomationItemResult[] results);

		IAutomationItemResult Execute(object dataBO, string itemID, IAutomationItemValue[] inParameters, out IAutomationItemValue[] outParameters);

		void Check(string[] itemIDs, object dataBO, out IAutomationItemResult[] results);
	}

	internal interface IAutomationItem : IAutomationItemDescriptor
	{
		IAutomationItemResult GetValue(string itemID, object data, out IAutomationItemValue value);

		IAutomationItemResult SetValue(object data, IAutomationItemValue value);

		IAutomationItemResult ValidateValue(object data);

		/// <summary>
		/// Unlike the engine's Execute, which takes an array, the item-level call takes its input
		/// parameters as a string-keyed dictionary.
		/// </summary>
		IAutomationItemResult Execute(object data, string itemID, Dictionary<string, IAutomationItemValue> inParameters, out IAutomationItemValue[] outParameters);

		IAutomationItemResult Check(object data);
	}

	public interface IAutomationItemDescriptor
	{
		string ID { get; }

		string Name { get; }

		string Units { get; }

		DriverItemAccessModeEnum AccessMode { get; }

		object Category { get; }
	}

	/// <summary>
	/// This collection descriptor extends IDriverItemDescriptor rather than
	/// IAutomationItemDescriptor, and its elements and created values are driver item types.
	/// </summary>
	public interface IAutomationItemDescriptorCollection : IDriverItemDescriptor
	{
		List<IDriverItemDescriptor> PossibleElements { get; }

		IDriverItemValue CreateElementValue(string entryID);
	}

	public interface IAutomationItemDescriptorDouble : IAutomationItemDescriptor
	{
		double MaxValue { get; }

		double MinValue { get; }

		/// <summary>
		/// PossibleValues sits beside the MinValue and MaxValue range.
		/// </summary>
		List<double> PossibleValues { get; }
	}

	public interface IAutomationItemDescriptorExecutable : IAutomationItemDescriptor
	{
		List<IAutomationItemDescriptor> InputParameters { get; }

		List<IAutomationItemDescriptor> OutputParameters { get; }
	}

	public interface IAutomationItemDescriptorInt : IAutomationItemDescriptor
	{
		int MaxValue { get; }

		int MinValue { get; }

		List<int> PossibleValues { get; }
	}

	public interface IAutomationItemDescriptorString : IAutomationItemDescriptor
	{
		List<string> PossibleValues { get; }

		/// <summary>
		/// ValueDisplayNames sits beside PossibleValues, giving display text for the string values.
		/// </summary>
		List<string> ValueDisplayNames { get; }
	}

	public interface IAutomationItemDescriptorTable : IAutomationItemDescriptor
	{
		List<IAutomationItemDescriptorTableEntry> PossibleEntries { get; }

		/// <summary>
		/// An entry value is created from an entry ID, and a parameter value from both an entry ID
		/// and a parameter ID.
		/// </summary>
		IAutomationItemValueTableEntry CreateEntryValue(string entryID);

		IAutomationItemValue CreateParameterValue(string entryID, string parameterID);
	}

	public interface IAutomationItemDescriptorTableEntry : IAutomationItemDescriptor
	{
		List<IAutomationItemDescriptor> Parameters { get; }
	}

	public interface IAutomationItemParameterDescriptor : IAutomationItemDescriptor
	{
		bool Optional { get; }

		/// <summary>
		/// A parameter value is checked on its own, and the verdict comes back as a result object
		/// rather than a bool.
		/// </summary>
		IAutomationItemResult CheckValue(IAutomationItemValue value);
	}

	public interface IAutomationItemResult
	{
		/// <summary>
		/// Ok is the first member of AutomationItemResultEnum, so its value is 0.
		/// </summary>
		AutomationItemResultEnum Enum { get; }

		string Text { get; }
	}

	public interface IAutomationItemValue
	{
		string ID { get; }
	}

	public interface IAutomationItemValueBool : IAutomationItemValue
	{
		bool Value { get; set; }
	}

	public interface IAutomationItemValueCollection : IDriverItemValue
	{
		IDriverItemValue[] Entries { get; set; }

		void ClearEntries();

		void AddEntry(IDriverItemValue entry);

		void InsertEntry(int index, IDriverItemValue entry);

		void RemoveEntry(int index);

		/// <summary>
		/// Entries can be removed by position or by entry ID.
		/// </summary>
		void RemoveEntry(string entryID);

		/// <summary>
		/// AddNewEntry and InsertNewEntry create the entry from an ID and return it, while AddEntry
		/// and InsertEntry take a value the caller already built.
		/// </summary>
		IDriverItemValue AddNewEntry(string entryID);

		IDriverItemValue InsertNewEntry(int index, string entryID);
	}

	public interface IAutomationItemValueDouble : IAutomationItemValue
	{
		double Value { get; set; }
	}

	internal interface IAutomationItemValueExecutable : IDriverItemValue
	{
		/// <summary>
		/// An executable value carries its input parameters as a collection.
		/// </summary>
		IAutomationItemValueCollection InParams { get; }
	}

	public interface IAutomationItemValueInt : IAutomationItemValue
	{
		int Value { get; set; }
	}

	public interface IAutomationItemValueString : IAutomationItemValue
	{
		string Value { get; set; }
	}

	public interface IAutomationItemValueTable : IAutomationItemValue
	{
		IAutomationItemValueTableEntry[] Entries { get; set; }

		void ClearEntries();

		void AddEntry(IAutomationItemValueTableEntry entry);

		void InsertEntry(int index, IAutomationItemValueTableEntry entry);

		void RemoveEntry(int index);

		IAutomationItemValueTableEntry AddNewEntry(string entryID);

		IAutomationItemValueTableEntry InsertNewEntry(int index, string entryID);
	}

	public interface IAutomationItemValueTableEntry : IAutomationItemValue
	{
		IAutomationItemValue[] Parameters { get; set; }

		void AddParameter(IAutomationItemValue parameter);

		IAutomationItemValue AddParameter(string parameterID);
	}

	internal interface IComplexAutomationItem : IAutomationItem, IAutomationItemDescriptor
	{
		/// <summary>
		/// Complex and executable items both expose ConfigConditionFulfilled, which reports whether
		/// a configuration condition holds.
		/// </summary>
		bool ConfigConditionFulfilled();
	}

	internal interface IExecutableAutomationItem : IAutomationItem, IAutomationItemDescriptorExecutable, IAutomationItemDescriptor
	{
		bool ConfigConditionFulfilled();
	}
}
