using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
	/// <summary>
	/// Emulation data
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public abstract class GenericEmulationModelBase : ModelParameterBase, IGenericEmulationModel
	{
		private readonly MethodPumpDescriptionBase m_targetPump;
		private readonly MethodSamplerDescriptionBase m_targetSampler;
		private double m_delayVolume;
		private string m_delayVolumeFormatString;
		private string m_delayVolumeInputMask;
		private string m_delayVolumeUnit;

		/// <summary>
		/// Creating a child class of MethodPumpDescriptionBase
		/// </summary>
		/// <param name="root">root node</param>
		/// <param name="lower">lower limit object</param>
		/// <param name="upper">upper limit object</param>
		/// <param name="fullDefault">full default object</param>
		/// <param name="defaultValue">default object</param>
		protected abstract MethodPumpDescriptionBase CreateMethodPumpDescription(
			LCMethodBaseType root, 
			MethodPumpDescriptionBase lower,
			MethodPumpDescriptionBase upper,
			MethodPumpDescriptionBase fullDefault,
			MethodPumpDescriptionBase defaultValue);

		/// <summary>
		/// Creating a child class of MethodSamplerDescription
		/// </summary>
		/// <param name="root">root node</param>
		/// <param name="lower">lower limit object</param>
		/// <param name="upper">upper limit object</param>
		/// <param name="fullDefault">full default object</param>
		/// <param name="defaultValue">default object</param>
		protected abstract MethodSamplerDescriptionBase CreateMethodSamplerDescription(
			LCMethodBaseType root,
			MethodSamplerDescriptionBase lower,
			MethodSamplerDescriptionBase upper,
			MethodSamplerDescriptionBase fullDefault,
			MethodSamplerDescriptionBase defaultValue);

		/// <summary>
		/// Creating a child class of MethodPumpDescriptionBase
		/// </summary>
		/// <param name="root">root node of that object</param>
		/// <param name="type">type of the object (method, exp state, logged info etc)</param>
		/// <returns>MethodPumpDescription object</returns>
		protected abstract MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root, DataType type);

		/// <summary>
		/// Creating a child class of MethodSamplerDescriptionBase
		/// </summary>
		/// <param name="root">root node of that object</param>
		/// <param name="type">type of the object (method, exp state, logged info etc)</param>
		/// <returns>MethodSamplerDescription object</returns>
		protected abstract MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root, DataType type);

		/// <summary>
		/// Get the ISET1System description data
		/// </summary>
		/// <returns>ISET1 System description</returns>
		protected abstract ISET1SystemDescriptions GetISET1SystemDescriptions();

		/// <summary>
		/// Check if the emulation should be init from the config
		/// </summary>
		/// <returns>True if yes, no if null string or null object found</returns>
		protected abstract bool IsEmulationEnabledByConfig();

		/// <summary>
		/// Get the MixerType from the config
		/// </summary>
		/// <returns>Mixer Type string</returns>
		protected abstract string GetTargetPumpMixer();

		/// <summary>
		/// Get the ModuleType from the config
		/// </summary>
		/// <returns>Module Type string</returns>
		protected abstract string GetTargetPumpModuleType();

		/// <summary>
		/// Get the Sampler exist flag from the config
		/// </summary>
		/// <returns>True if sampler exist</returns>
		protected abstract bool GetTargetSamplerSpecified();

		/// <summary>
		/// Get the Sampler ModuleType from the config
		/// </summary>
		/// <returns>Module Type string</returns>
		protected abstract string GetTargetSamplerModuleType();

		/// <summary>
		/// Get the Syringe size from the config
		/// </summary>
		/// <returns>Syringe size</returns>
		protected abstract double GetTargetSamplerSyringe();

		/// <summary>
		/// Registers both descriptions as nested objects of this parameter. The fields must already
		/// be assigned, which is why each constructor calls this last.
		/// </summary>
		private void Init()
		{
			RegisterNestedObject(m_targetPump);
			RegisterNestedObject(m_targetSampler);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root">root node</param>
		/// <param name="type">type of the object (method, exp state, logged info etc)</param>
		protected GenericEmulationModelBase(LCMethodBaseType root, DataType type) : base(root, type) 
		{
			// These are virtual calls made from the base constructor, so derived-class fields are
			// not yet initialized when the factories run.
			m_targetPump = CreateMethodPumpDescription(root, type);
			m_targetSampler = CreateMethodSamplerDescription(root, type);
			Init();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root">root node</param>
		/// <param name="lower">lower limit object</param>
		/// <param name="upper">upper limit object</param>
		/// <param name="fullDefault">full default object</param>
		/// <param name="defaultValue">default object</param>
		protected GenericEmulationModelBase(
			LCMethodBaseType root, 
			GenericEmulationModelBase lower, 
			GenericEmulationModelBase upper, 
			GenericEmulationModelBase fullDefault, 
			GenericEmulationModelBase defaultValue)
            : base(
			root,
			lower,
			upper,
			fullDefault,
			defaultValue)
		{
			// The lower, upper, fullDefault and defaultValue objects must all be non-null. Their
			// TargetPump and TargetSampler values become the limit and default objects of the new
			// descriptions.
			m_targetPump = CreateMethodPumpDescription(
				root, 
				lower.TargetPump, 
				upper.TargetPump, 
				fullDefault.TargetPump, 
				defaultValue.TargetPump);
			m_targetSampler = CreateMethodSamplerDescription(
				root,
				lower.TargetSampler,
				upper.TargetSampler,
				fullDefault.TargetSampler,
				defaultValue.TargetSampler);
			Init();
		}

		/// <summary>
		/// Indicates the most recent Target Pump Description.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public MethodPumpDescriptionBase TargetPump
		{
			get
			{
				return m_targetPump;
			}
		}

		/// <summary>
		/// Indicates the most recent Target Pump Description.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		IMethodPumpDescription IGenericEmulationModel.TargetPump
		{
			get
			{
				return m_targetPump;
			}
		}

		/// <summary>
		/// Indicates the most recent Target Sampler Descirption
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public MethodSamplerDescriptionBase TargetSampler
		{
			get
			{
				return m_targetSampler;
			}
		}

		/// <summary>
		/// Indicates the most recent Target Sampler Descirption
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		IMethodSamplerDescription IGenericEmulationModel.TargetSampler
		{
			get
			{
				return m_targetSampler;
			}
		}

		/// <summary>
		/// The Delay Volume.
		/// </summary>
		public double DelayVolume
		{
            get
            {
                return m_delayVolume;
            }
            set
            {
                // The notification fires only on an actual change. The comparison is exact
                // floating-point equality, so a value that differs by any amount raises it.
                if (m_delayVolume != value)
                {
                    m_delayVolume = value;
                    OnPropertyChanged("DelayVolume");
                }
            }
		}

		/// <summary>
		/// The Format String.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string DelayVolume_FormatString
		{
            get
            {
                return m_delayVolumeFormatString;
            }
			set
			{
			    // Strings compare by value here, so assigning an equal string raises no
			    // notification. Null to non-null and non-null to null both count as changes.
			    if (m_delayVolumeFormatString != value)
			    {
				    m_delayVolumeFormatString = value;
				    OnPropertyChanged("DelayVolume_FormatString");
			    }
			}
		}
		/// <summary>
		/// The Inputmask.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string DelayVolume_InputMask
		{
            get 
            { 
                return m_delayVolumeInputMask; 
            }
			set
			{
			    if (m_delayVolumeInputMask != value)
			    {
				    m_delayVolumeInputMask = value;
				    OnPropertyChanged("DelayVolume_InputMask");
			    }
			}
		}
		/// <summary>
		/// The Unit.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string DelayVolume_Unit
		{
            get
            {
                return m_delayVolumeUnit;
            }
			set
			{
			    if (m_delayVolumeUnit != value)
			    {
				    m_delayVolumeUnit = value;
				    OnPropertyChanged("DelayVolume_Unit");
			    }
			}
		}

		/// <summary>
		/// Create a new Serializer Object
		/// </summary>
		/// <returns>Serializer Object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.GenericEmulationParameter();
		}

		/// <summary>
		/// Copy the values of the parameters provided in argument 'source' into this object
		/// </summary>
		/// <param name="src">The source of copy.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if the source is not a
			// GenericEmulationModelBase.
			var source = (GenericEmulationModelBase)src;
			TargetPump.CopyFrom(source.TargetPump);
			TargetSampler.CopyFrom(source.TargetSampler);
			// The description lists are checked and extended after the nested copy and before the
			// update calls. UpdateTargetPump and UpdateTargetSampler then work on descriptions
			// that already carry the system's list entries.
			ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), TargetPump, true, false);
			ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), TargetSampler, true, false);
			DelayVolume = source.DelayVolume;
			DelayVolume_FormatString = source.DelayVolume_FormatString;
			DelayVolume_InputMask = source.DelayVolume_InputMask;
			DelayVolume_Unit = source.DelayVolume_Unit;
			// The refresh runs after every copied value is set, so configured system descriptions
			// override the copied pump and sampler data wherever a matching characterization
			// exists.
			UpdateTargetPump();
			UpdateTargetSampler();
		}

		/// <summary>
		/// Copying from a serializer object
		/// </summary>
		/// <param name="serObj">Serializer Object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The serializer object must be a Serializer.GenericEmulationParameter, as produced by
			// CreateSerializerObject.
			var sp = (Serializer.GenericEmulationParameter)serObj;
			BusinessObject.FromSerObject(TargetPump, sp.TargetPump);
			BusinessObject.FromSerObject(TargetSampler, sp.TargetSampler);
			// Same order as OnCopyFrom: first deserialize, then extend the lists, then refresh
			// from the configuration.
			ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), TargetPump, true, false);
			ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), TargetSampler, true, false);
			// Only DelayVolume is read from and written to the serializer object. The format
			// string, input mask and unit are carried over by OnCopyFrom but not by serialization.
			DelayVolume = BusinessObject.FromSerDouble(sp.DelayVolume);
			UpdateTargetPump();
			UpdateTargetSampler();
		}

		/// <summary>
		/// Copying to a serializer object
		/// </summary>
		/// <param name="serObj">Serializer Object</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var sp = (Serializer.GenericEmulationParameter)serObj;
			sp.TargetPump = ToSerObject<Serializer.PumpDescription>(TargetPump);
			sp.TargetSampler = ToSerObject<Serializer.SamplerDescription>(TargetSampler);
			sp.DelayVolume = DelayVolume;
		}

		/// <summary>
		/// Actions performed when LC System Config changes
		/// </summary>
		protected override void OnConfigChange() 
		{
			base.OnConfigChange();
			// UpdateTargetPump has no enable check of its own, so this guard keeps a configuration
			// change from touching the pump while emulation is disabled.
			if (IsEmulationEnabledByConfig())
			{
				UpdateTargetPump();
				UpdateTargetSampler();
			}
		}

		/// <summary>
		/// Refreshes TargetSampler from the latest description for the configured sampler module
		/// type and syringe size. Each missing lookup returns silently and leaves the previous
		/// sampler values in place.
		/// </summary>
		private void UpdateTargetSampler()
		{
			if (IsEmulationEnabledByConfig())
			{
				SamplerDescriptionDictionary targetSamplerDescriptions =
					GetISET1SystemDescriptions().FindLatestTargetSamplerDescriptionDictionary(
					GetTargetSamplerModuleType());

				if (targetSamplerDescriptions == null)
				{
					return;
				}

				SamplerCharacterization samplerCharacterization =
					targetSamplerDescriptions.FindSamplerCharacterization(
						GetTargetSamplerSyringe());

				if (samplerCharacterization == null)
				{
					return;
				}

				TargetSampler.CopyFromDescription(
					targetSamplerDescriptions.DescriptionID,
					samplerCharacterization,
					targetSamplerDescriptions.DefaultParams,
					targetSamplerDescriptions.UpperLimitParams,
					targetSamplerDescriptions.LowerLimitParams);
			}
		}

		/// <summary>
		/// Pump refresh differs from the sampler refresh: it does not check
		/// IsEmulationEnabledByConfig itself, and a missing description dictionary throws instead
		/// of returning. Callers on the copy paths therefore fail when the configured pump module
		/// type has no dictionary.
		/// </summary>
		private void UpdateTargetPump()
		{
			string mixerType = GetTargetPumpMixer();

			PumpDescriptionDictionary targetPumpDescriptions =
				GetISET1SystemDescriptions().FindLatestTargetPumpDescriptionDictionary(GetTargetPumpModuleType());
			
			if (targetPumpDescriptions == null)
			{
				// The message names the module type looked up, so a failing copy or
				// deserialization points at the configuration entry that has no matching
				// dictionary.
				throw new ArgumentException(string.Format("No pump description dictionary available for {0}", 
					GetTargetPumpModuleType()));
			}

			PumpCharacterization characterization =
				targetPumpDescriptions.FindPumpCharacterization("Generic", "",
					mixerType);

			// A dictionary without a "Generic" characterization for the configured mixer leaves
			// TargetPump exactly as it was copied or deserialized.
			if (characterization == null)
			{
				return;
			}

			TargetPump.CopyFromDescriptions(
				targetPumpDescriptions.DescriptionID,
				characterization,
				targetPumpDescriptions.DefaultParams,
				targetPumpDescriptions.UpperLimitParams,
				targetPumpDescriptions.LowerLimitParams);
		}

		/// <summary>
		/// True if the target pump mixer is accessible
		/// </summary>
		/// <returns>True if the config data are plausible</returns>
		public bool IsTargetPumpMixerPlausible()
		{
			string mixerType = GetTargetPumpMixer();

			PumpDescriptionDictionary targetPumpDescriptions =
				GetISET1SystemDescriptions().FindLatestTargetPumpDescriptionDictionary(GetTargetPumpModuleType());

			if (targetPumpDescriptions == null)
			{
				return false;
			}

			PumpCharacterization characterization =
				targetPumpDescriptions.FindPumpCharacterization("Generic", "",
					mixerType);

			if (characterization == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// True if the target sampler is accessible
		/// </summary>
		/// <returns>True if the config data are plausible</returns>
		public bool IsTargetSamplerPlausible()
		{
			// An unspecified sampler counts as not plausible, even though UpdateTargetSampler does
			// not consult this flag.
			if (!GetTargetSamplerSpecified())
			{
				return false;
			}

			SamplerDescriptionDictionary targetSamplerDescriptions =
				GetISET1SystemDescriptions().FindLatestTargetSamplerDescriptionDictionary(GetTargetSamplerModuleType());

			if (targetSamplerDescriptions == null)
			{
				return false;
			}

			// The sampler characterization is chosen by syringe size, so a size with no matching
			// characterization makes the configuration implausible.
			SamplerCharacterization samplerCharacterization =
				targetSamplerDescriptions.FindSamplerCharacterization(GetTargetSamplerSyringe());

			if (samplerCharacterization == null)
			{
				return false;
			}

			return true;
		}
	}
}
