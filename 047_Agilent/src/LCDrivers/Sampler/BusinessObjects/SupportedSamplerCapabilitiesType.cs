/*
 * Holds a sampler's capability description: the device type, a set of feature flags, the tray
 * illumination mode, a list of per-syringe capabilities and a nested mobile-feature object. Values
 * arrive either from another instance through OnCopyFrom or from a serializer object through
 * OnCopyFromSerializer, where the serializer's enums are mapped to the local ones. The flag
 * setters are private and are assigned only in those two copy methods. Each setter raises a change
 * notification only when the value differs, and the OnPropertyChanged override adds notifications
 * for values derived from the stored ones. Device-type groupings and the SyringeCapabilities and
 * IsParkSupported lookups are computed on demand from the stored state.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	using System;
	using System.ComponentModel;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;

    public sealed class SupportedSamplerCapabilitiesType : DeviceCapabilitiesPart, ISupportedSamplerCapabilities 
	{
		/// <summary>
		/// Drives IsAls, IsHipAls, IsHipAlsNotDualLoop, IsDualLoop and WellplatesSupported; until a
		/// copy sets it, it holds the enum's zero value.
		/// </summary>
		SamplerDeviceTypeEnum m_samplerDeviceType;
		bool m_isExternalContactsBoardSupported;
		bool m_isThermostatSupported;
		bool m_isLoopCapillarySupported;
		bool m_isRinseValveSupported;
		bool m_isDrawPositionDetectionSupported;
		bool m_isSampleFlushOutFactoreSupported;
		bool m_isValveToBypassAfterInjectionSupported;
		bool m_isCompleteLoopFillingSupported;
		bool m_isPlugModeSupported;
		bool m_isWorkingLoopSupported;
		bool m_isExternalTraySupported;
		bool m_isSyringeTagPresentQuerySupported;
		bool m_isFlexCubeExtensionSupported;
		bool m_isInjectionValvePositionSelectionAfterPowerOnSupported;
		TrayIlluminationSupportEnum m_trayIlluminationSupport;
		/// <summary>
		/// The public SupportedSyringe hands out this wrapper's inner BindingList, while the
		/// interface returns the wrapper typed as ISupportedSyringe, so both views see the same
		/// entries.
		/// </summary>
		private readonly BindingListWithReadOnlyInterface<SupportedSyringeType, ISupportedSyringe> m_supportedSyringe = new BindingListWithReadOnlyInterface<SupportedSyringeType, ISupportedSyringe>();
		/// <summary>
		/// Created once in the constructor and never replaced; copies write into it through
		/// CopyFrom and FromSerObject.
		/// </summary>
		private readonly SupportedMobileFeatures m_supportedMobileFeatures;

		public SupportedSamplerCapabilitiesType (SamplerDeviceCapabilities root)
			: base(root)
		{
			// The nested object gets the same root as this one, so both belong to the same
			// capabilities tree.
			m_supportedMobileFeatures = new SupportedMobileFeatures(root);

			// The syringe list is already set by its field initialiser here, so both nested
			// members can be registered with the base class right after the mobile features are
			// created.
			RegisterNestedObjectList(m_supportedSyringe);
			RegisterNestedObject(m_supportedMobileFeatures);
		}

		/// <summary>
		/// Always and SerialNumberDependent map by name; every other serializer value becomes
		/// Never.
		/// </summary>
		private static TrayIlluminationSupportEnum MapTrayIlluminationSupport(Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always:
					return TrayIlluminationSupportEnum.Always;
				case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent:
					return TrayIlluminationSupportEnum.SerialNumberDependent;
				default:
					return TrayIlluminationSupportEnum.Never;
			}
		}

		/// <summary>
		/// Reverse of MapTrayIlluminationSupport with the same fallback: any value other than
		/// Always or SerialNumberDependent yields the serializer's Never.
		/// </summary>
		private static Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum Map(TrayIlluminationSupportEnum src)
		{
			switch (src)
			{
				case TrayIlluminationSupportEnum.Always:
					return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always;
				case TrayIlluminationSupportEnum.SerialNumberDependent:
					return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent;
				default:
					return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Never;
			}
		}

		/// <summary>
		/// The four named serializer device types map one to one; anything else, including the
		/// serializer's Als, falls through to Als.
		/// </summary>
		private static SamplerDeviceTypeEnum MapDeviceType(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls:
					return SamplerDeviceTypeEnum.MicroAls;
				case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls:
					return SamplerDeviceTypeEnum.HipAls;
				case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls:
					return SamplerDeviceTypeEnum.MicroHipAls;
				case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls:
					return SamplerDeviceTypeEnum.DualLoopHipAls;
				default:
					return SamplerDeviceTypeEnum.Als;
			}
		}

		/// <summary>
		/// Reverse mapping with the same shape: the four named types map by name and every other
		/// local value yields the serializer's Als.
		/// </summary>
		private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum MapDeviceType(SamplerDeviceTypeEnum src)
		{
			switch (src)
			{
				case SamplerDeviceTypeEnum.MicroAls:
					return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls;
				case SamplerDeviceTypeEnum.HipAls:
					return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls;
				case SamplerDeviceTypeEnum.MicroHipAls:
					return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls;
				case SamplerDeviceTypeEnum.DualLoopHipAls:
					return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls;
				default:
					return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.Als;
			}
		}

		public bool IsInjectionValvePositionSelectionAfterPowerOnSupported
		{
			get
			{
				return m_isInjectionValvePositionSelectionAfterPowerOnSupported;
			}
			// This setter and those of the other flags are private, so within this class only
			// OnCopyFrom and OnCopyFromSerializer change them.
			private set
			{
				if (m_isInjectionValvePositionSelectionAfterPowerOnSupported != value)
				{
					m_isInjectionValvePositionSelectionAfterPowerOnSupported = value;
					OnPropertyChanged("IsInjectionValvePositionSelectionAfterPowerOnSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public SamplerDeviceTypeEnum SamplerDeviceType
		{
			get
			{
				return m_samplerDeviceType;
			}
			// Assigning a new device type also triggers a WellplatesSupported notification through
			// the OnPropertyChanged override.
			private set
			{
				if (m_samplerDeviceType != value)
				{
					m_samplerDeviceType = value;
					OnPropertyChanged("SamplerDeviceType");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsExternalContactsBoardSupported
		{
			get
			{
				return m_isExternalContactsBoardSupported;
			}
			private set
			{
				if (m_isExternalContactsBoardSupported != value)
				{
					m_isExternalContactsBoardSupported = value;
					OnPropertyChanged("IsExternalContactsBoardSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsThermostatSupported
		{
			get
			{
				return m_isThermostatSupported;
			}
			private set
			{
				if (m_isThermostatSupported != value)
				{
					m_isThermostatSupported = value;
					OnPropertyChanged("IsThermostatSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsLoopCapillarySupported
		{
			get
			{
				return m_isLoopCapillarySupported;
			}
			private set
			{
				if (m_isLoopCapillarySupported != value)
				{
					m_isLoopCapillarySupported = value;
					OnPropertyChanged("IsLoopCapillarySupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsRinseValveSupported
		{
			get
			{
				return m_isRinseValveSupported;
			}
			private set
			{
				if (m_isRinseValveSupported != value)
				{
					m_isRinseValveSupported = value;
					OnPropertyChanged("IsRinseValveSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsDrawPositionDetectionSupported
		{
			get
			{
				return m_isDrawPositionDetectionSupported;
			}
			private set
			{
				if (m_isDrawPositionDetectionSupported != value)
				{
					m_isDrawPositionDetectionSupported = value;
					OnPropertyChanged("IsDrawPositionDetectionSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsSampleFlushOutFactoreSupported
		{
			get
			{
				return m_isSampleFlushOutFactoreSupported;
			}
			private set
			{
				if (m_isSampleFlushOutFactoreSupported != value)
				{
					m_isSampleFlushOutFactoreSupported = value;
					OnPropertyChanged("IsSampleFlushOutFactoreSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsValveToBypassAfterInjectionSupported
		{
			get
			{
				return m_isValveToBypassAfterInjectionSupported;
			}
			private set
			{
				if (m_isValveToBypassAfterInjectionSupported != value)
				{
					m_isValveToBypassAfterInjectionSupported = value;
					OnPropertyChanged("IsValveToBypassAfterInjectionSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsCompleteLoopFillingSupported
		{
			get
			{
				return m_isCompleteLoopFillingSupported;
			}
			private set
			{
				if (m_isCompleteLoopFillingSupported != value)
				{
					m_isCompleteLoopFillingSupported = value;
					OnPropertyChanged("IsCompleteLoopFillingSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsPlugModeSupported
		{
			get
			{
				return m_isPlugModeSupported;
			}
			private set
			{
				if (m_isPlugModeSupported != value)
				{
					m_isPlugModeSupported = value;
					OnPropertyChanged("IsPlugModeSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsWorkingLoopSupported
		{
			get
			{
				return m_isWorkingLoopSupported;
			}
			private set
			{
				if (m_isWorkingLoopSupported != value)
				{
					m_isWorkingLoopSupported = value;
					OnPropertyChanged("IsWorkingLoopSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsExternalTraySupported
		{
			get
			{
				return m_isExternalTraySupported;
			}
			private set
			{
				if (m_isExternalTraySupported != value)
				{
					m_isExternalTraySupported = value;
					OnPropertyChanged("IsExternalTraySupported");
				}
			}
		}

		/// <summary>
		/// Computed, not stored: 3 when IsExternalTraySupported is true, otherwise 2. Its change
		/// notification comes from the override whenever IsExternalTraySupported changes.
		/// </summary>
		public int NumberOfTraysSupported
		{
			get
			{
				if (IsExternalTraySupported)
				{
					// choose number of trays value depending
					// on installed options
					return 2 + 1; // 2 standard + 1 optional
				}
				return 2;
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsSyringeTagPresentQuerySupported
		{
			get
			{
				return m_isSyringeTagPresentQuerySupported;
			}
			private set
			{
				if (m_isSyringeTagPresentQuerySupported != value)
				{
					m_isSyringeTagPresentQuerySupported = value;
					OnPropertyChanged("IsSyringeTagPresentQuerySupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public bool IsFlexCubeExtensionSupported
		{
			get
			{
				return m_isFlexCubeExtensionSupported;
			}
			private set
			{
				if (m_isFlexCubeExtensionSupported != value)
				{
					m_isFlexCubeExtensionSupported = value;
					OnPropertyChanged("IsFlexCubeExtensionSupported");
				}
			}
		}

        /// <summary>
        /// Read-only
        /// </summary>
		public TrayIlluminationSupportEnum TrayIlluminationSupport
		{
			get
			{
				return m_trayIlluminationSupport;
			}
			private set
			{
				if (m_trayIlluminationSupport != value)
				{
					m_trayIlluminationSupport = value;
					OnPropertyChanged("TrayIlluminationSupport");
				}
			}
		}

		/// <summary>
		/// Returns the wrapper's mutable inner list, the same list ListHelper fills during copies.
		/// </summary>
		public BindingList<SupportedSyringeType> SupportedSyringe
		{
			get
			{
				return m_supportedSyringe.InnerList;
			}
		}

		#region Interface members

		/// <summary>
		/// Explicit implementation, so interface callers get the read-only view instead of the
		/// BindingList.
		/// </summary>
		IReadOnlyBindingList<ISupportedSyringe> ISupportedSamplerCapabilities.SupportedSyringe
		{
			get
			{
				return m_supportedSyringe;
			}
		}

		/// <summary>
		/// True exactly for HipAls, MicroHipAls and DualLoopHipAls; Als and MicroAls report false.
		/// </summary>
		public bool WellplatesSupported
		{
			get
			{
				return IsHipAls;
			}
		}

		/// <summary>
		/// Concrete type used by the copy methods and IsParkSupported; the explicit interface
		/// member below returns the same instance.
		/// </summary>
		public SupportedMobileFeatures SupportedMobileFeatures
		{
			get
			{
				return m_supportedMobileFeatures;
			}
		}

		ISupportedMobileFeatures ISupportedSamplerCapabilities.SupportedMobileFeatures
		{
			get
			{
				return m_supportedMobileFeatures;
			}
		}

		#endregion

		/// <summary>
		/// Als and MicroAls only; the three HipAls variants return false, so IsAls and IsHipAls
		/// never both hold.
		/// </summary>
		public bool IsAls
		{
			get
			{
				if (	 (m_samplerDeviceType == SamplerDeviceTypeEnum.Als)
					  || (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroAls))
				{
					return true;
				}
				return false;
			}
		}
		public bool IsHipAls
		{
			get
			{
				if (	 (m_samplerDeviceType == SamplerDeviceTypeEnum.HipAls)
					  || (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroHipAls)
					  || (m_samplerDeviceType == SamplerDeviceTypeEnum.DualLoopHipAls))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// HipAls or MicroHipAls, which is the same as IsHipAls while IsDualLoop is false.
		/// </summary>
		public bool IsHipAlsNotDualLoop
		{
			get
			{
				if ((m_samplerDeviceType == SamplerDeviceTypeEnum.HipAls) || (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroHipAls))
				{
					return true;
				}
				return false;
			}
		}

		public bool IsDualLoop
		{
			get
			{
				if (m_samplerDeviceType == SamplerDeviceTypeEnum.DualLoopHipAls)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The base is called first, so the original notification goes out before any derived one.
		/// Each derived name re-enters this override and hits the default branch, so nothing chains
		/// further. Example: IsExternalTraySupported going from false to true raises that name,
		/// then NumberOfTraysSupported, which now reads 3.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "IsExternalTraySupported":
					OnPropertyChanged("NumberOfTraysSupported");
					break;
				case "SamplerDeviceType":
					// Only WellplatesSupported is raised for a device-type change; IsAls and the
					// other type groupings get no notification here.
					OnPropertyChanged("WellplatesSupported");
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Linear scan in list order; returns the first entry whose Volume equals syringeVolume
		/// exactly, or null when none matches or the list is empty. Example: with entries of 100
		/// and 500, a request for 500 returns the second entry and 250 returns null.
		/// </summary>
		public SupportedSyringeType SyringeCapabilities(double syringeVolume)
		{
			foreach (SupportedSyringeType syringeCaps in SupportedSyringe)
			{
				if (syringeCaps.Volume == syringeVolume)
				{
					return syringeCaps;
				}
			}
			return null;
		}

		/// <summary>
		/// Forwards to the public method, so both share the same lookup and the same null result.
		/// </summary>
		ISupportedSyringe ISupportedSamplerCapabilities.SyringeCapabilities(double syringeVolume)
		{
			return SyringeCapabilities(syringeVolume);
		}

		public bool IsParkSupported (string currentFwVersion)
		{
			// Returning early means neither version string is parsed when park is unsupported, so
			// ParkMinimumFwVersion only matters while the flag is true.
			if (this.SupportedMobileFeatures.IsParkSupported == false)
			{
				return false;
			}
			Agilent.LCDrivers.LCBaseBO.FirmwareVersionType currentVersion = new Agilent.LCDrivers.LCBaseBO.FirmwareVersionType (currentFwVersion);
			Agilent.LCDrivers.LCBaseBO.FirmwareVersionType fwVer = new Agilent.LCDrivers.LCBaseBO.FirmwareVersionType (this.SupportedMobileFeatures.ParkMinimumFwVersion);
			// The result is whatever FirmwareVersionType.Check returns for the current version
			// against the minimum, with false as its second argument.
			return currentVersion.Check (fwVer, false);
		}

		/// <summary>
		/// Element factory handed to ListHelper; it does not use the type and index arguments and
		/// always builds a SupportedSyringeType on this object's Root.
		/// </summary>
		private SupportedSyringeType CreateSyringe(Type type, int index)
		{
			return new SupportedSyringeType (this.Root);
		}

		protected override void OnCopyFrom (IBusinessObject src)
		{
			base.OnCopyFrom (src);
			// A src of any other type makes this cast throw InvalidCastException after
			// base.OnCopyFrom has already run.
			SupportedSamplerCapabilitiesType typed = (SupportedSamplerCapabilitiesType)src;

			// Device type goes first, so its WellplatesSupported notification is raised before any
			// flag changes.
			this.SamplerDeviceType = typed.SamplerDeviceType;
			this.IsExternalContactsBoardSupported = typed.IsExternalContactsBoardSupported;
			this.IsThermostatSupported = typed.IsThermostatSupported;
			this.IsLoopCapillarySupported = typed.IsLoopCapillarySupported;
			this.IsRinseValveSupported = typed.IsRinseValveSupported;
			this.IsDrawPositionDetectionSupported = typed.IsDrawPositionDetectionSupported;
			this.IsSampleFlushOutFactoreSupported = typed.IsSampleFlushOutFactoreSupported;
			this.IsValveToBypassAfterInjectionSupported = typed.IsValveToBypassAfterInjectionSupported;
			this.IsCompleteLoopFillingSupported = typed.IsCompleteLoopFillingSupported;
			this.IsPlugModeSupported = typed.IsPlugModeSupported;
			this.IsWorkingLoopSupported = typed.IsWorkingLoopSupported;
			// A change here also raises NumberOfTraysSupported through the override.
			this.IsExternalTraySupported = typed.IsExternalTraySupported;
			this.IsSyringeTagPresentQuerySupported = typed.IsSyringeTagPresentQuerySupported;
			this.IsFlexCubeExtensionSupported = typed.IsFlexCubeExtensionSupported;
			this.TrayIlluminationSupport = typed.TrayIlluminationSupport;
			this.IsInjectionValvePositionSelectionAfterPowerOnSupported = typed.IsInjectionValvePositionSelectionAfterPowerOnSupported;
			// The syringe list and mobile features come last and go into the existing readonly
			// instances, so references obtained earlier from SupportedSyringe or
			// SupportedMobileFeatures stay current.
			ListHelper.CopyFrom(this.SupportedSyringe, typed.SupportedSyringe, CreateSyringe);
			this.SupportedMobileFeatures.CopyFrom(typed.SupportedMobileFeatures);
		}

		protected override void OnCopyFromSerializer (object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			// Unlike OnCopyFrom, the two enum values must pass through the mapping helpers,
			// because the serializer has its own enum types.
			Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType typedSerObj = (Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType)serObj;

			this.SamplerDeviceType = MapDeviceType(typedSerObj.SamplerDeviceType);
			this.IsExternalContactsBoardSupported = typedSerObj.IsExternalContactsBoardSupported;
			this.IsThermostatSupported = typedSerObj.IsThermostatSupported;
			this.IsLoopCapillarySupported = typedSerObj.IsLoopCapillarySupported;
			this.IsRinseValveSupported = typedSerObj.IsRinseValveSupported;
			this.IsDrawPositionDetectionSupported = typedSerObj.IsDrawPositionDetectionSupported;
			this.IsSampleFlushOutFactoreSupported = typedSerObj.IsSampleFlushOutFactoreSupported;
			this.IsValveToBypassAfterInjectionSupported = typedSerObj.IsValveToBypassAfterInjectionSupported;
			this.IsCompleteLoopFillingSupported = typedSerObj.IsCompleteLoopFillingSupported;
			this.IsPlugModeSupported = typedSerObj.IsPlugModeSupported;
			this.IsWorkingLoopSupported = typedSerObj.IsWorkingLoopSupported;
			this.IsExternalTraySupported = typedSerObj.IsExternalTraySupported;
			this.IsSyringeTagPresentQuerySupported = typedSerObj.IsSyringeTagPresentQuerySupported;
			this.IsFlexCubeExtensionSupported = typedSerObj.IsFlexCubeExtensionSupported;
			this.TrayIlluminationSupport = MapTrayIlluminationSupport(typedSerObj.TrayIlluminationSupport);
			this.IsInjectionValvePositionSelectionAfterPowerOnSupported = typedSerObj.IsInjectionValvePositionSelectionAfterPowerOnSupported;
			// New syringe entries are built by CreateSyringe, and the mobile features are filled
			// through BusinessObject.FromSerObject into the existing nested object.
			ListHelper.CopyFromSerializer(this.SupportedSyringe, typedSerObj.SupportedSyringe, CreateSyringe);
			BusinessObject.FromSerObject (this.SupportedMobileFeatures, typedSerObj.SupportedMobileFeatures);
		}

		/// <summary>
		/// Hides the base Root with a cast to SamplerDeviceCapabilities; the constructor only
		/// accepts a root of that type, and CreateSyringe uses this property to build new syringes.
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public SamplerDeviceCapabilities Root
		{
			get
			{
				return (SamplerDeviceCapabilities)base.Root;
			}
		}

    }
}
