namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.Globalization;	/// <summary>
	/// Class for a user defined solvent
	/// </summary>
	public sealed class ExtendedSolventTypeDefinition : BusinessObject, IExtendedSolventTypeDefinition, ISolventTypeBindingFasade
	{
		
		#region private fields
		
		/// <summary>
		/// Name and CRC together identify an extended solvent; see FindSolventType(string, int) and
		/// the definition match in GetSolventTypesList.
		/// </summary>
		private string nameField;
		
		private bool isPureField;
		
		private int cRCField;
		
		/// <summary>
		/// Always allocated and registered in the constructor; it is refilled in place, never
		/// replaced.
		/// </summary>
		private BindingList<string> solventStripesField = new BindingList<string>();
		
		private CreateContextType contextField = new CreateContextType();
		
		private bool m_contextSpecified;
		#endregion
		
		#region constructor
		
		public ExtendedSolventTypeDefinition()
		{
			this.RegisterNestedScalarList(this.solventStripesField);
			this.RegisterNestedObject(this.contextField);
		}
		#endregion
		
		#region properties
		
		/// <summary>
		///Name of the solvent type
		/// </summary>
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				if ((value != this.nameField)) {
					this.nameField = value;
					this.OnPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		///Set to true if the solvent type is pure,
		/// </summary>
		public bool IsPure
		{
			get
			{
				return this.isPureField;
			}
			set
			{
				if ((value != this.isPureField)) {
					this.isPureField = value;
					this.OnPropertyChanged("IsPure");
				}
			}
		}
		
		/// <summary>
		/// CRC checksum of the solvent type
		/// </summary>
		public int CRC
		{
			get
			{
				return this.cRCField;
			}
			set
			{
				if ((value != this.cRCField)) {
					this.cRCField = value;
					this.OnPropertyChanged("CRC");
				}
			}
		}
		
		/// <summary>
		/// List of strings of stripe information
		/// </summary>
		public BindingList<string> SolventStripes
		{
			get
			{
				return this.solventStripesField;
			}
		}
		
		/// <summary>
		/// Explicit implementation for the list to the read only interface.
		/// </summary>
		IEnumerable<string> IExtendedSolventTypeDefinition.SolventStripes
		{
			get
			{
				// Returns the binding list itself, unlike the predefined type which yields copies;
				// a caller can cast it back and change it.
				return solventStripesField;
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
		/// Name of the mobile phase.
		/// </summary>
		[NoLimitCheck(true)]
		public string SolventTypeName
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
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
					// Current culture formatting; the setter parses back with the current culture.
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
		#region serialization methods
		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType();
		}
		
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ExtendedSolventTypeDefinition source = (ExtendedSolventTypeDefinition)src;
			this.Name = source.Name;
			this.IsPure = source.IsPure;
			this.CRC = source.CRC;
			ListHelper.Copy(this.SolventStripes, source.SolventStripes);
			// Unlike the predefined type, the context is copied only when the source had it
			// specified; otherwise the old context values remain.
			this.ContextSpecified = source.ContextSpecified;
			if (this.ContextSpecified)
			{
				this.Context.CopyFrom(source.Context);
			}
		}
		
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ExtendedSolventTypeDefinitionType source = (Serializer.ExtendedSolventTypeDefinitionType)serObj;
			this.Name = FromSerString(source.Name);
			// FromSerBool and FromSerInt map the serialized values to plain types; IsPure and CRC
			// are written back directly in OnCopyToSerializer.
			this.IsPure = FromSerBool(source.IsPure);
			this.CRC = FromSerInt(source.CRC);
			ListHelper.Copy(this.SolventStripes, source.SolventStripes);
			this.ContextSpecified = (source.Context != null);
			if (this.ContextSpecified)
			{
				BusinessObject.FromSerObject(this.Context, source.Context);
			}
		}
		
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ExtendedSolventTypeDefinitionType target = (Serializer.ExtendedSolventTypeDefinitionType)serObj;
			target.Name = ToSerString(this.Name);
			target.IsPure = this.IsPure;
			target.CRC = this.CRC;
			// A new list is created first because the serialized object may not have one to copy
			// into.
			target.SolventStripes = new List<String>();
			ListHelper.Copy(target.SolventStripes, this.SolventStripes);
			// Context is left out when not specified, so reading it back yields ContextSpecified
			// false.
			if (ContextSpecified)
			{
				target.Context = BusinessObject.ToSerObject<Serializer.CreateContextType>(this.Context);
			}
		}
		#endregion
	}
	
	
	#region extended solvent type definitions class
	
	/// <summary>
	/// Encapsulates the collection of extended solvent types.
	/// </summary>
	public sealed class ExtendedSolventTypeDefinitions : BusinessObject, Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitions
	{

		/// <summary>
		/// Get all or specific solvents from collection
		/// </summary>
		/// <param name="solventTypeSupport">desired solvents TypeSupport</param>
		/// <param name="definition">Additional definition from method, used to prevent filtering of solvents in order to retain the information that a solvent was removed from the list</param>
		public List<string> GetSolventTypesList(SolventTypeSupport solventTypeSupport, IExtendedSolventTypeDefinition definition)
		{
			// Any SolventTypeSupport value other than Extended or ExtendedWithoutGeneric yields an
			// empty list.
			List<string> list = new List<string>();
			foreach (ExtendedSolventTypeDefinition solvent in this.ExtendedSolventTypeArray)
			{
				if (solventTypeSupport == SolventTypeSupport.Extended) // return all solvents
				{
					list.Add(solvent.Name);
					continue;
				}

				if (solventTypeSupport == SolventTypeSupport.ExtendedWithoutGeneric)
				{
					// return the def solvent for validation
					if (definition != null && definition.Name == solvent.Name && definition.CRC == solvent.CRC)
					{
						list.Add(solvent.Name);
						continue;
					}

					// return the solvent if it is valid without generic solvents
					if (IsValidForSolventTypeSupportWithoutGeneric(solvent))
						list.Add(solvent.Name);
				}
			}
			return list;
		}

		/// <summary>
		/// Check if there is a pure solvent pv.03 or "in aqueous/water" solvent
		/// </summary>
		internal static bool IsValidForSolventTypeSupportWithoutGeneric(IExtendedSolventTypeDefinition solvent)
		{
			if (solvent.IsPure)
			{
				// IndexOf returns -1 when "V." is missing; then Substring starts at index 1, so a
				// name like "X5" parses to 5 and is accepted.
				var idx = solvent.Name.ToUpperInvariant().IndexOf("V.");
				int pv;
				// Example: for "Water PV.03" idx is 9, the substring is "03", pv becomes 3 and the
				// solvent is valid; "PV.02" gives 2 and is rejected. Trailing text after the
				// number makes parsing fail and returns false. A null name throws.
				if (int.TryParse(solvent.Name.Substring(idx + 2, solvent.Name.Length-idx-2),
									NumberStyles.Integer, CultureInfo.InvariantCulture, out pv))
					if (pv >= 3)
						return true;	 // we have a pure solvent with at least pv.03
				return false;
			}
			// Non pure solvents are valid only if the name contains "IN WATER" or "IN AQUEOUS",
			// case insensitive; no version is checked for them.
			if (solvent.Name.ToUpperInvariant().Contains("IN WATER") ||
				solvent.Name.ToUpperInvariant().Contains("IN AQUEOUS"))
				return true;
			return false;
		}


		#region private fields
		
		private BindingListWithReadOnlyInterface<ExtendedSolventTypeDefinition, IExtendedSolventTypeDefinition> extendedSolventTypeArrayField = new BindingListWithReadOnlyInterface<ExtendedSolventTypeDefinition, IExtendedSolventTypeDefinition>();
		#endregion
		
		#region constructor
		
		public ExtendedSolventTypeDefinitions()
		{
			this.RegisterNestedObjectList(this.extendedSolventTypeArrayField);
		}
		#endregion
		
		#region properties
		
		/// <summary>
		/// The list of extended solvent types.
		/// </summary>
		public BindingList<ExtendedSolventTypeDefinition> ExtendedSolventTypeArray
		{
			get
			{
				return this.extendedSolventTypeArrayField.InnerList;
			}
		}

		/// <summary>
		/// Explicit implementation of the read-only interface.
		/// </summary>
		IReadOnlyBindingList<IExtendedSolventTypeDefinition> IExtendedSolventTypeDefinitions.ExtendedSolventTypeArray
		{
			get
			{
				return this.extendedSolventTypeArrayField;
			}
		}

		/// <summary>
		/// Returns the ExtendedSolventType with the given name.
		/// If more than one ExtendedSolventType with the given name is registered, the first one is returned.
		/// </summary>
		/// <param name="name">Name of solvent</param>
		/// <returns>ExtendedSolventType if solvent exists, otherwise null</returns>
		public ExtendedSolventTypeDefinition FindSolventType(string name)
		{
			ExtendedSolventTypeDefinition result = null;
			// First match by exact, case sensitive name; CRC is ignored, so two solvents of the
			// same name but different CRC return the first.
			foreach (var e in this.ExtendedSolventTypeArray)
			{
				if (e.Name == name)
				{
					result = e;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the ExtendedSolventType with the given name.
		/// </summary>
		/// <param name="name">Name of solvent</param>
		/// <param name="crc"> crc of solvent</param>
		/// <returns>ExtendedSolventType if solvent exists, otherwise null</returns>
		public ExtendedSolventTypeDefinition FindSolventType(string name, int crc)
		{
			ExtendedSolventTypeDefinition result = null;
			foreach (var e in this.ExtendedSolventTypeArray)
			{
				// Both name and CRC must match; use this overload when several versions share a
				// name.
				if (e.Name == name && e.CRC == crc)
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
			return new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions();
		}
		
		private ExtendedSolventTypeDefinition CreateSolventTypeDef(Type type, int index)
		{
			// The type parameter is disregarded as there is
			// only a single type.
			return new ExtendedSolventTypeDefinition();
		}
		
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ListHelper.CopyFrom(this.ExtendedSolventTypeArray, ((ExtendedSolventTypeDefinitions)src).ExtendedSolventTypeArray, CreateSolventTypeDef);
		}
		
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The serialized collection names its list ExtendedSolventTypes, not
			// ExtendedSolventTypeArray.
			ListHelper.CopyFromSerializer(this.ExtendedSolventTypeArray, ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions)serObj).ExtendedSolventTypes, CreateSolventTypeDef);
		}
		
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions)serObj).ExtendedSolventTypes = ListHelper.CopyToSerializer<ExtendedSolventTypeDefinition, Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType>(this.ExtendedSolventTypeArray, true);
		}
		#endregion
	}
	#endregion    
}
