/*
 * Holds one LC pretreatment program inside a device-specific configuration container and
 * validates, repairs, serializes and audits it. Validation first runs a plausibility pass that
 * flags instructions whose type has no function mapping, then a limit pass against the program's
 * own limits, and it attaches each error to its failing object. MakePretreatmentConsistent builds
 * on that check by removing unmapped instructions and resetting failing properties to defaults.
 * The constructor calls two derived hooks.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
	public abstract class LCPretreatmentBaseBO<T, TConfig>
		: DriverReportableBaseBO<T>, IGenericLCPretreatmentBO, ITemporaryPretreatmentBOAccess
		where T : PretreatmentBaseType
		where TConfig : LCConfigBaseType
	{
		/// <summary>
		/// Per-validation record of instructions that have already been reported; a new context is
		/// made for every IsPretreatmentConsistent call.
		/// </summary>
		private class ValidationContext : IValidationContext
		{
			private readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();
			public void MarkForExclusion(IBusinessObject obj)
			{
				if (!m_exclusionList.Contains(obj))
				{
					m_exclusionList.Add(obj);
				}
			}
			public bool IsMarkedForExclusion(IBusinessObject obj)
			{
				return m_exclusionList.Contains(obj);
			}
		}

		#region construction

		protected LCPretreatmentBaseBO(TConfig config)
		{
			// As a static field in a generic class, the cache exists once per closed type pair,
			// and only the first instance of that pair calls GetXmlResourceManager. The call is
			// virtual, so the derived override runs before the derived constructor body does.
			if (LCPretreatmentBaseBO<T, TConfig>.m_xmlResourceManager == null)
			{
				LCPretreatmentBaseBO<T, TConfig>.m_xmlResourceManager = GetXmlResourceManager();
			}
			// The derived class builds the container from the config, and the container is then
			// initialized through its initialization interface; a container without that interface
			// fails the cast with InvalidCastException.
			m_pretreatmentConfiguration = CreatePretreatmentConfiguration(config);
			((IPretreatmentConfigurationInitialization)m_pretreatmentConfiguration).Initialize();
		}

		#endregion

		#region attributes, operations

		public T Pretreatment
		{
			// Read through the container on each access, so this is whatever program the container
			// currently holds.
			get { return (T)m_pretreatmentConfiguration.Pretreatment; }
		}

		public void DeserializeCurrentPretreatment(string xml)
		{
			// Old errors are cleared, then the XML is deserialized into the existing object in
			// place rather than replacing it.
			T pretreatment = Pretreatment;
			pretreatment.ClearErrors();
			Deserialize(Pretreatment, xml);
		}

		public string SerializeCurrentPretreatment()
		{
			return Serialize(Pretreatment);
		}

		public string SerializeDefaultPretreatment()
		{
			// Serializes the current program's Default object, not the current program.
			return Serialize((T)Pretreatment.Default);
		}

		protected BOValidationError CreatePlausibilityError(string spName, double[] values, string errText, object errObj, object rootObj)
		{
			return new BOValidationError(spName, spName, values, errText, errObj, rootObj);
		}

		/// <summary>
		/// Check for enum value validity and create BOValidationError in case it's invalid.
		/// </summary>
		/// <param name="spName">Sample Property name.</param>
		/// <param name="propPath">sub property path relative to corresponding sample property e.g. for '...Special.Actuation.Speed' it would be 'Actuation.Speed'</param>
		/// <param name="errObj">owner object of property with the invalid value</param>
		/// <param name="rootObj">root object of errObj</param>
		/// <param name="value">value to check</param>
		/// <returns>BOValidationError with info about property with invalid value. Note, BOValidationErrors must be stored in a seperate "error" set within the root's object DataErrorInfo</returns>
		/// <remarks>The returned BOValidationError has to be added to error list. This method only intends to unify code for enum validity checks! </remarks>
		protected BOValidationError CreateInvalidEnumPlausibilityError(string spName, string propPath, object errObj, object rootObj, Enum value)
		{
			String subpropName;
			String enumDataType;
			Boolean dummy;
			// The inherited lookup turns the sub-property path and enum value into the displayed
			// property name and enum type name for the message; its third output is not used.
			GetReportPropertyAttributes(propPath, value, String.Empty,
				out subpropName, out enumDataType, out dummy);
			return this.CreatePlausibilityError(spName, null,
				String.Format(Resources.PretreatmentBaseResources.Error_Invalid_Enum_Value,
				  subpropName, enumDataType), errObj, rootObj);
		}

		protected virtual void OnMakePlausible()
		{
			// Only the container's current program is cleaned here; an override that skips the
			// base call leaves its unmapped instructions in place.
			RemoveUnmappedInstructions(Pretreatment);
		}

		private static void RemoveUnmappedInstructions(T pretreatment)
		{
			// Iterates over a copy because removing from the live list inside its own foreach
			// would throw. Only an exact runtime type match counts, so a subclass of a mapped type
			// is removed; for example, instructions A, B, A with a mapping only for A leave A, A.
			List<PretreatmentInstrBaseType> instructionsCopy = new List<PretreatmentInstrBaseType>(pretreatment.PretreatmentInstruction);
			foreach (PretreatmentInstrBaseType instruction in instructionsCopy)
			{
				List<PretreatmentFunctionMapping> mapping = pretreatment.GetFunctionMappings();
				Boolean found = false;
				foreach (PretreatmentFunctionMapping fm in mapping)
				{
					if (fm.FunctionType == instruction.GetType())
					{
						found = true;
						break;
					}
				}
				if (!found)
					pretreatment.PretreatmentInstruction.Remove(instruction);
			}
		}

		#endregion

		#region operations for ILCPretreatmentBO

		/// <summary>
		/// First runs OnMakePlausible and removes the given program's unmapped instructions, then
		/// checks again. Each failing property on the program is reset to the same property of the
		/// object's full default, or failing that its plain default. Throws if errors are still left
		/// after this. Does nothing when the first check finds no errors.
		/// </summary>
		public void MakePretreatmentConsistent(T pretreatment)
		{
			List<BOValidationError> errors = IsPretreatmentConsistent(pretreatment);
			if (errors.Count > 0)
			{
				// OnMakePlausible works on the container's program, which need not be the
				// argument, so unmapped instructions are then also removed from the argument
				// itself.
				OnMakePlausible();
				RemoveUnmappedInstructions(pretreatment);

				errors = IsPretreatmentConsistent(pretreatment);
				Boolean changed = false;
				foreach (BOValidationError error in errors)
				{
					if (error.RootObj == pretreatment)
					{
						object defaultObj = null;

						// A full default wins over a plain default; a failing object with neither
						// keeps its value and its error.
						if (error.Obj is IBusinessObjectWithFullDefault)
						{
							defaultObj = ((IBusinessObjectWithFullDefault)error.Obj).FullDefault;
						}
						else if (error.Obj is IBusinessObjectWithDefault)
						{
							defaultObj = ((IBusinessObjectWithDefault)error.Obj).Default;
						}

						if (defaultObj != null)
						{
							// Copies only the failing property, named by error.Name, from the
							// default object onto the failing object.
							PropertyInfo pi = ReflectionHelper.FindInstanceProperty(error.Obj.GetType(), error.Name);
							object defaultValue = pi.GetValue(defaultObj, null);
							pi.SetValue(error.Obj, defaultValue, null);
							changed = true;
						}
					}
				}
				if (changed)
				{
					errors = IsPretreatmentConsistent(pretreatment);
				}
				if (errors.Count > 0)
				{
					// Any error left after the repairs throws a plain Exception; the argument
					// keeps the repairs already made and its freshly attached errors.
					throw new Exception("MakePretreatmentConsistent failed!");
				}
			}
		}

		private List<BOValidationError> DoLimitCheck(IValidationContext context, T pretreatment)
		{
			// Validates the program against its own LowerLimit and UpperLimit, then replaces each
			// error text with the derived class's wording.
			List<BOValidationError> limitErrors = BOValidation.DoValidation(context, pretreatment, pretreatment.LowerLimit, pretreatment.UpperLimit);
			foreach (BOValidationError error in limitErrors)
			{
				error.Text = GetLimitErrorText(error);
			}
			return limitErrors;
		}

		private List<BOValidationError> DoPlausibilityCheck(IValidationContext context, T pretreatment)
		{
			List<BOValidationError> errors = new List<BOValidationError>();
			DoPlausibilityCheck(context, errors, pretreatment);
			return errors;
		}

		public List<BOValidationError> IsPretreatmentConsistent(T pretreatment)
		{
			// Plausibility runs first and its context is then handed to the limit check, so
			// instructions excluded in the first pass are already marked when the limit pass
			// starts. Limit errors come first in the returned list.
			IValidationContext context = new ValidationContext();
			List<BOValidationError> plausibilityErrors = DoPlausibilityCheck(context, pretreatment);
			List<BOValidationError> limitErrors = DoLimitCheck(context, pretreatment);
			List<BOValidationError> result = new List<BOValidationError>();
			result.AddRange(limitErrors);
			result.AddRange(plausibilityErrors);

			// Clearing after both checks and before reattaching means the object shows only this
			// run's errors, and an empty result leaves it with none.
			pretreatment.ClearErrors();

			foreach (BOValidationError error in result)
			{
				// Every error must be rooted in the checked program; otherwise a plain Exception
				// is thrown partway through, with some errors already attached.
				if (error.RootObj != pretreatment)
					throw new Exception("Error in validation code");
				// Errors on objects without IDataErrorInfoSet are still returned but are not
				// attached to any object.
				IDataErrorInfoSet eis = error.Obj as IDataErrorInfoSet;
				if (eis != null)
				{
					eis.SetDataPropertyError(error.Name, error.Text);
				}
			}
			return result;
		}

		protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, T pretreatment)
		{
			for (int i = 0; i < pretreatment.PretreatmentInstruction.Count; i++)
			{
				// Positions are passed 1-based, so the first instruction gets 1.
				DoPlausibilityCheck(context, errors, pretreatment.PretreatmentInstruction[i], i + 1);
			}
		}

		protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, PretreatmentInstrBaseType ptEntry, int idx)
		{
			// An excluded entry is skipped, so an instruction gets at most one unmapped-type error
			// per context.
			if (context.IsMarkedForExclusion(ptEntry))
				return;

			List<PretreatmentFunctionMapping> mapping = ptEntry.Root.GetFunctionMappings();
			Boolean found = false;
			foreach (PretreatmentFunctionMapping fm in mapping)
			{
				if (fm.FunctionType == ptEntry.GetType())
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				errors.Add(new BOValidationError("Function", "Property_PretreatmentInstruction_Function", null,
				  "@@TTEntry is not valid in this method context", ptEntry, ptEntry.Root));
				context.MarkForExclusion(ptEntry);
			}
		}

		#endregion

		#region operations

		public IAuditTrail CreateAuditTrail(IGenericLCPretreatmentBO oldPretreatmentBO,
			IGenericLCPretreatmentBO newPretreatmentBO)
		{
			// Both BOs must be this closed generic type or derive from it, or the casts throw
			// InvalidCastException.
			ResourceMapper oldMapper = ((LCPretreatmentBaseBO<T, TConfig>)oldPretreatmentBO).ResourceMapper;
			ResourceMapper newMapper = ((LCPretreatmentBaseBO<T, TConfig>)newPretreatmentBO).ResourceMapper;

			// Each difference between the old and new programs gets its text from the derived
			// class, using both mappers.
			List<AuditTrailEntryType> auditTrailEntries = AuditTrailHelper.CompareObjects(oldPretreatmentBO.Pretreatment, newPretreatmentBO.Pretreatment);
			foreach (AuditTrailEntryType typeEntry in auditTrailEntries)
			{
				typeEntry.AuditTrailText = GetPretreatmentAuditTrailText(typeEntry, oldMapper, newMapper);
			}
			// Walks backward so RemoveAt does not shift entries still to be visited; for example,
			// texts "x", empty, "y" drop the middle entry and keep two.
			for (int i = auditTrailEntries.Count - 1; i >= 0; i--)
			{
				if (String.IsNullOrEmpty(auditTrailEntries[i].AuditTrailText))
					auditTrailEntries.RemoveAt(i);
			}
			return new AuditTrail(auditTrailEntries);
		}

		#endregion

		#region IGenericReportableBO

		public override void GetReportModuleAttributes(out string moduleDisplayName, out String moduleType)
		{
			moduleDisplayName = this.m_pretreatmentConfiguration.Configuration.DisplayName;
			moduleType = this.m_pretreatmentConfiguration.Configuration.ModuleDisplayType;
		}
		#endregion

		#region IGenericLCPretreatmentBO

		IPretreatment IGenericLCPretreatmentBO.Pretreatment
		{
			get
			{
				return (IPretreatment)Pretreatment;
			}
		}

		List<BOValidationError> IGenericLCPretreatmentBO.IsPretreatmentConsistent(IPretreatment pretreatment)
		{
			// These interface members cast their IPretreatment argument to T, so any other type
			// throws InvalidCastException.
			return IsPretreatmentConsistent((T)pretreatment);
		}

		void IGenericLCPretreatmentBO.MakePretreatmentConsistent(IPretreatment pretreatment)
		{
			MakePretreatmentConsistent((T)pretreatment);
		}

		#endregion

		#region ITemporaryPretreatmentBOAccess

		void ITemporaryPretreatmentBOAccess.MakePretreatmentConsistent(IPretreatment pretreatment)
		{
			MakePretreatmentConsistent((T)pretreatment);
		}

		List<BOValidationError> ITemporaryPretreatmentBOAccess.IsPretreatmentConsistent(IPretreatment pretreatment)
		{
			return IsPretreatmentConsistent((T)pretreatment);
		}

		void ITemporaryPretreatmentBOAccess.Deserialize(IPretreatment target, string xml)
		{
			Deserialize((T)target, xml);
		}

		string ITemporaryPretreatmentBOAccess.Serialize(IPretreatment source)
		{
			return Serialize((T)source);
		}

		ResourceManager ITemporaryPretreatmentBOAccess.XmlResourceManager
		{
			get { return m_xmlResourceManager; }
		}


		#endregion

		#region private members

		private static ResourceManager m_xmlResourceManager = null;

		private readonly IPretreatmentConfiguration m_pretreatmentConfiguration = null;

		/// <summary>Create configuration container for Pretreatment.</summary>
		/// <param name="config">deviceconfiguration, which mainly influences AT's + PT's + LimitSpecifications.</param>
		/// <returns>device specific pretreatment configuration container.</returns>
		/// <remarks>use of this configuration container makes it easy to keep PtInstructions and limits consistent with each other.</remarks>
		protected abstract IPretreatmentConfiguration CreatePretreatmentConfiguration(TConfig config);

		/// <summary>Create XmlResourceManager.</summary>
		/// <returns>device specific method XML resource manager.</returns>
		protected abstract ResourceManager GetXmlResourceManager();

		/// <summary>Get module specific resource string</summary>
		/// <param name="resourceName">resource tag name</param>
		/// <returns>text string as specified in resource</returns>
		public abstract String GetResourceString(String resourceName);

		protected abstract String GetLimitErrorText(BOValidationError error);

		protected abstract String GetPretreatmentAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper);

		protected abstract ResourceMapper ResourceMapper { get; }

		#endregion
	}
}
