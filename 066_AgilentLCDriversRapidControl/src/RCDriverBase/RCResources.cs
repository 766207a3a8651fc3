/*
 * Adapts driver automation engines to the RapidControl resource interfaces, so a caller can read
 * descriptions, read and write values, run actions and check items through one object. Reads go
 * from the engine list to wrapper objects: descriptors are wrapped by DescriptorFactory and values
 * by RCDriverItemValue. Writes go the other way: RapidControl values are turned into driver values
 * by DriverItemValue, staged in the engines' write cache, validated, and bracketed by the abstract
 * before/after hooks a subclass supplies. Change notifications are queued on one helper shared by
 * all instances. That helper is created by the first constructor and disposed when the shared
 * instance count falls back to zero.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
namespace Agilent.LCDrivers.RapidControl.RCDriverBase {

	public abstract class RCResources : System.IDisposable
	   , IRCResourcesChangedEvent
	   , IRCResourceDescriptions
	   , IRCResources
	   , IRCResourceDescriptionsChangedEvent {
		#region AsyncResourceEvents

		/// <summary>
		/// Event kinds passed through the shared event queue. DescriptionsChanged is 0 and
		/// ValuesChanged is 1. The three aliases are set equal to ValuesChanged, so each of them is
		/// handled as a value change.
		/// </summary>
		protected enum ResourceEventType {
			DescriptionsChanged, ValuesChanged,
			InstalledWellplatesChanged = ValuesChanged, // the name the sampler's installed wellplates resources use
			CurrentChanged = ValuesChanged, // the name the column compartment's column tag resources use
			Write = ValuesChanged // the name the fraction collector's installed wellplates resources use
		}

		/// <summary>
		/// Queue shared by every instance. It is created when m_numResourceInstances goes from 0 to
		/// 1 and disposed when the count returns to 0. It is read and written only under m_lock.
		/// </summary>
		static AsyncExecutionHelperWithGuaranteedOrder<AsyncResourceEventArgs> m_resourceEventsHelper = null;
		/// <summary>
		/// the number of instances of this class that still use the m_resourceEventsHelper object and thus still need it
		/// </summary>
		static int m_numResourceInstances = 0;
		/// <summary>
		/// the object used for locking when synchonizing access (used for access to m_numResourceInstances)
		/// </summary>
		static Object m_lock = new Object();
		/// <summary>
		/// Per-instance count of references added through IncrementResourceRefCounter. Those
		/// references are also included in the static m_numResourceInstances, so this count is what
		/// Dispose and PrepareResourceRefCounterForDispose take back out of the shared total.
		/// </summary>
		private int m_nExternalResourceInstances;

		/// <summary>
		/// Immutable work item that pairs the instance that raised an event with the event kind, so
		/// the static queue callback can route the event back to that instance.
		/// </summary>
		private class AsyncResourceEventArgs {
			private readonly RCResources m_resource;
			private readonly ResourceEventType m_eventType;

			public AsyncResourceEventArgs(RCResources resource, ResourceEventType eventType) {
				m_resource = resource;
				m_eventType = eventType;
			}

			public RCResources Resource {
				get {
					return m_resource;
				}
			}

			public ResourceEventType EventType {
				get {
					return m_eventType;
				}
			}
		}
		#endregion AsyncResourceEvents

		#region IRCResourceResult

		/// <summary>
		/// Exposes a driver item result as a RapidControl result. The status enum is mapped one to
		/// one; any status not listed in the switch throws.
		/// </summary>
		private class RCDriverItemResult : IRCResourceResult {
			private readonly IAutomationItemResult m_result;

			public RCDriverItemResult(IAutomationItemResult result) {
				m_result = result;
			}

			Agilent.RapidControl.ResourceInterfaces.EResourceResult IRCResourceResult.ResourceResult {
				get {
					switch (m_result.Enum) {
					case AutomationItemResultEnum.NotApplicable: return EResourceResult.NotApplicable;
					case AutomationItemResultEnum.Overflow: return EResourceResult.Overflow;
					case AutomationItemResultEnum.Underflow: return EResourceResult.Underflow;
					case AutomationItemResultEnum.Fail: return EResourceResult.Fail;
					case AutomationItemResultEnum.Ok: return EResourceResult.Ok;
					case AutomationItemResultEnum.Information: return EResourceResult.Information;
					case AutomationItemResultEnum.Warning: return EResourceResult.Warning;
					case AutomationItemResultEnum.Skipped: return EResourceResult.Skipped;
					default:
						throw new Exception("Unsupported driver item result");
					}
				}
			}

			string IRCResourceResult.ResultString {
				get { return m_result.Text; }
			}
		}
		#endregion IRCResourceResult

		#region Descriptions

		/// <summary>
		/// Chooses the concrete descriptor wrapper for a driver descriptor. The limit and
		/// possible-value interfaces are implemented only by the subclasses picked here, so whether
		/// a wrapper implements them reflects HasLimits and a non-empty PossibleValues list.
		/// </summary>
		private static class DescriptorFactory {
			/// <summary>
			/// Example: HasLimits true and 3 possible values gives the Limit_Formatting_PossVal
			/// wrapper. HasLimits false with a null or empty list gives the plain Unit_Formatting
			/// wrapper.
			/// </summary>
			private static AutomationItemDescriptorDouble_Unit_Formatting CreateDouble(IAutomationItemDescriptorDouble desc) {
				if (desc.HasLimits) {
					if (desc.PossibleValues == null || desc.PossibleValues.Count < 1) {
						return new AutomationItemDescriptorDouble_Unit_Limit_Formatting(desc);
					} else {
						return new AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal(desc);
					}
				} else {
					if (desc.PossibleValues == null || desc.PossibleValues.Count < 1) {
						return new AutomationItemDescriptorDouble_Unit_Formatting(desc);
					} else {
						return new AutomationItemDescriptorDouble_Unit_Formatting_PossVal(desc);
					}
				}
			}

			private static AutomationItemDescriptorInt_Unit_Formatting CreateInt(IAutomationItemDescriptorInt desc) {
				if (desc.HasLimits) {
					if (desc.PossibleValues == null || desc.PossibleValues.Count < 1) {
						return new AutomationItemDescriptorInt_Unit_Limit_Formatting(desc);
					} else {
						return new AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal(desc);
					}
				} else {
					if (desc.PossibleValues == null || desc.PossibleValues.Count < 1) {
						return new AutomationItemDescriptorInt_Unit_Formatting(desc);
					} else {
						return new AutomationItemDescriptorInt_Unit_Formatting_PossVal(desc);
					}
				}
			}

			/// <summary>
			/// A string descriptor has no limits, so only the presence of at least one possible
			/// value decides between the two wrappers.
			/// </summary>
			private static AutomationItemDescriptorString CreateString(IAutomationItemDescriptorString desc) {
				if (desc.PossibleValues == null || desc.PossibleValues.Count < 1) {
					return new AutomationItemDescriptorString(desc);
				} else {
					return new AutomationItemDescriptorString_PossVal(desc);
				}
			}

			private static AutomationItemDescriptorBool CreateBool(IAutomationItemDescriptorBool desc) {
				return new AutomationItemDescriptorBool(desc);
			}

			private static AutomationItemDescriptorCollection CreateCollection(IAutomationItemDescriptorCollection desc) {
				return new AutomationItemDescriptorCollection(desc);
			}

			private static AutomationItemDescriptorExecutable CreateExecutable(IAutomationItemDescriptorExecutable desc) {
				return new AutomationItemDescriptorExecutable(desc);
			}

			/// <summary>
			/// The type tests run in a fixed order, so a descriptor implementing several of these
			/// interfaces gets the first matching wrapper. A null descriptor yields null, and an
			/// unlisted descriptor type throws.
			/// </summary>
			public static AutomationItemDescriptor Create(IAutomationItemDescriptor desc) {
				if (desc == null) {
					return null;
				}
				if (desc is IAutomationItemDescriptorDouble) {
					return CreateDouble((IAutomationItemDescriptorDouble)desc);
				}
				if (desc is IAutomationItemDescriptorInt) {
					return CreateInt((IAutomationItemDescriptorInt)desc);
				}
				if (desc is IAutomationItemDescriptorBool) {
					return CreateBool((IAutomationItemDescriptorBool)desc);
				}
				if (desc is IAutomationItemDescriptorString) {
					return CreateString((IAutomationItemDescriptorString)desc);
				}
				if (desc is IAutomationItemDescriptorCollection) {
					return CreateCollection((IAutomationItemDescriptorCollection)desc);
				}
				if (desc is IAutomationItemDescriptorExecutable) {
					return CreateExecutable((IAutomationItemDescriptorExecutable)desc);
				}
				throw new Exception("unsupported automation item descriptor");
			}
		}

		/// <summary>
		/// Base for all descriptor wrappers. It supplies the ID, the Name, the access mode mapping
		/// and default-value creation from the wrapped driver descriptor.
		/// </summary>
		private abstract class AutomationItemDescriptor : IRCKeyIdentification, IRCKeyIdentificationDefault, IRCKeyIdentificationAccessMode {
			private readonly IAutomationItemDescriptor m_desc;

			protected AutomationItemDescriptor(IAutomationItemDescriptor desc) {
				m_desc = desc;
			}

			string IRCKeyIdentification.ID {
				get { return m_desc.ID; }
			}

			string IRCKeyIdentification.Name {
				get { return m_desc.Name; }
			}

			/// <summary>
			/// Maps each of the four driver access modes to its RapidControl counterpart; any other
			/// value throws.
			/// </summary>
			Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes IRCKeyIdentificationAccessMode.AccessMode {
				get {
					switch (m_desc.AccessMode) {
					case DriverItemAccessModeEnum.ReadOnly: return eKeyIdentificationAccessModeTypes.ReadOnly;
					case DriverItemAccessModeEnum.ReadWrite: return eKeyIdentificationAccessModeTypes.ReadWrite;
					case DriverItemAccessModeEnum.WriteOnly: return eKeyIdentificationAccessModeTypes.WriteOnly;
					case DriverItemAccessModeEnum.WriteReadable: return eKeyIdentificationAccessModeTypes.WriteReadable;
					default:
						throw new Exception("Unsupported access mode");
					}
				}
			}

			/// <summary>
			/// The driver's default value is wrapped through RCDriverItemValue.Create, so it comes
			/// back as a live RapidControl value; a null default stays null.
			/// </summary>
			IRCKeyValue IRCKeyIdentificationDefault.CreateDefaultValue() {
				return RCDriverItemValue.Create(m_desc.CreateDefaultValue());
			}
		}

		/// <summary>
		/// Double wrapper with unit and formatting only. The subclasses below add the limit and
		/// possible-value interfaces.
		/// </summary>
		private class AutomationItemDescriptorDouble_Unit_Formatting : AutomationItemDescriptor, IRCKeyIdentificationDouble, IRCKeyIdentificationUnit, IRCKeyIdentificationFormattingDouble {
			private readonly IAutomationItemDescriptorDouble m_desc;

			public AutomationItemDescriptorDouble_Unit_Formatting(IAutomationItemDescriptorDouble desc)
				: base(desc) {
				m_desc = desc;
			}

			/// <summary>
			/// Typed view of the descriptor that the subclasses use for limits and possible values.
			/// The base class keeps only the untyped interface.
			/// </summary>
			protected IAutomationItemDescriptorDouble Desc {
				get {
					return m_desc;
				}
			}

			string IRCKeyIdentificationUnit.Unit {
				get { return Desc.Units; }
			}

			int IRCKeyIdentificationFormattingDouble.DecimalPlaces {
				get { return Desc.DecimalPlaces; }
			}

			double IRCKeyIdentificationFormattingDouble.Increment {
				get { return Desc.Increment; }
			}
		}

		private class AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal : AutomationItemDescriptorDouble_Unit_Formatting, IRCKeyIdentificationLimitDouble, IRCKeyIdentificationPossibleValuesDouble {
			public AutomationItemDescriptorDouble_Unit_Limit_Formatting_PossVal(IAutomationItemDescriptorDouble desc)
				: base(desc) {
			}

			double IRCKeyIdentificationLimitDouble.MaxValue {
				get { return Desc.MaxValue; }
			}

			double IRCKeyIdentificationLimitDouble.MinValue {
				get { return Desc.MinValue; }
			}

			/// <summary>
			/// Returns null when the driver has no list; otherwise returns the ToArray result of
			/// the driver list.
			/// </summary>
			double[] IRCKeyIdentificationPossibleValuesDouble.PossibleValues {
				get {
					if (Desc.PossibleValues != null) {
						return Desc.PossibleValues.ToArray();
					}
					return null;
				}
			}
		}

		private class AutomationItemDescriptorDouble_Unit_Formatting_PossVal : AutomationItemDescriptorDouble_Unit_Formatting, IRCKeyIdentificationPossibleValuesDouble {
			public AutomationItemDescriptorDouble_Unit_Formatting_PossVal(IAutomationItemDescriptorDouble desc)
				: base(desc) {
			}

			double[] IRCKeyIdentificationPossibleValuesDouble.PossibleValues {
				get {
					if (Desc.PossibleValues != null) {
						return Desc.PossibleValues.ToArray();
					}
					return null;
				}
			}
		}

		private class AutomationItemDescriptorDouble_Unit_Limit_Formatting : AutomationItemDescriptorDouble_Unit_Formatting, IRCKeyIdentificationLimitDouble {
			public AutomationItemDescriptorDouble_Unit_Limit_Formatting(IAutomationItemDescriptorDouble desc)
				: base(desc) {
			}

			double IRCKeyIdentificationLimitDouble.MaxValue {
				get { return Desc.MaxValue; }
			}

			double IRCKeyIdentificationLimitDouble.MinValue {
				get { return Desc.MinValue; }
			}
		}

		/// <summary>
		/// Int counterpart of the double wrapper. The int formatting interface exposes only
		/// Increment and has no decimal places.
		/// </summary>
		private class AutomationItemDescriptorInt_Unit_Formatting : AutomationItemDescriptor, IRCKeyIdentificationInt, IRCKeyIdentificationUnit, IRCKeyIdentificationFormattingInt {
			private readonly IAutomationItemDescriptorInt m_desc;

			public AutomationItemDescriptorInt_Unit_Formatting(IAutomationItemDescriptorInt desc)
				: base(desc) {
				m_desc = desc;
			}

			protected IAutomationItemDescriptorInt Desc {
				get {
					return m_desc;
				}
			}

			string IRCKeyIdentificationUnit.Unit {
				get { return Desc.Units; }
			}

			int IRCKeyIdentificationFormattingInt.Increment {
				get { return Desc.Increment; }
			}
		}

		private class AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal : AutomationItemDescriptorInt_Unit_Formatting, IRCKeyIdentificationLimitInt, IRCKeyIdentificationPossibleValuesInt {
			public AutomationItemDescriptorInt_Unit_Limit_Formatting_PossVal(IAutomationItemDescriptorInt desc)
				: base(desc) {
			}

			int IRCKeyIdentificationLimitInt.MaxValue {
				get { return Desc.MaxValue; }
			}

			int IRCKeyIdentificationLimitInt.MinValue {
				get { return Desc.MinValue; }
			}

			int[] IRCKeyIdentificationPossibleValuesInt.PossibleValues {
				get {
					if (Desc.PossibleValues != null) {
						return Desc.PossibleValues.ToArray();
					}
					return null;
				}
			}
		}

		private class AutomationItemDescriptorInt_Unit_Formatting_PossVal : AutomationItemDescriptorInt_Unit_Formatting, IRCKeyIdentificationPossibleValuesInt {
			public AutomationItemDescriptorInt_Unit_Formatting_PossVal(IAutomationItemDescriptorInt desc)
				: base(desc) {
			}

			int[] IRCKeyIdentificationPossibleValuesInt.PossibleValues {
				get {
					if (Desc.PossibleValues != null) {
						return Desc.PossibleValues.ToArray();
					}
					return null;
				}
			}
		}

		private class AutomationItemDescriptorInt_Unit_Limit_Formatting : AutomationItemDescriptorInt_Unit_Formatting, IRCKeyIdentificationLimitInt {
			public AutomationItemDescriptorInt_Unit_Limit_Formatting(IAutomationItemDescriptorInt desc)
				: base(desc) {
			}

			int IRCKeyIdentificationLimitInt.MaxValue {
				get { return Desc.MaxValue; }
			}

			int IRCKeyIdentificationLimitInt.MinValue {
				get { return Desc.MinValue; }
			}
		}

		private class AutomationItemDescriptorBool : AutomationItemDescriptor, IRCKeyIdentificationBool {
			public AutomationItemDescriptorBool(IAutomationItemDescriptorBool desc)
				: base(desc) {
			}
		}

		private class AutomationItemDescriptorString : AutomationItemDescriptor, IRCKeyIdentificationString {
			private readonly IAutomationItemDescriptorString m_desc;

			public AutomationItemDescriptorString(IAutomationItemDescriptorString desc)
				: base(desc) {
				m_desc = desc;
			}

			protected IAutomationItemDescriptorString Desc {
				get {
					return m_desc;
				}
			}
		}

		/// <summary>
		/// Builds the value/display pairs once, in the constructor. The getter later returns them
		/// as an array.
		/// </summary>
		private class AutomationItemDescriptorString_PossVal : AutomationItemDescriptorString, IRCKeyIdentificationPossibleValuesString {
			readonly List<IRCKeyIdentificationPossibleValuesNamedString> m_possibleValues = new List<IRCKeyIdentificationPossibleValuesNamedString>();

			public AutomationItemDescriptorString_PossVal(IAutomationItemDescriptorString desc)
				: base(desc) {
				// The factory picks this class only for a non-empty list, but the null check keeps
				// direct construction from proceeding without values.
				if (Desc.PossibleValues == null) {
					throw new ArgumentException();
				} else {
					// Display names must line up one to one with the values. Example: 3 values and
					// 2 names throws ArgumentException.
					if ((Desc.ValueDisplayNames != null)) {
						if (Desc.PossibleValues.Count != Desc.ValueDisplayNames.Count) {
							throw new ArgumentException();
						}

						for (int i = 0; i < Desc.PossibleValues.Count; i++) {
							m_possibleValues.Add(new PossVal(Desc.ValueDisplayNames[i], Desc.PossibleValues[i]));
						}
					} else {
						// Without display names, each value is also used as its own display text.
						for (int i = 0; i < Desc.PossibleValues.Count; i++) {
							m_possibleValues.Add(new PossVal(Desc.PossibleValues[i], Desc.PossibleValues[i]));
						}
					}
				}
			}

			IRCKeyIdentificationPossibleValuesNamedString[] IRCKeyIdentificationPossibleValuesString.PossibleValues {
				get { return m_possibleValues.ToArray(); }
			}

			/// <summary>
			/// Note that the constructor takes the display text first and the value second.
			/// </summary>
			private class PossVal : IRCKeyIdentificationPossibleValuesNamedString {
				private readonly string m_value;
				private readonly string m_display;

				public PossVal(string display, string value) {
					m_value = value;
					m_display = display;
				}

				string IRCKeyIdentificationPossibleValuesNamedString.DisplayValue {
					get { return m_display; }
				}

				string IRCKeyIdentificationPossibleValuesNamedString.Value {
					get { return m_value; }
				}
			}
		}

		private class AutomationItemDescriptorCollection : AutomationItemDescriptor, IRCKeyIdentificationCollection {
			private readonly IAutomationItemDescriptorCollection m_desc;

			public AutomationItemDescriptorCollection(IAutomationItemDescriptorCollection desc)
				: base(desc) {
				m_desc = desc;
			}

			/// <summary>
			/// Builds new wrappers on every read by calling the factory for each possible element,
			/// so nested collections and executables are wrapped recursively.
			/// </summary>
			IRCKeyIdentification[] IRCKeyIdentificationCollection.Entries {
				get {
					IRCKeyIdentification[] result = new IRCKeyIdentification[m_desc.PossibleElements.Count];
					for (int i = 0; i < m_desc.PossibleElements.Count; i++) {
						result[i] = DescriptorFactory.Create(m_desc.PossibleElements[i]);
					}
					return result;
				}
			}
		}

		private class AutomationItemDescriptorExecutable : AutomationItemDescriptor, IRCKeyIdentificationExecutable {
			private readonly IAutomationItemDescriptorExecutable m_desc;

			public AutomationItemDescriptorExecutable(IAutomationItemDescriptorExecutable desc)
				: base(desc) {
				m_desc = desc;
			}

			/// <summary>
			/// Create returns null for a null parameter descriptor, and casting null gives null. A
			/// non-collection descriptor makes the cast throw InvalidCastException.
			/// </summary>
			IRCKeyIdentificationCollection IRCKeyIdentificationExecutable.InParameters {
				get { return (IRCKeyIdentificationCollection)DescriptorFactory.Create(m_desc.InputParameters); }
			}

			IRCKeyIdentificationCollection IRCKeyIdentificationExecutable.OutParameters {
				get { return (IRCKeyIdentificationCollection)DescriptorFactory.Create(m_desc.OutputParameters); }
			}
		}
		#endregion Descriptions

		#region KeyValues

		/// <summary>
		/// Base for wrappers that expose a driver value as a RapidControl value. Setters in the
		/// subclasses write straight into the wrapped driver value.
		/// </summary>
		private abstract class RCDriverItemValue : IRCKeyValue {
			private readonly IAutomationItemValue m_value;

			/// <summary>
			/// Type tests run in order. Null yields null, and a value of an unlisted type throws.
			/// </summary>
			public static RCDriverItemValue Create(IAutomationItemValue value) {
				if (value == null) {
					return null;
				}
				if (value is IAutomationItemValueDouble) {
					return new RCDriverItemValueDouble((IAutomationItemValueDouble)value);
				}
				if (value is IAutomationItemValueInt) {
					return new RCDriverItemValueInt((IAutomationItemValueInt)value);
				}
				if (value is IAutomationItemValueBool) {
					return new RCDriverItemValueBool((IAutomationItemValueBool)value);
				}
				if (value is IAutomationItemValueString) {
					return new RCDriverItemValueString((IAutomationItemValueString)value);
				}
				if (value is IAutomationItemValueCollection) {
					return new RCDriverItemValueCollection((IAutomationItemValueCollection)value);
				}
				throw new Exception("Unsupported automation item value type");
			}

			protected RCDriverItemValue(IAutomationItemValue value) {
				m_value = value;
			}

			string IRCKeyValue.ID {
				get {
					return m_value.ID;
				}
				// The ID comes from the driver value and cannot be changed through this wrapper.
				set {
					throw new NotSupportedException();
				}
			}
		}

		private class RCDriverItemValueDouble : RCDriverItemValue, IRCKeyValueDouble {
			private readonly IAutomationItemValueDouble m_value;

			public RCDriverItemValueDouble(IAutomationItemValueDouble value)
				: base(value) {
				m_value = value;
			}

			double IRCKeyValueDouble.Value {
				get { return m_value.Value; }
				set { m_value.Value = value; }
			}
		}

		private class RCDriverItemValueInt : RCDriverItemValue, IRCKeyValueInt {
			private readonly IAutomationItemValueInt m_value;

			public RCDriverItemValueInt(IAutomationItemValueInt value)
				: base(value) {
				m_value = value;
			}

			int IRCKeyValueInt.Value {
				get { return m_value.Value; }
				set { m_value.Value = value; }
			}
		}

		private class RCDriverItemValueBool : RCDriverItemValue, IRCKeyValueBool {
			private readonly IAutomationItemValueBool m_value;

			public RCDriverItemValueBool(IAutomationItemValueBool value)
				: base(value) {
				m_value = value;
			}

			bool IRCKeyValueBool.Value {
				get { return m_value.Value; }
				set { m_value.Value = value; }
			}
		}

		private class RCDriverItemValueString : RCDriverItemValue, IRCKeyValueString {
			private readonly IAutomationItemValueString m_value;

			public RCDriverItemValueString(IAutomationItemValueString value)
				: base(value) {
				m_value = value;
			}

			string IRCKeyValueString.Value {
				get { return m_value.Value; }
				set { m_value.Value = value; }
			}
		}

		/// <summary>
		/// Keeps m_elements as a wrapper list mirroring m_value.Entries index for index. Every
		/// mutator changes the driver collection first and then the mirror at the same position.
		/// </summary>
		private class RCDriverItemValueCollection : RCDriverItemValue, IRCKeyValueCollection {
			private readonly IAutomationItemValueCollection m_value;
			private readonly List<IRCKeyValue> m_elements = new List<IRCKeyValue>();

			public RCDriverItemValueCollection(IAutomationItemValueCollection value)
				: base(value) {
				m_value = value;
				foreach (IAutomationItemValue entry in m_value.Entries) {
					m_elements.Add(RCResources.MapValue(entry));
				}
			}

			IRCKeyValue[] IRCKeyValueCollection.Entries {
				get {
					return m_elements.ToArray();
				}
				// Replaces all entries by clearing and then adding each new one. If an Add throws
				// partway, the entries already added remain.
				set {
					((IRCKeyValueCollection)this).Clear();
					for (int i = 0; i < value.Length; i++) {
						((IRCKeyValueCollection)this).Add(value[i]);
					}
				}
			}

			/// <summary>
			/// The RapidControl entry is converted into a driver value and appended. The driver's
			/// last entry is then read back, and its ID must match to confirm the append landed at
			/// the end. The mirror stores a wrapper of the driver's own entry rather than the
			/// caller's object.
			/// </summary>
			void IRCKeyValueCollection.Add(IRCKeyValue entry) {
				IAutomationItemValue value = DriverItemValue.Create(entry);
				m_value.AddEntry(value);
				IAutomationItemValue resultValue = m_value.Entries[m_value.Entries.Length - 1];
				if (resultValue.ID != value.ID) {
					throw new Exception("Something went wrong.");
				}
				m_elements.Add(RCResources.MapValue(resultValue));
			}

			/// <summary>
			/// The driver creates the new entry from the ID, and the wrapper of that entry is
			/// returned so the caller can fill in its value.
			/// </summary>
			IRCKeyValue IRCKeyValueCollection.AddNewEntry(string id) {
				m_value.AddNewEntry(id);
				IAutomationItemValue resultValue = m_value.Entries[m_value.Entries.Length - 1];
				if (resultValue.ID != id) {
					throw new Exception("Something went wrong.");
				}
				IRCKeyValue result = RCResources.MapValue(resultValue);
				m_elements.Add(result);
				return result;
			}

			void IRCKeyValueCollection.Clear() {
				m_value.ClearEntries();
				m_elements.Clear();
			}

			/// <summary>
			/// Uses the same read-back check as Add, but at entryIndex. The driver's entry at that
			/// index must carry the inserted ID before the mirror is updated.
			/// </summary>
			void IRCKeyValueCollection.InsertAt(int entryIndex, IRCKeyValue entry) {
				IAutomationItemValue value = DriverItemValue.Create(entry);
				m_value.InsertEntry(entryIndex, value);
				IAutomationItemValue resultValue = m_value.Entries[entryIndex];
				if (resultValue.ID != value.ID) {
					throw new Exception("Something went wrong.");
				}
				m_elements.Insert(entryIndex, RCResources.MapValue(resultValue));
			}

			IRCKeyValue IRCKeyValueCollection.InsertNewEntry(int entryIndex, string id) {
				m_value.InsertNewEntry(entryIndex, id);
				IAutomationItemValue resultValue = m_value.Entries[entryIndex];
				if (resultValue.ID != id) {
					throw new Exception("Something went wrong.");
				}
				IRCKeyValue result = RCResources.MapValue(resultValue);
				m_elements.Insert(entryIndex, result);
				return result;
			}

			void IRCKeyValueCollection.RemoveAt(int entryIndex) {
				m_value.RemoveEntry(entryIndex);
				m_elements.RemoveAt(entryIndex);
			}

			/// <summary>
			/// Removal happens from the highest matching index downward so the lower indices stay
			/// valid. Example: matches at 1 and 3 remove 3 first and then 1; removing 1 first would
			/// shift the second match to 2. No match removes nothing.
			/// </summary>
			void IRCKeyValueCollection.RemoveID(string id) {
				List<int> indicesToRemove = new List<int>();
				int i = 0;
				foreach (IRCKeyValue key in m_elements) {
					if (key.ID == id) {
						indicesToRemove.Add(i);
					}
					i++;
				}
				indicesToRemove.Reverse();
				foreach (int index in indicesToRemove) {
					m_value.RemoveEntry(index);
					m_elements.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Converts RapidControl values into driver values. Scalars become new driver value objects
		/// built from the ID and the value at the time of the call, while collections are wrapped
		/// by DriverItemValueCollection.
		/// </summary>
		public class DriverItemValue : IAutomationItemValue {
			private readonly IRCKeyValue m_value;

			public static IAutomationItemValue Create(IRCKeyValue value) {
				if (value is IRCKeyValueDouble) {
					return new AutomationItemValueDouble(value.ID, ((IRCKeyValueDouble)value).Value);
				}
				if (value is IRCKeyValueInt) {
					return new AutomationItemValueInt(value.ID, ((IRCKeyValueInt)value).Value);
				}
				if (value is IRCKeyValueBool) {
					return new AutomationItemValueBool(value.ID, ((IRCKeyValueBool)value).Value);
				}
				if (value is IRCKeyValueString) {
					return new AutomationItemValueString(value.ID, ((IRCKeyValueString)value).Value);
				}
				if (value is IRCKeyValueCollection) {
					return new DriverItemValueCollection((IRCKeyValueCollection)value);
				}
				throw new Exception("Unsupported driver item value type");
			}

			public DriverItemValue(IRCKeyValue value) {
				m_value = value;
			}

			string IAutomationItemValue.ID {
				get { return m_value.ID; }
			}
		}

		/// <summary>
		/// Read-only driver view of a RapidControl collection. Every mutator and the Entries setter
		/// throw MethodAccessException.
		/// </summary>
		public class DriverItemValueCollection : DriverItemValue, IAutomationItemValueCollection {
			private readonly IRCKeyValueCollection m_value;

			public DriverItemValueCollection(IRCKeyValueCollection value)
				: base(value) {
				m_value = value;
			}

			void IAutomationItemValueCollection.AddEntry(IAutomationItemValue entry) {
				throw new System.MethodAccessException();
			}

			IAutomationItemValue IAutomationItemValueCollection.AddNewEntry(string entryID) {
				throw new System.MethodAccessException();
			}

			void IAutomationItemValueCollection.ClearEntries() {
				throw new System.MethodAccessException();
			}

			void IAutomationItemValueCollection.InsertEntry(int index, IAutomationItemValue entry) {
				throw new System.MethodAccessException();
			}

			IAutomationItemValue IAutomationItemValueCollection.InsertNewEntry(int index, string entryID) {
				throw new System.MethodAccessException();
			}

			void IAutomationItemValueCollection.RemoveEntry(int index) {
				throw new System.MethodAccessException();
			}

			void IAutomationItemValueCollection.RemoveEntry(string entryID) {
				throw new System.MethodAccessException();
			}

			/// <summary>
			/// Converts each RapidControl entry into a driver value on every read, so the result
			/// reflects the collection's current entries.
			/// </summary>
			IAutomationItemValue[] IAutomationItemValueCollection.Entries {
				get {
					IAutomationItemValue[] result = new IAutomationItemValue[m_value.Entries.Length];
					for (int i = 0; i < m_value.Entries.Length; i++) {
						result[i] = DriverItemValue.Create(m_value.Entries[i]);
					}
					return result;
				}
				set {
					throw new System.MethodAccessException();
				}
			}
		}
		#endregion KeyValues

		/// <summary>
		/// Engines registered by the subclass through Add. Every description, read, write, action
		/// and check call goes through this list.
		/// </summary>
		readonly AutomationEngineList m_engineList = new AutomationEngineList();

		/// <summary>
		/// The first instance creates the shared queue with AsyncResourceEvent as its callback.
		/// Each construction raises the shared count by one, which Dispose later takes back.
		/// </summary>
		protected RCResources() {
			lock (m_lock) {
				if (m_numResourceInstances == 0) {
					m_resourceEventsHelper = new AsyncExecutionHelperWithGuaranteedOrder<AsyncResourceEventArgs>(AsyncResourceEvent, "RCDriverBaseItemMapper");
				}
				m_numResourceInstances++;
			}
		}

		/// <summary>
		/// Also drops one external reference left by a receiver that did not dispose itself. When
		/// the shared count reaches zero, the queue is disposed and cleared so that the next
		/// constructor creates a new one.
		/// </summary>
		public void Dispose() {
			lock (m_lock) {
				if (m_nExternalResourceInstances > 0) {
					//reduce access to resource by resource receiver that didn't dispose itself correctly before the shutdown
					m_nExternalResourceInstances--;
				}
				m_numResourceInstances--;
				if (m_numResourceInstances == 0) {
					//noone accesses the driver anymore
					if (m_resourceEventsHelper != null) {
						m_resourceEventsHelper.Dispose();
					}
					m_resourceEventsHelper = null;
				}
			}
		}

		/// <summary>
		/// Holds m_lock so the queue cannot be disposed between being read and being used. At least
		/// one live instance must exist, or m_resourceEventsHelper is null.
		/// </summary>
		protected void EnqueueResourceEvent(ResourceEventType eventType) {
			lock (m_lock) {
				m_resourceEventsHelper.Enqueue(new AsyncResourceEventArgs(this, eventType));
			}
		}

		/// <summary>
		/// Static callback for the shared queue, which sends each event to the instance that raised
		/// it.
		/// </summary>
		private static void AsyncResourceEvent(AsyncResourceEventArgs args) {
			args.Resource.OnAsyncResourceEvent(args.EventType);
		}

		/// <summary>
		/// Calls the handler list for the event kind, skipping it when nobody has subscribed. The
		/// default case is reached only by a numeric value outside the enum.
		/// </summary>
		private void OnAsyncResourceEvent(ResourceEventType eventType) {
			switch (eventType) {
			case ResourceEventType.DescriptionsChanged:
				if (m_descriptionsChangedHandler != null) {
					m_descriptionsChangedHandler();
				}
				break;
			case ResourceEventType.ValuesChanged:
				if (m_valuesChangedHandler != null) {
					m_valuesChangedHandler();
				}
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Engines must be added before any description, value or check call can find their items.
		/// </summary>
		protected void Add(IAutomationEngine engine) {
			m_engineList.Add(engine);
		}

		/// <summary>
		/// Subclass hook run after values have been staged in the write cache. Returning false
		/// fails the write or action even when the driver results are Ok.
		/// </summary>
		protected abstract bool PerformBusinessValidationOnWriteCache();

		protected abstract void OnBeforeReadProperties();

		protected abstract void OnAfterReadProperties();

		protected abstract void OnBeforeWriteProperties();

		/// <summary>
		/// Called from finally blocks, so it runs after every write or action, including on an
		/// exception. The argument reports whether the operation ended successfully.
		/// </summary>
		protected abstract void OnAfterWriteProperties(bool success);

		/// <summary>
		///Re-initializes any settings that have not yet been applied. 
		/// </summary>
		public bool ReInit() {
			bool wasOnline;
			m_engineList.ReInit(out wasOnline);
			return wasOnline;
		}

		/// <summary>
		/// A null descriptor at any position gives a null key at the same position, so the output
		/// has the same length and order as the input.
		/// </summary>
		private static IRCKeyIdentification[] MapDescriptions(List<IAutomationItemDescriptor> descriptions) {
			IRCKeyIdentification[] keys = new IRCKeyIdentification[descriptions.Count];
			for (int i = 0; i < descriptions.Count; i++) {
				keys[i] = MapDescription(descriptions[i]);
			}
			return keys;
		}

		private static IRCKeyIdentification MapDescription(IAutomationItemDescriptor description) {
			if (description == null) {
				return null;
			}
			return DescriptorFactory.Create(description);
		}

		public static IRCKeyValue MapValue(IAutomationItemValue value) {
			return RCDriverItemValue.Create(value);
		}

		/// <summary>
		/// Collects descriptors from the whole engine list and maps them in the order returned.
		/// </summary>
		IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string category) {
			List<IAutomationItemDescriptor> descs = m_engineList.GetItemDescriptors();
			return MapDescriptions(descs);
		}

		/// <summary>
		/// Looks up each ID separately, so the result keeps the caller's order and length.
		/// </summary>
		IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string[] itemIDs) {
			List<IAutomationItemDescriptor> descs = new List<IAutomationItemDescriptor>();
			foreach (string s in itemIDs) {
				descs.Add(m_engineList.GetItemDescriptor(s));
			}
			return MapDescriptions(descs);
		}

		IRCKeyIdentification IRCResourceDescriptions.GetResourceDescription(string itemID) {
			return MapDescription(m_engineList.GetItemDescriptor(itemID));
		}

		/// <summary>
		/// Wraps the single ID in an array for the batch read and returns the first value and
		/// result. The read hooks surround the call, and the after-hook runs in finally even if the
		/// read throws.
		/// </summary>
		IRCResourceResult IRCResources.GetResourceProperty(string itemID, out IRCKeyValue value) {
			OnBeforeReadProperties();

			try {
				IAutomationItemResult[] results;
				IAutomationItemValue[] resultValues;
				string[] itemIDs = new string[1] { itemID };
				m_engineList.GetCurrentValues(itemIDs, out resultValues, out results);
				value = RCDriverItemValue.Create(resultValues[0]);
				return new RCDriverItemResult(results[0]);
			}
			finally {
				OnAfterReadProperties();
			}
		}

		/// <summary>
		/// Any result other than Ok makes the return value false, Warning and Information included.
		/// The values and results arrays take their lengths from the engine output.
		/// </summary>
		bool IRCResources.GetResourceProperties(string[] itemIDs, out IRCKeyValue[] values, out IRCResourceResult[] results) {
			OnBeforeReadProperties();

			try {
				bool success = true;
				IAutomationItemValue[] resultValues;
				IAutomationItemResult[] resultResults;
				m_engineList.GetCurrentValues(itemIDs, out resultValues, out resultResults);
				values = new IRCKeyValue[resultValues.Length];
				results = new IRCResourceResult[resultResults.Length];
				for (int i = 0; i < resultValues.Length; i++) {
					values[i] = RCDriverItemValue.Create(resultValues[i]);
				}
				for (int i = 0; i < resultResults.Length; i++) {
					if (resultResults[i].Enum != AutomationItemResultEnum.Ok) {
						success = false;
					}
					results[i] = new RCDriverItemResult(resultResults[i]);
				}
				return success;
			}
			finally {
				OnAfterReadProperties();
			}
		}

		/// <summary>
		/// Stages the value in the write cache, passing Warning as the third argument. CheckResults
		/// is called with rollbackOnError true, so only an Ok result passes. Business validation
		/// then runs, its write-cache results are checked, and both must succeed. success is set to
		/// false before validation, so an exception there reports failure to the after-hook.
		/// </summary>
		IRCResourceResult IRCResources.SetResourceProperty(IRCKeyValue value) {
			OnBeforeWriteProperties();
			bool success = false;
			try {
				IAutomationItemResult[] results;
				IAutomationItemValue itemValue = DriverItemValue.Create(value);
				IAutomationItemValue[] itemValues = new IAutomationItemValue[] { itemValue };
				m_engineList.SetWriteCacheValues(itemValues, out results, AutomationItemResultEnum.Warning);
				success = CheckResults(results, true);
				if (success) {
					success = false;
					bool businessLogicsSuccess = PerformBusinessValidationOnWriteCache();
					results = m_engineList.CheckWriteCacheValidationResults(new String[] { value.ID }, results);
					success = CheckResults(results, true);
					if (!businessLogicsSuccess) {
						success = false;
					}
				}
				// If the driver still reports Ok but business validation failed, the result is
				// replaced so the caller sees a failure.
				if (!success && results[0].IsOk) {
					results[0] = new AutomationItemResult(AutomationItemResultEnum.Fail, "@@Validation failed");
				}
				return new RCDriverItemResult(results[0]);
			}
			finally {
				OnAfterWriteProperties(success);
			}
		}

		/// <summary>
		/// Ok always passes. Warning and Skipped pass only when rollbackOnError is false, and any
		/// other status fails. Example: [Ok, Warning] gives true with false and false with true;
		/// [Ok, Fail] gives false either way. An empty list gives true.
		/// </summary>
		private static bool CheckResults(IEnumerable<IAutomationItemResult> results, bool rollbackOnError) {
			foreach (IAutomationItemResult result in results) {
				switch (result.Enum) {
				case AutomationItemResultEnum.Ok:
					continue;
				case AutomationItemResultEnum.Warning:
				case AutomationItemResultEnum.Skipped:
					if (!rollbackOnError) {
						continue;
					} else {
						return false;
					}
				default:
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The item IDs are collected next to the converted values because the validation check
		/// needs them. The third argument passed to SetWriteCacheValues is Warning when
		/// rollbackOnError is true and Fail otherwise.
		/// </summary>
		bool IRCResources.SetResourceProperties(IRCKeyValue[] values, bool rollbackOnError, out IRCResourceResult[] results) {
			OnBeforeWriteProperties();
			bool success = false;
			try {
				IAutomationItemValue[] itemValues = new IAutomationItemValue[values.Length];
				string[] itemNames = new string[values.Length];
				for (int i = 0; i < itemValues.Length; i++) {
					itemNames[i] = values[i].ID;
					itemValues[i] = DriverItemValue.Create(values[i]);
				}
				IAutomationItemResult[] resultResults;
				m_engineList.SetWriteCacheValues(itemValues, out resultResults, rollbackOnError ? AutomationItemResultEnum.Warning : AutomationItemResultEnum.Fail);
				success = CheckResults(resultResults, rollbackOnError);
				if (success) {
					bool businessLogicsSuccess = PerformBusinessValidationOnWriteCache();
					resultResults = m_engineList.CheckWriteCacheValidationResults(itemNames, resultResults);
					success = CheckResults(resultResults, rollbackOnError);
					// Business validation is checked after the driver results, so its failure
					// overrides an otherwise successful check.
					if (!businessLogicsSuccess) { //blocking business logics failed, so
						success = false;          //no need to set values into driver.
					}
				}

				// Per-item results are returned whether or not the write succeeded, so callers can
				// see which item failed.
				results = new IRCResourceResult[resultResults.Length];
				for (int i = 0; i < resultResults.Length; i++) {
					results[i] = new RCDriverItemResult(resultResults[i]);
				}
			}
			finally {
				OnAfterWriteProperties(success);
			}
			return success;
		}

		/// <summary>
		/// The input collection is converted to a driver collection view, and the action runs on
		/// the write cache. Validation runs only when the action itself returns Ok. An Ok driver
		/// result combined with failed business validation becomes a Fail result.
		/// </summary>
		IRCResourceResult IRCResources.ExecuteResourceAction(string itemID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters) {
			OnBeforeWriteProperties();
			IAutomationItemResult result = null;
			try {
				IAutomationItemValueCollection inDriverParameters = (IAutomationItemValueCollection)DriverItemValue.Create(inParameters);
				IAutomationItemValueCollection outDriverParameters;
				result = m_engineList.ExecuteOnWriteCache(itemID, inDriverParameters, out outDriverParameters);
				outParameters = (IRCKeyValueCollection)RCDriverItemValue.Create(outDriverParameters);
				if (result.Enum == AutomationItemResultEnum.Ok) {	//operation completed successfull
					bool businessLogicsSuccess = PerformBusinessValidationOnWriteCache();
					result = m_engineList.CheckWriteCacheValidationResults(new string[] { itemID }, new IAutomationItemResult[] { result })[0];
					if (result.IsOk && !businessLogicsSuccess) {	//driver operation succeeded, but business logics failed
						result = new AutomationItemResult(AutomationItemResultEnum.Fail, "@@Validation failed");
					}
				}
				return new RCDriverItemResult(result);
			}
			finally {
				// result stays null if an exception is thrown before it is assigned, which makes
				// success false for the after-hook.
				bool success = result != null && result.Enum == AutomationItemResultEnum.Ok; //will automatically call OnAfterWriteProperties with success=false if an exception was thrown
				OnAfterWriteProperties(success);
			}
		}

		/// <summary>
		/// Checks only current values and does not call the read or write hooks.
		/// </summary>
		IRCResourceResult IRCResources.CheckResource(string itemID) {
			IAutomationItemResult[] results;
			string[] itemIDs = new string[1] { itemID };
			m_engineList.CheckCurrent(itemIDs, out results);
			return new RCDriverItemResult(results[0]);
		}

		/// <summary>
		/// Returns false if any item's result is not Ok, while still wrapping every result in
		/// order.
		/// </summary>
		bool IRCResources.CheckResources(string[] itemIDs, out IRCResourceResult[] results) {
			IAutomationItemResult[] driverResults;
			m_engineList.CheckCurrent(itemIDs, out driverResults);
			results = new IRCResourceResult[driverResults.Length];
			bool resultOk = true;
			for (int i = 0; i < driverResults.Length; i++) {
				if (driverResults[i].Enum != AutomationItemResultEnum.Ok) {
					resultOk = false;
				}
				results[i] = new RCDriverItemResult(driverResults[i]);
			}
			return resultOk;
		}

		/// <summary>
		/// The two interfaces both declare an event named Changed, so each explicit implementation
		/// is routed to its own handler list: value changes here and description changes below.
		/// </summary>
		private event ObjectChangedEventHandler m_valuesChangedHandler;

		event ObjectChangedEventHandler IRCResourcesChangedEvent.Changed {
			add {
				m_valuesChangedHandler += value;
			}
			remove {
				m_valuesChangedHandler -= value;
			}
		}

		private event ObjectChangedEventHandler m_descriptionsChangedHandler;

		event ObjectChangedEventHandler IRCResourceDescriptionsChangedEvent.Changed {
			add {
				m_descriptionsChangedHandler += value;
			}
			remove {
				m_descriptionsChangedHandler -= value;
			}
		}

		/// <summary>
		/// Counts a reference held by an external receiver both in the shared total and in this
		/// instance. That keeps the shared queue alive until the reference is released.
		/// </summary>
		internal void IncrementResourceRefCounter() {
			lock (m_lock) {
				m_numResourceInstances++;
				m_nExternalResourceInstances++;
			}
		}
		/// <summary>
		/// Removes all external references from the shared total at once. Example: shared 1, then
		/// two increments give shared 3 and external 2. This call gives shared 1, and Dispose then
		/// reaches 0 and disposes the queue. Without this call, Dispose would leave shared at 2.
		/// </summary>
		internal void PrepareResourceRefCounterForDispose() {
			lock (m_lock) {
				m_numResourceInstances -= m_nExternalResourceInstances;
				m_nExternalResourceInstances = 0;
			}
		}
	}
}
