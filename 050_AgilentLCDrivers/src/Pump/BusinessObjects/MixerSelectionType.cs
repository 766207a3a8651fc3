/*
 * Holds the mixer choice of a pump method and keeps it in step with the instrument configuration.
 * A private flag marks the custom mixer string as in use only when three things hold: the
 * configuration reports an installed mixer, that mixer supports custom types, and CustomMixer is
 * selected. The flag is recomputed after construction, on every SelectedMixer change and on every
 * configuration change, and whenever it is set it pulls the string from the installed mixer.
 * Serialization writes the string together with that flag. The config checks reject a CustomMixer
 * selection that the installed mixer cannot take, unless the string equals a supported mixer's
 * firmware string; in that case adapting switches to that mixer.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class MixerSelectionType : MethodPart, IMixerSelection
	{
		/// <summary>The pump method this part belongs to.</summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		new public PumpMethod Root { get { return (PumpMethod)base.Root; } }

		#region Constructors

		public MixerSelectionType(PumpMethod root, DataType type)
			: base(root, type)
		{
			Init();
		}

		public MixerSelectionType(PumpMethod root, MixerSelectionType lower, MixerSelectionType upper, MixerSelectionType fullDefault, MixerSelectionType defaultValue)
			: base(root, lower, upper, fullDefault, defaultValue)
		{
			Init();
		}

		private void Init()
		{
			// Runs after the base constructor because the update reads Root.Configuration, so Root
			// must already be reachable at this point.
			UpdateCustomMixerTypeSpecified();
		}

		#endregion Constructors

		#region Properties

		public MixerTypeEnum SelectedMixer
		{
			get { return m_selectedMixer; }
			set
			{
				if (m_selectedMixer != value)
				{
					m_selectedMixer = value;
					OnPropertyChanged("SelectedMixer");
				}
			}
		}
		private MixerTypeEnum m_selectedMixer;

		public string CustomMixerType
		{
			get { return m_customMixerType; }
			set
			{
				if (m_customMixerType != value)
				{
					m_customMixerType = value;
					OnPropertyChanged("CustomMixerType");
				}
			}
		}
		private string m_customMixerType;

		/// <summary>
		/// Indicates whether custom mixer type is specified (only supported on CA)
		/// </summary>
		public bool CustomMixerTypeSpecified
		{
			get { return m_customMixerTypeSpecifed; }

			private set
			{
				if (m_customMixerTypeSpecifed != value)
				{
					m_customMixerTypeSpecifed = value;
					OnPropertyChanged("CustomMixerTypeSpecified");
				}
			}
		}
		private bool m_customMixerTypeSpecifed;

		private void UpdateCustomMixerTypeSpecified()
		{
			// All three conditions must hold. When they do, the configured custom mixer string
			// replaces whatever CustomMixerType held; when they don't, the string is left
			// untouched.
			CustomMixerTypeSpecified = Root.Configuration.InstalledMixerSpecified &&
				Root.Configuration.InstalledMixer.CustomMixerSpecified &&
				SelectedMixer == MixerTypeEnum.CustomMixer;
			if(CustomMixerTypeSpecified)
			{
				CustomMixerType = Root.Configuration.InstalledMixer.CustomMixer;
			}
		}

		#endregion Properties

		#region Events

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Only SelectedMixer triggers a recompute. The events raised inside the update carry
			// other names, so they pass through here without recursing.
			if (propertyName == "SelectedMixer")
			{
				UpdateCustomMixerTypeSpecified();
			}
		}

		#endregion Events

		#region Serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.MixerSelectionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
			MixerSelectionType srcTyped = (MixerSelectionType)src;

            // SelectedMixer is assigned first because its change may load the configured string
            // into CustomMixerType, which the next line then overwrites with the source's own
            // value.
            SelectedMixer = srcTyped.SelectedMixer;
            CustomMixerType = srcTyped.CustomMixerType;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.MixerSelectionType ser = (Serializer.MixerSelectionType)serObj;
            // Same order as in OnCopyFrom, so the deserialized string wins over one pulled from
            // configuration by the SelectedMixer change.
            SelectedMixer = Helper.MapMixerType(ser.SelectedMixer);
			CustomMixerType = FromSerString(ser.CustomMixerType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.MixerSelectionType ser = (Serializer.MixerSelectionType)serObj;
            ser.SelectedMixer = Helper.MapMixerType(SelectedMixer);
			// The flag travels with the string so the serializer can tell whether the string
			// applies.
			ser.CustomMixerType = ToSerString(CustomMixerType, CustomMixerTypeSpecified);
        }

		#endregion Serializer

		#region Config handling

		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			ResolutionEnum baseResolution = base.OnIsConsistentWithConfig(inconsistencies);
			// Only matters when CustomMixer is selected and a known installed mixer lacks custom
			// support; otherwise the base result is returned unchanged.
			if(SelectedMixer == MixerTypeEnum.CustomMixer &&
				Root.Configuration.InstalledMixerSpecified &&
				!Root.Configuration.InstalledMixer.CustomMixerSpecified)
			{
				// Installed mixer type does not support custom mixer type (only supported on CA).
				ResolutionEnum customMixerTypeResolution = ResolutionEnum.Reject;
				foreach(SupportedMixerType supportedMixerType in
					Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
				{
					// A null CustomMixerType never matches, and string.Equals is an ordinal,
					// case-sensitive comparison, so without an exact match the result stays
					// Reject.
					if(CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
					{
						// Custom mixer type corresponds to a supported mixer type.
						customMixerTypeResolution = ResolutionEnum.Adapt;
						break;
					}
				}
				// Keeps whichever resolution ranks higher in ResolutionEnum, so a stricter base
				// result is never lowered.
				if(baseResolution < customMixerTypeResolution)
				{
					baseResolution = customMixerTypeResolution;
				}
			}
			return baseResolution;
		}

		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();
			// Each loop pass first resets SelectedMixer to the full default, so afterwards it
			// holds either the matched mixer type or the default. With an empty supported list
			// nothing is assigned and CustomMixer stays selected.
			if(SelectedMixer == MixerTypeEnum.CustomMixer &&
				Root.Configuration.InstalledMixerSpecified &&
				!Root.Configuration.InstalledMixer.CustomMixerSpecified)
			{
				// Installed mixer type does not support custom mixer type (only supported on CA).
				// -> use custom mixer type as selected mixer type if available.
				foreach(SupportedMixerType supportedMixerType in
					Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
				{
					// Select fail-safe default in case no supported mixer type matches.
					SelectedMixer = ((MixerSelectionType) FullDefault).SelectedMixer;

					// Changing SelectedMixer just above recomputes the flag, which is false in
					// this branch, so CustomMixerType keeps the value compared here.
					if (CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
					{
						// Custom mixer type corresponds to a supported mixer type.
						SelectedMixer = supportedMixerType.MixerType;
						break;
					}
				}
			}
		}

		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			// After the base has reacted to the new configuration, the flag and possibly the
			// string are refreshed from it.
			UpdateCustomMixerTypeSpecified();
		}

		#endregion Config handling
	}
}
