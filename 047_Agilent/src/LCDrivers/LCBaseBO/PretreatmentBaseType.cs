using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
	// - - - - -  Business Object Class  - - - - -
	public abstract class PretreatmentBaseType : PretreatmentPart, IPretreatment
	{

		// - - - - -  Implementierung  - - - - -

		private readonly IPretreatmentConfiguration m_pretreatmentConfiguration;
		/// <summary>
		/// For infrastructure data this is taken from the live configuration when copying from the
		/// serializer, not from the stored value.
		/// </summary>
		private string m_moduleType;

		public abstract List<PretreatmentFunctionMapping> GetFunctionMappings();

		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IPretreatmentInstruction> IPretreatment.ProgramInstructions
		{
			get { return m_programInstructions; }
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string ModuleType
		{
			set
			{
				if (m_moduleType != value)
				{
					m_moduleType = value;
					OnPropertyChanged("ModuleType");
				}
			}
			get
			{
				return m_moduleType;
			}
		}

		/// <summary>
		/// The ordered step list. Callers change it through the InnerList binding list, while the
		/// interface exposes it read-only.
		/// </summary>
		private readonly BindingListWithReadOnlyInterface<PretreatmentInstrBaseType, IPretreatmentInstruction> m_programInstructions =
			new BindingListWithReadOnlyInterface<PretreatmentInstrBaseType, IPretreatmentInstruction>();

		public BindingList<PretreatmentInstrBaseType> PretreatmentInstruction
		{
			get { return m_programInstructions.InnerList; }
		}
		private string m_configurationXml;

		protected PretreatmentBaseType(IPretreatmentConfiguration configuration,
						DataType type) : base(null, type)
		{
			// Registering the list makes the base class treat the steps as nested objects.
			RegisterNestedObjectList(m_programInstructions);

			m_pretreatmentConfiguration = configuration;
		}
		protected PretreatmentBaseType(IPretreatmentConfiguration configuration,
						PretreatmentBaseType lower,
						PretreatmentBaseType upper,
						PretreatmentBaseType fullDefault,
						PretreatmentBaseType defaultData)
			: base(null,
				   lower,
				   upper,
				   fullDefault,
				   defaultData)
		{
			RegisterNestedObjectList(m_programInstructions);

			m_pretreatmentConfiguration = configuration;
		}


		public void SetDefaults()
		{
			// Infrastructure pretreatments have no limit or default relationship, so resetting to
			// defaults or changing configuration is rejected.
			if (ContainsInfrastructureData)
			{
				throw new System.InvalidOperationException("SetDefaults() not supported on infrastructure pretreatment");
			}

			ClearErrors();
			CopyFrom(Default);
		}

		public void UpdateConfiguration(IConfiguration config)
		{
			if (ContainsInfrastructureData)
			{
				throw new System.InvalidOperationException("UpdateConfiguration() not supported on infrastructure pretreatment");
			}

			// The serialized config is stored before the update is passed on, so it matches the
			// configuration that was just applied.
			this.m_configurationXml = config.Serialize();
			m_pretreatmentConfiguration.UpdateConfiguration(config);
		}

		/// <summary>
		/// This method update the internal method configuration for this method object and implicitly
		/// updates all available parameters regarding the new config parameters. 
		/// After this function has been executed the pretreatment configuration is equal to the one passed to the function
		/// This method was defined to minimize unnecessary BO resyncs. It checks if the Pretreatment bo
		/// is required to be strict with the current config or not. For this purpose temporary copies of the 
		/// pretreatment BO are used and no customer pretreatment BO resync is done in cases where not required.
		/// </summary>
		/// <param name="config"> Configuration object that has to be used to update the internal instrument configuration </param>
		public ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies)
		{
			if (ContainsInfrastructureData)
			{
				throw new System.InvalidOperationException("UpdateConfigurationAndResolve() not supported on infrastructure pretreatment");
			}

			// The program is saved as text before the configuration update and restored right
			// after it. Adapting only happens below, when the consistency check asks for it.
			string oldPretrBO = ((PretreatmentConfigurationBase)m_pretreatmentConfiguration).TemporaryPretreatmentBOAccess.Serialize(this);
			UpdateConfiguration(config);
			((PretreatmentConfigurationBase)m_pretreatmentConfiguration).TemporaryPretreatmentBOAccess.Deserialize(this, oldPretrBO);

			List<BOValidationError> inconsistenciesLocal = new List<BOValidationError>();

			// Inconsistencies are gathered locally first, so they are only copied into the
			// caller's list when the program is not consistent. The caller's list may be null.
			ResolutionEnum resolve = IsConsistentWithConfig(inconsistenciesLocal);
			if (resolve != ResolutionEnum.Consistent)
			{
				if (inconsistencies != null)
				{
					foreach (BOValidationError i in inconsistenciesLocal)
					{
						inconsistencies.Add(i);
					}
				}
				AdaptToConfig();
			}

			inconsistenciesLocal = ((PretreatmentConfigurationBase)m_pretreatmentConfiguration).TemporaryPretreatmentBOAccess.IsPretreatmentConsistent(this);
			if (inconsistenciesLocal.Count > 0)
			{
				if (inconsistencies != null)
				{
					foreach (BOValidationError i in inconsistenciesLocal)
					{
						inconsistencies.Add(i);
					}
				}
				// The resolution is only raised to ManualResolutionRequired, never lowered.
				if (resolve < ResolutionEnum.ManualResolutionRequired)
				{
					resolve = ResolutionEnum.ManualResolutionRequired;
				}

				((PretreatmentConfigurationBase)m_pretreatmentConfiguration).TemporaryPretreatmentBOAccess.MakePretreatmentConsistent(this);
				// A second failure after MakePretreatmentConsistent is treated as fatal rather
				// than returned to the caller.
				inconsistenciesLocal = ((PretreatmentConfigurationBase)m_pretreatmentConfiguration).TemporaryPretreatmentBOAccess.IsPretreatmentConsistent(this);
				if (inconsistenciesLocal.Count > 0)
				{
					throw new System.Exception("Pretreatment is still not consistent after call to MakePretreatmentConsistent()");
				}
			}

			return resolve;
		}

		public new void AdaptToConfig()
		{
			base.AdaptToConfig();
			// After adapting, the stored config XML is refreshed from the current configuration,
			// so later consistency checks see it as present.
			m_configurationXml = m_pretreatmentConfiguration.SerializeConfiguration();
		}

		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();
			this.ModuleType = this.Configuration.ModuleType;
		}

		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			ResolutionEnum resolve = base.OnIsConsistentWithConfig(inconsistencies);

			// tolerate missing config for the transition to versions which support it
			if (String.IsNullOrEmpty(m_configurationXml))
			{
				inconsistencies.Add(new BOValidationError("", "",
										   null,
										   PretreatmentBaseResources.String_ConfigurationSchemaChanged,
										   null, null));

				if (resolve < ResolutionEnum.AutomaticallyResolvable)
				{
					resolve = ResolutionEnum.AutomaticallyResolvable;
				}
			}

			return resolve;
		}

		public List<BOValidationError> Validate()
		{
			return m_pretreatmentConfiguration.PretreatmentBOAccess.IsPretreatmentConsistent(this);
		}

		public string Serialize()
		{
			return m_pretreatmentConfiguration.PretreatmentBOAccess.Serialize(this);
		}

		public void Deserialize(string xml)
		{
			m_pretreatmentConfiguration.PretreatmentBOAccess.Deserialize(this, xml);
		}

		/// <summary>
		/// Factory-Methode 
		/// </summary>
		protected virtual PretreatmentInstrBaseType OnCreateInstruction(
													Type t,
													PretreatmentBaseType root,
													DataType type)
		{
			// Derived classes must override both factories for every step type they support.
			// Unknown types throw here.
			throw new ArgumentException("Unsupported pretreatment instruction type (" + t.Name + ")",
										"t");
		}

		/// <summary>
		/// Factory-Methode 
		/// </summary>
		protected virtual PretreatmentInstrBaseType OnCreateInstruction(
														Type t,
														PretreatmentBaseType root,
														PretreatmentInstrBaseType lower,
														PretreatmentInstrBaseType upper,
														PretreatmentInstrBaseType fullDefault,
														PretreatmentInstrBaseType defaultData)
		{
			throw new ArgumentException("Unsupported pretreatment instruction type (" + t.Name + ")",
										"t");
		}

		private PretreatmentInstrBaseType CreateEntry(
										Type instructionType)
		{
			// When copying infrastructure pretreat BO we not have any parent/child relationship 
			// => We need to create a dedicated instance without any connection to the other limit/default BOs
			if (ContainsInfrastructureData)
			{
				return OnCreateInstruction(instructionType, Root, this.TypeOfData);
			}

			// Limit and default steps come from the first step of the same type in the matching
			// limit or default program. A detached one is created when that program has none.
			PretreatmentInstrBaseType lower = LowerLimit.GetFirstInstruction(instructionType) ??
				OnCreateInstruction(instructionType, Root, DataType.LowerLimit);

			PretreatmentInstrBaseType upper = UpperLimit.GetFirstInstruction(instructionType) ??
				OnCreateInstruction(instructionType, Root, DataType.UpperLimit);

			PretreatmentInstrBaseType full = FullDefault.GetFirstInstruction(instructionType) ??
				OnCreateInstruction(instructionType, Root, DataType.FullDefault);

			// The full default step is passed both as fullDefault and as defaultData.
			return OnCreateInstruction(instructionType, Root, lower, upper, full, full);
		}

		protected virtual Type OnGetPretreatmentInstructionTypeFromSeralizer(Type serializerInstructionType)
		{
			throw new ArgumentException("Unsupported Serializer pretreat instr. object type (" +
									serializerInstructionType.Name + ")", "serializerInstructionType");
		}

		private PretreatmentInstrBaseType InstrFromSerializer(Type serializerInstrType, int index)
		{
			// The index argument is ignored. Creation depends only on the mapped step type.
			return CreateEntry(OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstrType));
		}
		private Type InstrTypeFromSerializer(Type serializerInstrType)
		{
			return OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstrType);
		}

		private PretreatmentInstrBaseType InstrFromBO(Type instrType, int index)
		{
			return CreateEntry(instrType);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			// copy specific objects:
			Serializer.PretreatmentBaseType o = (Serializer.PretreatmentBaseType)serObj;
			o.ModuleType = ToSerString(ModuleType);
			// Always written empty. The value read back is ignored in OnCopyFromSerializer.
			o.ModuleOptions = string.Empty; // remains empty as not used in Pretreatment BO
			o.PretreatmentInstruction = ListHelper.CopyToSerializer<PretreatmentInstrBaseType, Serializer.PretreatmentInstrBaseType>(m_programInstructions.InnerList, true);

			o.ConfigurationXml = ToSerString(m_configurationXml);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// copy specific objects:
			Serializer.PretreatmentBaseType o = (Serializer.PretreatmentBaseType)serObj;

			// not necessary to copy ModuleOptions as it is always handled empty

			// first copy config before we copy the instructions
			m_configurationXml = FromSerString(o.ConfigurationXml);

			// Note: When copying the infrastructure pretreatment the Infrastructure has an empty configuration
			// = Module Type and Advanced Options are empty
			// For our infrastructure pretreatment we want to set real config data
			if (ContainsInfrastructureData)
			{
				ModuleType = Configuration.ModuleType;
			}
			else
			{
				ModuleType = FromSerString(o.ModuleType);
			}

			// Steps are recreated through the type mapping, so a serializer type without a mapping
			// throws.
			ListHelper.CopyFromSerializer(m_programInstructions.InnerList,
										  o.PretreatmentInstruction,
										  new CreateBODelegate<PretreatmentInstrBaseType>(InstrFromSerializer),
										  new GetBOTypeDelegate(InstrTypeFromSerializer));
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// copy specific objects:
			PretreatmentBaseType o = (PretreatmentBaseType)src;
			this.ModuleType = o.ModuleType;
			ListHelper.CopyFrom(m_programInstructions.InnerList, o.PretreatmentInstruction, new CreateBODelegate<PretreatmentInstrBaseType>(InstrFromBO));
			// The config XML is copied last, after the base data, the module type and the steps.
			this.m_configurationXml = o.m_configurationXml;
		}
		/// <summary>
		/// Creates a copy of an instruction as required for pretreatment editor (all lower/upper etc.)
		/// </summary>
		public PretreatmentInstrBaseType CreateInstruction(Type instructionType)
		{
			PretreatmentInstrBaseType instr = CreateEntry(instructionType);
			// The new step takes its values from the first full default step of the same type. Its
			// fresh GUID keeps it apart from the template.
			instr.CopyFrom(this.FullDefault.GetFirstInstruction(instructionType));			// customer instruction defaults from config defaults
			instr.ObjectID = Guid.NewGuid().ToString();						// get new GUID for keeping track
			return instr;
		}

		public PretreatmentInstrBaseType CreateInstruction(PretreatmentInstrBaseType source)
		{
			PretreatmentInstrBaseType instr = CreateEntry(source.GetType());
			instr.CopyFrom(source);
			// The copy takes a new GUID so it is never taken for its source.
			instr.ObjectID = Guid.NewGuid().ToString();
			return instr;
		}

		/// <summary>
		/// Returns the first instance found of the provided type or null
		/// if no instance is found
		/// </summary>
		/// <param name="type">Type to search</param>
		/// <returns>Pretreatment instruction or null if none found</returns>
		protected PretreatmentInstrBaseType GetFirstInstruction(Type type)
		{
			// Types are compared exactly, so a subclass does not match its base type.
			foreach (PretreatmentInstrBaseType iter in PretreatmentInstruction)
				if (iter.GetType() == type)
					return iter;
			return null;
		}

		[Obsolete("Remove after BL got moved here")]
		internal PretreatmentInstrBaseType GetFirstPretreatmentInstrClone(Type type)
		{
			PretreatmentInstrBaseType instr = GetFirstInstruction(type);
			if (instr == null)
				return null;
			else
				return CreateInstruction(instr);
		}

		public PretreatmentBaseType CreateTemporaryClone()
		{
			return (PretreatmentBaseType)m_pretreatmentConfiguration.CreateTemporaryPretreatmentClone();
		}

		IPretreatment IPretreatment.CreateTemporaryClone()
		{
			return (IPretreatment)CreateTemporaryClone();
		}

		#region Default, Limits, Configuration
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PretreatmentBaseType Default
		{
			get { return (PretreatmentBaseType)base.Default; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PretreatmentBaseType UpperLimit
		{
			get { return (PretreatmentBaseType)base.UpperLimit; }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		new public PretreatmentBaseType LowerLimit
		{
			get { return (PretreatmentBaseType)base.LowerLimit; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PretreatmentBaseType FullDefault
		{
			get { return (PretreatmentBaseType)base.FullDefault; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public LCConfigBaseType Configuration
		{
			get { return (LCConfigBaseType)m_pretreatmentConfiguration.Configuration; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		protected IPretreatmentConfiguration PretreatmentConfiguration
		{
			get { return m_pretreatmentConfiguration; }
		}

		ILCConfiguration IPretreatment.Configuration
		{
			get { return Configuration; }
		}

		IPretreatment IPretreatment.Default
		{
			get { return Default; }
		}

		IPretreatment IPretreatment.LowerLimit
		{
			get { return LowerLimit; }
		}

		IPretreatment IPretreatment.UpperLimit
		{
			get { return UpperLimit; }
		}

		public ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			return base.IsConsistentWithConfig(inconsistencies);
		}

		#endregion

		public string GetConfigurationXml()
		{
			return m_configurationXml;
		}

		internal void SetConfigurationXml(string configXml)
		{
			m_configurationXml = configXml;
		}
	}
}
