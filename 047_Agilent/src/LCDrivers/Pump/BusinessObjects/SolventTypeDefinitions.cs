/*
 * Models pump solvent types that carry compression values, thermal expansion data and an optional
 * creation context, plus a collection that holds them. SolventTypeDefinitionType has scalar
 * setters that raise PropertyChanged only when the value actually differs. It also has flat string
 * properties that forward into the nested Context, so binding code can edit context fields as
 * plain text. Both classes register their nested lists and objects with the BusinessObject base in
 * their constructors. Data moves through three overrides: copy from another business object, copy
 * from a serializer object, and copy to a serializer object. SolventTypeDefinitions keeps its
 * items in a wrapper that offers both a writable binding list and a read-only interface view, and
 * it adds lookup by name and an enumeration list built from the names.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.DriverBase.DriverLibrary.DataBindingHelper;	/// <summary>
	/// Encapsulates a solvent type with compression data.
	/// </summary>
	public sealed class SolventTypeDefinitionType : BusinessObject, Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinition, ISolventTypeBindingFasade
	{
		#region private fields
		
		/// <summary>
		/// A value of -1 marks a user defined solvent; IsUserDefinedType checks only this value.
		/// </summary>
		private int solventTypeIDField;
		
		private string solventNameField;
		
		/// <summary>
		/// Created once and exposed without a setter, so callers change the list in place rather
		/// than replacing it.
		/// </summary>
		private BindingList<int> compressValuesField = new BindingList<int>();
		
		private ThermalExpansionType thermalExpansionField = new ThermalExpansionType();
		
		/// <summary>
		/// Always allocated. ContextSpecified, not a null check, decides whether its contents are
		/// written to the serializer.
		/// </summary>
		private CreateContextType contextField = new CreateContextType();
		
		private bool m_contextSpecified;
		#endregion
		
		#region constructor
		
		/// <summary>
		/// Registers the same instances that the properties return; this class never reassigns
		/// these fields, so the registration stays valid for the object's lifetime.
		/// </summary>
		public SolventTypeDefinitionType()
		{
			this.RegisterNestedScalarList(this.compressValuesField);
			this.RegisterNestedObject(this.thermalExpansionField);
			this.RegisterNestedObject(this.contextField);
		}
		#endregion
		
		#region properties
		
		/// <summary>
		/// The SolventTypeID.
		/// </summary>
		public int SolventTypeID
		{
			get
			{
				return this.solventTypeIDField;
			}
			set
			{
				// Comparing first means that assigning the current value raises no PropertyChanged
				// event.
				if ((value != this.solventTypeIDField)) {
					this.solventTypeIDField = value;
					this.OnPropertyChanged("SolventTypeID");
				}
			}
		}
		
		/// <summary>
		/// The name of the solvent.
		/// </summary>
		public string SolventName
		{
			get
			{
				return this.solventNameField;
			}
			set
			{
				// The string != operator compares by value, so assigning an equal string raises no
				// notification.
				if ((value != this.solventNameField)) {
					this.solventNameField = value;
					this.OnPropertyChanged("SolventName");
				}
			}
		}
		
		/// <summary>
		/// Compression values of the solvent.
		/// </summary>
		public BindingList<int> CompressValues
		{
			get
			{
				return this.compressValuesField;
			}
		}
		
		/// <summary>
		/// Explicit implementation for the list to the read only interface.
		/// </summary>
		IEnumerable<int> ISolventTypeDefinition.CompressValues
		{
			// The iterator hands interface callers a plain sequence instead of the BindingList, so
			// they cannot cast it back and add or remove values. It reads the live list each time
			// it is enumerated.
			get
			{
				foreach (int value in this.CompressValues)
				{
					yield return value;
				}
			}
		}
		
		/// <summary>
		/// The thermal expansion information.
		/// </summary>
		public ThermalExpansionType ThermalExpansion
		{
			get
			{
				return this.thermalExpansionField;
			}
		}
		
		/// <summary>
		/// Explicit implementation for the read only interface.
		/// </summary>
		IThermalExpansion ISolventTypeDefinition.ThermalExpansion
		{
			get
			{
				return this.ThermalExpansion;
			}
		}
		
		/// <summary>
		/// Context for this solvent.
		/// </summary>
		public CreateContextType Context
		{
			get
			{
				return this.contextField;
			}
		}
		
		/// <summary>
		/// Not updated when Context is edited through OperatorName, Comment and the related
		/// properties; it must be set separately, or the context is left out of OnCopyToSerializer.
		/// </summary>
		public bool ContextSpecified
		{
			get
			{
				return this.m_contextSpecified;
			}
			set
			{
				if ((value != this.m_contextSpecified)) {
					this.m_contextSpecified = value;
					this.OnPropertyChanged("ContextSpecified");
				}
			}
		}
		
		/// <summary>
		/// Explicit implementation of the read only interface.
		/// </summary>
		ICreateContext ISolventTypeDefinition.Context
		{
			get
			{
				return this.Context;
			}
		}
		
		/// <summary>
		/// True, if the mobile phase is user defined.
		/// </summary>
		[NoLimitCheck(true)]
		public bool IsUserDefinedType
		{
			get
			{
				// Only the exact value -1 counts; for example, an ID of 5 or 0 gives false.
				return this.SolventTypeID == -1;
			}
		}
		
		/// <summary>
		/// Name of the mobile phase.
		/// </summary>
		[NoLimitCheck(true)]
		public string SolventTypeName
		{
			get
			{
				return this.SolventName;
			}
			// Routes through SolventName, so its equality check applies and the change is reported
			// under the name "SolventName", not "SolventTypeName".
			set
			{
				this.SolventName = value;
			}
		}
		
		/// <summary>
		/// Name of the operator.
		/// </summary>
		[NoLimitCheck(true)]
		public string OperatorName
		{
			get
			{
				// Returns an empty string instead of null when no context is present, so bound
				// controls always receive text.
				if (this.Context != null) {
					return this.Context.OperatorName;
				}
				return string.Empty;
			}
			set
			{
				if ((this.Context != null)) {
					this.Context.OperatorName = value;
				}
			}
		}
		
		/// <summary>
		/// User comment regarding the mobile phase.
		/// </summary>
		[NoLimitCheck(true)]
		public string Comment
		{
			get
			{
				if (this.Context != null) {
					return this.Context.Comment;
				}
				return string.Empty;
			}
			set
			{
				if ((this.Context != null)) {
					this.Context.Comment = value;
				}
			}
		}
		
		/// <summary>
		/// Timestamp of the creation time.
		/// </summary>
		[NoLimitCheck(true)]
		public string CreationTime
		{
			get
			{
				if (this.Context != null) {
					// Formats with the current culture, and the setter parses with
					// Convert.ToDateTime, which also uses the current culture. A round trip
					// therefore relies on both running under the same culture, and text that
					// cannot be parsed throws FormatException.
					return this.Context.CreationTime.ToString();
				}
				return string.Empty;
			}
			set
			{
				if ((this.Context != null)) {
					this.Context.CreationTime = Convert.ToDateTime(value);
				}
			}
		}
		
		/// <summary>
		/// Serial number of the module.
		/// </summary>
		[NoLimitCheck(true)]
		public string ModuleSerial
		{
			get
			{
				// Module can be null independently of Context. The getter then returns an empty
				// string, and the setter discards the value without any error.
				if (((this.Context != null) 
							&& (this.Context.Module != null))) {
					return this.Context.Module.Serial;
				}
				return string.Empty;
			}
			set
			{
				if (((this.Context != null) 
							&& (this.Context.Module != null))) {
					this.Context.Module.Serial = value;
				}
			}
		}
		
		/// <summary>
		/// The type of the module.
		/// </summary>
		[NoLimitCheck(true)]
		public string ModuleType
		{
			get
			{
				if (((this.Context != null) 
							&& (this.Context.Module != null))) {
					return this.Context.Module.Type;
				}
				return string.Empty;
			}
			set
			{
				if (((this.Context != null) 
							&& (this.Context.Module != null))) {
					this.Context.Module.Type = value;
				}
			}
		}
		#endregion
		
		#region serialization code
		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if src is not a SolventTypeDefinitionType. Unlike
		/// the serializer path, Context is copied even when the source has ContextSpecified false,
		/// and the flag is copied afterwards.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			SolventTypeDefinitionType solventtypedefinitiontypeObject = (SolventTypeDefinitionType)src;
			this.SolventTypeID = solventtypedefinitiontypeObject.SolventTypeID;
			this.SolventName = solventtypedefinitiontypeObject.SolventName;
			ListHelper.Copy(this.CompressValues, solventtypedefinitiontypeObject.CompressValues);
			this.Context.CopyFrom(solventtypedefinitiontypeObject.Context);
			this.ThermalExpansion.CopyFrom(solventtypedefinitiontypeObject.ThermalExpansion);
			this.ContextSpecified = solventtypedefinitiontypeObject.ContextSpecified;
		}
		
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType solventtypedefinitiontypeSerializedObject = (Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)serObj;
			this.SolventTypeID = solventtypedefinitiontypeSerializedObject.SolventTypeID;
			this.SolventName = FromSerString(solventtypedefinitiontypeSerializedObject.SolventName);
			ListHelper.Copy(this.CompressValues, solventtypedefinitiontypeSerializedObject.CompressValues);
			// Thermal expansion is always read. The context is read only when the serialized
			// object has one.
			BusinessObject.FromSerObject(this.ThermalExpansion, solventtypedefinitiontypeSerializedObject.ThermalExpansion);
			// A missing serialized context sets the flag to false but leaves the current Context
			// contents as they were.
			this.ContextSpecified = (solventtypedefinitiontypeSerializedObject.Context != null);
			if (this.ContextSpecified) {
				BusinessObject.FromSerObject(this.Context, solventtypedefinitiontypeSerializedObject.Context);
			}
		}
		
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType solventtypedefinitiontypeSerObject = (Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)serObj;
			solventtypedefinitiontypeSerObject.SolventTypeID = this.SolventTypeID;
			solventtypedefinitiontypeSerObject.SolventName = ToSerString(this.SolventName);
			solventtypedefinitiontypeSerObject.CompressValues = ListHelper.CopyToSerializer(this.CompressValues);
			solventtypedefinitiontypeSerObject.ThermalExpansion = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType>(this.ThermalExpansion);
			// When the flag is false, the target's Context is not assigned by this method.
			if (this.ContextSpecified) {
				solventtypedefinitiontypeSerObject.Context = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CreateContextType>(this.Context);
			}
		}
		#endregion
	}
	
	#region solvent type definitions class
	
	/// <summary>
	/// Encapsulates the collection of solvent types.
	/// </summary>
	public sealed class SolventTypeDefinitions : BusinessObject, Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitions
	{
		
		#region additional methods
		/// <summary>
		/// Builds one entry for each solvent, in list order, using the name as both the value and
		/// the display text. Duplicate names therefore produce duplicate entries, and an empty
		/// collection gives an empty list.
		/// </summary>
		public List<EnumerationValue> GetSolventTypesEnumList()
		{
			List<EnumerationValue> enumList = new List<EnumerationValue>();
			foreach (SolventTypeDefinitionType solvent in SolventTypeArray)
			{
				// use the name as enum value as well
				enumList.Add(new EnumerationValue(solvent.SolventName, solvent.SolventName));
			}
			return enumList;
		}


		#endregion
		#region private fields
		
		/// <summary>
		/// The public SolventTypeArray returns this wrapper's InnerList for editing, while the
		/// interface property returns the wrapper itself as a read-only view.
		/// </summary>
		private BindingListWithReadOnlyInterface<SolventTypeDefinitionType, ISolventTypeDefinition> solventTypeArrayField = new BindingListWithReadOnlyInterface<SolventTypeDefinitionType, ISolventTypeDefinition>();
		#endregion
		
		#region constructor
		
		public SolventTypeDefinitions()
		{
			this.RegisterNestedObjectList(this.solventTypeArrayField);
		}
		#endregion
		
		#region properties
		
		/// <summary>
		/// The list of solvent types.
		/// </summary>
		public BindingList<SolventTypeDefinitionType> SolventTypeArray
		{
			get
			{
				return this.solventTypeArrayField.InnerList;
			}
		}
		
		/// <summary>
		/// Explicit implementation of the read-only interface.
		/// </summary>
		IReadOnlyBindingList<ISolventTypeDefinition> ISolventTypeDefinitions.SolventTypeArray
		{
			get
			{
				return this.solventTypeArrayField;
			}
		}

		/// <summary>
		/// Returns the SolventType with the given name.
		/// If more than one SolventType with the given name is registered, the first one is returned.
		/// </summary>
		/// <param name="name">Name of solvent</param>
		/// <returns>SolventType if solvent exists, otherwise null</returns>
		public SolventTypeDefinitionType FindSolventType(string name)
		{
			// Performs a linear search with the string == operator, which is ordinal and
			// case-sensitive. It returns the first match, or null when nothing matches or the list
			// is empty.
			SolventTypeDefinitionType result = null;
			foreach (var e in this.SolventTypeArray)
			{
				if (e.SolventName == name)
				{
					result = e;
					break;
				}
			}
			return result;
		}
		#endregion
		
		#region serialization code
		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions();
		}
		
		/// <summary>
		/// Factory handed to ListHelper for creating list items; the type and index arguments are
		/// ignored.
		/// </summary>
		private SolventTypeDefinitionType CreateSolventTypeDef(Type type, int index)
		{
			// The type parameter is disregarded as there is
			// only a single type.
			return new SolventTypeDefinitionType();
		}
		
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not a SolventTypeDefinitions. Each item is created through
			// CreateSolventTypeDef and then copied field by field.
			ListHelper.CopyFrom(this.SolventTypeArray, ((SolventTypeDefinitions)src).SolventTypeArray, CreateSolventTypeDef);
		}
		
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The serializer keeps its items in a property that also carries the name
			// SolventTypeArray.
			ListHelper.CopyFromSerializer(this.SolventTypeArray, ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions)serObj).SolventTypeArray, CreateSolventTypeDef);
		}
		
		/// <summary>
		/// Replaces the serializer's list with a newly converted list of
		/// Serializer.SolventTypeDefinitionType items built from this collection.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions)serObj).SolventTypeArray = ListHelper.CopyToSerializer<SolventTypeDefinitionType, Serializer.SolventTypeDefinitionType>(SolventTypeArray, true);
		}
		#endregion
	}
	#endregion

}
