/*
 * Defines the driver item layer: an engine that reads current values, writes to a write cache,
 * executes items on that cache and checks results, plus typed descriptors and values. The internal
 * IDriverItem is initialized with an ID, an access mode, a configuration and two data roots, one
 * for current data and one for the write cache, which matches the engine's split between reading
 * and writing. Execution parameters use the automation collection interfaces.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverItems
{
	/// <summary>
	/// Engine giving access to the driver items of a device
	/// </summary>
	public interface IDriverItemEngine
	{
		/// <summary>
		/// The out flag tells the caller whether the item descriptions changed during
		/// reinitialization.
		/// </summary>
		void ReInit(out bool descriptionsChanged);

		List<IDriverItemDescriptor> GetItemDescriptors();

		IDriverItemDescriptor GetItemDescriptor(string itemID);

		void GetCurrentValues(string[] itemIDs, out IDriverItemValue[] values, out IDriverItemResult[] results);

		/// <summary>
		/// The numeric values of DriverItemResultEnum rise with severity, from Ok = 0 to UnknownID
		/// = 7, so rollbackSeverity can be compared as an integer; the call returns a bool plus one
		/// result per value.
		/// </summary>
		bool SetWriteCacheValues(IDriverItemValue[] values, DriverItemResultEnum rollbackSeverity, out IDriverItemResult[] results);

		IDriverItemResult ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters);

		void CheckCurrent(string[] itemIDs, out IDriverItemResult[] results);

		/// <summary>
		/// The previous results are passed in, and a new result array is returned.
		/// </summary>
		IDriverItemResult[] CheckWriteCacheValidationResults(string[] itemIDs, IDriverItemResult[] previousResults);
	}

	internal interface IDriverItem : IDriverItemDescriptor
	{
		/// <summary>
		/// Each item receives both data roots, currentDataRoot and dataRootWriteCache, matching the
		/// engine's separate current and write-cache calls.
		/// </summary>
		void Init(string id, ItemAccessMode accessMode, IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache);

		IDriverItemResult GetCurrentValue(out IDriverItemValue value);

		IDriverItemResult SetWriteCacheValue(IDriverItemValue value, DriverItemResultEnum rollbackSeverity);

		IDriverItemResult CheckWriteCacheValidationResult();

		IDriverItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters);

		IDriverItemResult CheckCurrent();
	}

	public interface IDriverItemDescriptor
	{
		string ID { get; }

		string Name { get; }

		string Units { get; }

		ItemAccessMode AccessMode { get; }

		IDriverItemValue CreateDefaultValue();
	}

	public interface IDriverItemDescriptorDouble : IDriverItemDescriptor
	{
		/// <summary>
		/// HasLimits goes with MaxValue and MinValue.
		/// </summary>
		bool HasLimits { get; }

		double MaxValue { get; }

		double MinValue { get; }

		List<double> PossibleValues { get; }

		bool SupportsFormatting { get; }

		double Increment { get; }

		/// <summary>
		/// DecimalPlaces appears only on the double descriptor; the int descriptor has Increment
		/// but no decimal places.
		/// </summary>
		int DecimalPlaces { get; }
	}

	public interface IDriverItemDescriptorExecutable : IDriverItemDescriptor
	{
		IAutomationItemDescriptorCollection InputParameters { get; }

		IAutomationItemDescriptorCollection OutputParameters { get; }
	}

	public interface IDriverItemDescriptorInt : IDriverItemDescriptor
	{
		bool HasLimits { get; }

		int MaxValue { get; }

		int MinValue { get; }

		List<int> PossibleValues { get; }

		bool SupportsFormatting { get; }

		int Increment { get; }
	}

	public interface IDriverItemDescriptorString : IDriverItemDescriptor
	{
		List<string> PossibleValues { get; }

		List<string> ValueDisplayNames { get; }
	}

	public interface IDriverItemParameterDescriptor : IDriverItemDescriptor
	{
		bool Optional { get; }

		/// <summary>
		/// Parameter descriptors declare both whether they are optional and whether they are
		/// unique.
		/// </summary>
		bool Unique { get; }
	}

	public interface IDriverItemResult
	{
		DriverItemResultEnum Enum { get; }

		string Text { get; }

		/// <summary>
		/// IsOk is exposed beside the full Enum result.
		/// </summary>
		bool IsOk { get; }
	}

	public interface IDriverItemValue
	{
		string ID { get; }
	}

	public interface IDriverItemValueBool : IDriverItemValue
	{
		bool Value { get; set; }
	}

	public interface IDriverItemValueDouble : IDriverItemValue
	{
		double Value { get; set; }
	}

	public interface IDriverItemValueInt : IDriverItemValue
	{
		int Value { get; set; }
	}

	public interface IDriverItemValueString : IDriverItemValue
	{
		string Value { get; set; }
	}

	internal interface IComplexDriverItem : IDriverItem, IDriverItemDescriptor
	{
		bool ConfigConditionFulfilled();
	}

	internal interface IExecutableDriverItem : IDriverItem, IDriverItemDescriptorExecutable, IDriverItemDescriptor
	{
		bool ConfigConditionFulfilled();
	}
}
