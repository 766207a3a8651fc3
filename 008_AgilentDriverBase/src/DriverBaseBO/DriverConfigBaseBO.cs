/*
 * Base for configuration business objects. A configuration capability created by the subclass
 * holds the configuration, which this class exposes, serializes, validates and compares.
 * Validation runs the configuration's own consistency check, clears the old errors and then puts
 * each new error back on the object that raised it. Audit trails compare the old and new
 * configurations, render each change through resource mappers and drop entries that produce no
 * text.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class DriverConfigBaseBO<TConfig> : DriverReportableBaseBO<TConfig>, IGenericConfigBO, ITemporaryConfigBOAccess where TConfig : ConfigBaseType
	{
		/// <summary>
		/// Static fields of a generic class exist once per constructed type, so each TConfig shares
		/// one manager, loaded by its first instance.
		/// </summary>
		private static ResourceManager m_xmlResourceManager = null;
		private readonly IConfigurationCapability m_configurationCapability;

		protected DriverConfigBaseBO(IServiceProvider serviceProvider, IBOService service, String moduleType)
		{
			if (m_xmlResourceManager == null)
			{
				m_xmlResourceManager = GetXmlResourceManager();
			}
			// The capability is created and then initialized. Config reads the capability's
			// Configuration, so it is usable only after this constructor finishes.
			m_configurationCapability = CreateConfigurationCapability(serviceProvider, service, moduleType);
			((IConfigurationCapabilityInitialization)m_configurationCapability).Initialize();
		}

		protected abstract IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceProvider, IBOService service, string moduleType);

		public TConfig Config
		{
			get { return (TConfig)m_configurationCapability.Configuration; }
		}

		public virtual bool IsConfigConsistent()
		{
			// True when the check yields no errors. As a side effect, the error state on the
			// configuration's objects is refreshed.
			return IsConfigConsistent(Config).Count == 0 ? true : false;
		}

		List<BOValidationError> IGenericConfigBO.IsConfigConsistent(IConfiguration config)
		{
			return IsConfigConsistent(config);
		}

		private static List<BOValidationError> IsConfigConsistent(IConfiguration config)
		{
			List<BOValidationError> errors = new List<BOValidationError>();
			IValidationContext context = new ValidationContext();
			TConfig cfg = (TConfig)config;
			cfg.CheckConfigConsistency(context, errors);
			// Old errors are cleared before the new ones are applied, so no stale errors remain.
			config.ClearErrors();

			foreach (BOValidationError err in errors)
			{
				// Every error must be rooted at the configuration being checked, otherwise an
				// exception is raised.
				if (err.RootObj != config)
				{
					throw new Exception("Error in validation code (probably plausibility checks)");
				}
				// Objects without IDataErrorInfoSet get no per-property error, but the error is
				// still returned.
				IDataErrorInfoSet dataErrorInfoSet = err.Obj as IDataErrorInfoSet;
				if (dataErrorInfoSet != null)
				{
					dataErrorInfoSet.SetDataPropertyError(err.Name, err.Text);
				}
			}
			return errors;
		}

		public void DeserializeCurrentConfig(string xml)
		{
			Deserialize(Config, xml);
		}

		public string SerializeCurrentConfig()
		{
			return Serialize(Config);
		}

		protected abstract ResourceManager GetXmlResourceManager();

		public abstract string GetResourceString(string resourceName);

		protected abstract ResourceMapper ResourceMapper { get; }

		/// <summary>
		/// An enum is replaced by the mapper's value for it, and any other value passes through
		/// unchanged.
		/// </summary>
		private static object MapEnum(object value, ResourceMapper mapper)
		{
			if (value is Enum)
			{
				return mapper.GetEnumValue((Enum)value);
			}

			return value;
		}

		/// <summary>
		/// Added entries use the new mapper and Deleted entries use the old one. For Changed, the
		/// name comes from the new mapper and each value from its own side's mapper. Any other
		/// operation yields "" and is later removed.
		/// </summary>
		protected virtual string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
		{
			string text = "";
			switch (entry.Operation)
			{
				case OperationEnum.Added:
					string new_parameterName = newMapper.GetPropertyName(entry.ID);
					object new_value = MapEnum(entry.NewObject, newMapper);
					text = string.Format(MethodBaseResources.AuditTrail_AddedMethodParameter, new_parameterName, new_value, entry.NewUnit);
					break;
				case OperationEnum.Changed:
					object old_value = MapEnum(entry.OldObject, oldMapper);
					string chg_parameterName = newMapper.GetPropertyName(entry.ID);
					object chg_value = MapEnum(entry.NewObject, newMapper);
					text = string.Format(MethodBaseResources.AuditTrail_ChangedMethodParameter, chg_parameterName,
						old_value, chg_value, entry.OldUnit, entry.NewUnit);
					break;
				case OperationEnum.Deleted:
					string old_parameterName = oldMapper.GetPropertyName(entry.ID);
					object deleted_value = MapEnum(entry.OldObject, oldMapper);
					text = string.Format(MethodBaseResources.AuditTrail_DeletedMethodParameter, old_parameterName, deleted_value, entry.OldUnit);
					break;
			}
			return text;
		}

		public IAuditTrail CreateAuditTrail(IGenericConfigBO oldConfigBO, IGenericConfigBO newConfigBO)
		{
			// Both BOs must be DriverConfigBaseBO of the same TConfig, otherwise the cast throws.
			ResourceMapper oldMapper = ((DriverConfigBaseBO<TConfig>)oldConfigBO).ResourceMapper;
			ResourceMapper newMapper = ((DriverConfigBaseBO<TConfig>)newConfigBO).ResourceMapper;
			List<AuditTrailEntryType> trailList = AuditTrailHelper.CompareObjects((IBusinessObject)oldConfigBO.Config, (IBusinessObject)newConfigBO.Config);
			foreach (AuditTrailEntryType entry in trailList)
			{
				entry.AuditTrailText = GetConfigAuditTrailText(entry, oldMapper, newMapper);
			}
			// Walks backwards so that RemoveAt does not shift entries not yet visited.
			for (int i = trailList.Count - 1; i >= 0; i--)
			{
				if (string.IsNullOrEmpty( trailList[i].AuditTrailText))
				{
					trailList.RemoveAt(i);
				}
			}
			return new AuditTrail(trailList);
		}

		public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
		{
			moduleDisplayName = Config.DisplayName;
			moduleType = Config.ModuleDisplayType;
		}

		#region IGenericConfigBO Members

		IConfiguration IGenericConfigBO.Config
		{
			get { return Config; }
		}

		#endregion

		#region ITemporaryConfigBOAccess Members

		/// <summary>
		/// These members work on a configuration supplied by the caller rather than the current
		/// Config.
		/// </summary>
		void ITemporaryConfigBOAccess.Deserialize(IConfiguration target, string xml)
		{
			Deserialize((TConfig)target, xml);
		}

		string ITemporaryConfigBOAccess.Serialize(IConfiguration source)
		{
			return Serialize((TConfig)source);
		}

		List<BOValidationError> ITemporaryConfigBOAccess.Validate(IConfiguration config)
		{
			return IsConfigConsistent(config);
		}

		ResourceManager ITemporaryConfigBOAccess.XmlResourceManager
		{
			get { return m_xmlResourceManager; }
		}

		#endregion
	}
}
