/*
 * Holds one solvent channel entry of a pump valve cluster method: the channel index, the solvent
 * name, the used flag and the percentage. It keeps derived GUI state in step with the cluster
 * configuration: the list of selectable names, whether a name can be chosen, and the
 * compressibility summary. Change-guarded setters raise notifications and cascade into the Update
 * helpers, and the OnPropertyChanged override adds side effects such as refreshing the emulation
 * solvent combinations. Init runs every helper once after construction, and OnConfigChange reruns
 * them after the configuration changes. The consistency check flags a name not configured on this
 * channel, and adaptation swaps it for the channel default; the remaining code maps values to and
 * from serializer objects and single pump method elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class MethodSolventElementType : MethodPart, IMethodSolventElement
	{
		private int m_pumpChannel;
		private string m_solventName;
		private bool m_used;
		private double m_percentage;
		private string m_percentageUnit;
		private string m_percentageFormatString;
		private string m_percentageInputMask;

		private readonly BindingList<string> m_solventNames = new BindingList<string>(); 

		/// <summary>
		/// Each setter below only cascades when its value changes, so a derived value that stays at
		/// its field default would never be refreshed. Calling UpdateSolventNameSelectable and
		/// UpdateSolventDefinition directly covers that: for example, a count of 0 leaves the count
		/// setter silent.
		/// </summary>
		void Init()
		{
			UpdateSolventNames();
			UpdateNumberOfSolventConfigsForThisChannel();
			UpdateSolventConfigForCurrentSolventName();
			UpdateSolventNameSelectable();
			UpdateSolventDefinition();
		}

		public MethodSolventElementType(PumpValveClusterMethod root, DataType type)
			: base(root, type)
		{
			Init();
		}

		public MethodSolventElementType(PumpValveClusterMethod root, MethodSolventElementType lower, MethodSolventElementType upper, MethodSolventElementType fullDefault, MethodSolventElementType defaultValue) : base(root,lower,upper,fullDefault,defaultValue)
		{
			Init();
		}


		/// <summary>
		/// UpdateSolventDefinition is called directly because the config lookup can return the same
		/// object as before, which the reference-guarded setter ignores even if its summary
		/// changed.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateNumberOfSolventConfigsForThisChannel();
			UpdateSolventConfigForCurrentSolventName();
			UpdateSolventDefinition();
			UpdateSolventNames();
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public int PumpChannel
		{
			get { return m_pumpChannel; }
			// The setter is only reached from the copy methods. The notification rebuilds
			// SolventNames through the OnPropertyChanged override, and the configs for the new
			// channel are then recounted.
			private set
			{
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
					UpdateNumberOfSolventConfigsForThisChannel();
                }
			}
		}

		/// <summary>
		/// Counts every configuration entry the cluster lists for the current channel; only this
		/// count feeds SolventNameSelectable.
		/// </summary>
		private void UpdateNumberOfSolventConfigsForThisChannel()
		{
			NumberOfSolventConfigsForThisChannel = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfigs(PumpChannel).Count;
		}

		private int m_numberOfSolventConfigsForThisChannel;

		private int NumberOfSolventConfigsForThisChannel
		{
			get { return m_numberOfSolventConfigsForThisChannel; }
			set
			{
                if (m_numberOfSolventConfigsForThisChannel != value)
                {
                    m_numberOfSolventConfigsForThisChannel = value;
                    UpdateSolventNameSelectable();
                }
			}
		}

		private SolventConfiguration m_solventConfigForCurrentSolventName;

		private bool m_solventNameSelectable;

		/// <summary>
		/// A name can be chosen only when the channel has at least two configs and the element is
		/// used. For example, 2 configs with Used false gives false, 2 configs with Used true gives
		/// true, and 1 config always gives false.
		/// </summary>
		void UpdateSolventNameSelectable()
		{
			SolventNameSelectable = NumberOfSolventConfigsForThisChannel > 1 && Used;
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public bool SolventNameSelectable
		{
			get { return m_solventNameSelectable; }
			private set
			{
                if (m_solventNameSelectable != value)
                {
                    m_solventNameSelectable = value;
                    OnPropertyChanged("SolventNameSelectable");
                }
			}
		}


		/// <summary>
		/// OnPropertyChanged runs first, so the solvent combinations are refreshed before the
		/// config lookup and SolventDefinition are updated.
		/// </summary>
		public string SolventName
		{
			get { return m_solventName; }
			set
			{
                if (m_solventName != value)
                {
                    m_solventName = value;
                    OnPropertyChanged("SolventName");
					UpdateSolventConfigForCurrentSolventName();
                }
			}

		}



		/// <summary>
		/// The notification also re-raises Percentage and PercentageSpecified, because both getters
		/// depend on Used.
		/// </summary>
		public bool Used
		{
			get { return m_used; }
			set
			{
                if (m_used != value)
                {
                    m_used = value;
                    OnPropertyChanged("Used");
					UpdateSolventNameSelectable();
                }
			}
		}

		public bool PercentageSpecified
		{
			get { return Used; }
		}

		/// <summary>
		/// The stored value survives while unused, so switching Used back on restores it. For
		/// example, 40 stored and Used false reads 0 unless ContainsInfrastructureData is set.
		/// </summary>
		public double Percentage
		{
			get
			{
                if (Used || ContainsInfrastructureData)
                {
                    return m_percentage;
                }
                return 0;
			}
			set
			{
                if(m_percentage != value)
                {
                    m_percentage = value;
                    OnPropertyChanged("Percentage");
                }
			}
		}

		/// <summary>
		/// The lookup goes by name only, not by channel; a null result makes SolventDefinition the
		/// empty string.
		/// </summary>
		private void UpdateSolventConfigForCurrentSolventName()
		{
			SolventConfigForCurrentSolventName = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventName);
		}

		/// <summary>
		/// The comparison is by reference, so assigning the same configuration object does not
		/// refresh the definition.
		/// </summary>
		SolventConfiguration SolventConfigForCurrentSolventName
		{
			get
			{
				return m_solventConfigForCurrentSolventName;
			}
			set
			{
                if(m_solventConfigForCurrentSolventName!=value)
                {
                    m_solventConfigForCurrentSolventName = value;
                    UpdateSolventDefinition();
                }
			}
		}

		void UpdateSolventDefinition()
		{
			SolventDefinition = SolventConfigForCurrentSolventName == null ? string.Empty : SolventConfigForCurrentSolventName.CompressibilitySummary;
		}

		private string m_solventDefinition;

		[NoLimitCheck(true)]
		[IncludeIntoReport(true)]
		public string SolventDefinition
		{
			get { return m_solventDefinition; }
			private set
			{
                if (m_solventDefinition != value)
                {
                    m_solventDefinition = value;
                    OnPropertyChanged("SolventDefinition");
                }
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Percentage_Unit
		{
			get { return m_percentageUnit; }
			set
			{
                if (m_percentageUnit != value)
                {
                    m_percentageUnit = value;
                    OnPropertyChanged("Percentage_Unit");
                }
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Percentage_FormatString
		{
			get { return m_percentageFormatString; }
			set
			{
                if (m_percentageFormatString != value)
                {
                    m_percentageFormatString = value;
                    OnPropertyChanged("Percentage_FormatString");
                }
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Percentage_InputMask
		{
			get { return m_percentageInputMask; }
			set
			{
                if (m_percentageInputMask != value)
                {
                    m_percentageInputMask = value;
                    OnPropertyChanged("Percentage_InputMask");
                }
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public BindingList<string> SolventNames
		{
			get
			{
				return m_solventNames;
			}
		}

		/// <summary>
		/// Side effects run before the base notification. Nested raises for Percentage,
		/// PercentageSpecified and ChannelDescription pass through this switch without matching a
		/// case, so they go straight to the base.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			switch (propertyName)
			{
				case "SolventName":
                    ((PumpValveClusterMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    break;
				case "Used":
					OnPropertyChanged("Percentage");
                    OnPropertyChanged("PercentageSpecified");
                    ((PumpValveClusterMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    break;
				case "PumpChannel":
                    UpdateSolventNames();
                    OnPropertyChanged("ChannelDescription");
					break;
			}
			
			base.OnPropertyChanged(propertyName);
		}

		#region Method Consistency

		/// <summary>
		/// The name must resolve to a config whose PumpChannel equals this element's channel.
		/// Otherwise an error naming the solvent and the channel text from IndexToChannel is added,
		/// and the result is raised to at least AdaptToConfiguration; a higher result from the base
		/// is kept.
		/// </summary>
		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			var result = base.OnIsConsistentWithConfig(inconsistencies);
			var cfg = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventName);
			if (cfg == null || cfg.PumpChannel != PumpChannel)
			{
				var message = string.Format(PumpValveClusterMethodResources.MethodVerificationError_SolventName, SolventName, PumpValveClusterMethod.IndexToChannel(PumpChannel));
				var error = new BOValidationError("SolventName", "Property_SolventComposition_SolventName", null, message, this, Root);
				inconsistencies.Add(error);
				if (result < ResolutionEnum.AdaptToConfiguration)
					result = ResolutionEnum.AdaptToConfiguration;
			}
			return result;
		}


		/// <summary>
		/// Uses the same condition as the consistency check. When no default config exists for the
		/// channel, SolventName is left as it was.
		/// </summary>
		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();
			var cfg = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventName);
			if (cfg == null || cfg.PumpChannel != PumpChannel)
			{
				// Picks the default entry for this channel at valve positions 0 and 0, if any.
				cfg = ((PumpValveClusterConfig) Root.Configuration).FindSolventConfigOrDefault(PumpChannel, 0, 0);
				if (cfg != null)
					SolventName = cfg.SolventName;
			}
		}

		#endregion

		protected override object CreateSerializerObject()
		{
			return new SolventElementType();
		}

		/// <summary>
		/// PumpChannel is set first so the name list and config count match the new channel before
		/// SolventName arrives. Percentage is read through the source getter, so an unused source
		/// without infrastructure data copies 0.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			var source = (MethodSolventElementType)src;
			PumpChannel = source.PumpChannel;
			SolventName = source.SolventName;
			Percentage = source.Percentage;
			Used = source.Used;
			Percentage_FormatString = source.Percentage_FormatString;
			Percentage_InputMask = source.Percentage_InputMask;
			Percentage_Unit = source.Percentage_Unit;
		}

		/// <summary>
		/// PumpChannel is taken directly, while the other fields pass through the FromSer helpers;
		/// the order matches OnCopyFrom.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var ser = (SolventElementType)serObj;
			PumpChannel = ser.PumpChannel;
			SolventName = FromSerString(ser.SolventName);
			Percentage = FromSerDouble(ser.Percentage);
			Used = FromSerBool(ser.Used);
		}

		/// <summary>
		/// Percentage is written through its getter, so an unused element serializes 0 unless it
		/// contains infrastructure data.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var ser = (SolventElementType)serObj;
			ser.PumpChannel = PumpChannel;
			ser.SolventName = ToSerString(SolventName);
			ser.Percentage = Percentage;
			ser.Used = Used;
		}

		#region Pump method copy support

		/// <summary>
		/// Channels A to D map to indices 0 to 3; any other value throws.
		/// </summary>
		internal static int MapPumpChannel(Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.Channel_A:
					return 0;
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.Channel_B:
					return 1;
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.Channel_C:
					return 2;
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.Channel_D:
					return 3;
				default:
					throw new Exception("Invalid SolventChannelEnum");
			}
		}

		/// <summary>
		/// Channel2 maps to position 1, and every other value maps to 0.
		/// </summary>
		private static int MapInternalSSVPosition(Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum src)
		{
			return src == Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2
				? 1
				: 0;
		}

		/// <summary>
		/// The internal position picks which external valve position applies. For example, Channel2
		/// gives internal position 1, so the lookup uses channel, 1 and extValvePos1.
		/// ArgumentException is thrown when no config or default exists.
		/// </summary>
		internal void CopyFromPumpMethodAndValvePositions(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType source, int extValvePos0, int extValvePos1)
		{
			PumpChannel = MapPumpChannel(source.Channel);
			Percentage = source.Percentage;
			Used = source.Used;
			var internalSSVPosition = MapInternalSSVPosition(source.SelectedSolventChannel);
			var externalSSVPosition = internalSSVPosition == 1 ? extValvePos1 : extValvePos0;

			var cfg = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfigOrDefault(PumpChannel, internalSSVPosition, externalSSVPosition);
			if (cfg == null)
				throw new ArgumentException($"No solvent configuration for channel {PumpChannel} available!");
			SolventName = cfg.SolventName;
		}

		/// <summary>
		/// Only Aqueous and Organic are mapped; anything else throws ArgumentException.
		/// </summary>
		private static Agilent.LCDrivers.Pump.BusinessObjects.GenericSolventEnum MapPumpGenericEnum(GenericSolventEnum src)
		{
			switch (src)
			{
				case GenericSolventEnum.Aqueous:
					return Agilent.LCDrivers.Pump.BusinessObjects.GenericSolventEnum.Aqueous;
				case GenericSolventEnum.Organic:
					return Agilent.LCDrivers.Pump.BusinessObjects.GenericSolventEnum.Organic;
				default:
					throw new ArgumentException($"Unknown unit enum {src} used");
			}
		}

		/// <summary>
		/// Only Generic and Solventtype are mapped; anything else throws ArgumentException.
		/// </summary>
		private static Agilent.LCDrivers.Pump.BusinessObjects.ExtendedSolventModeEnum MapPumpExtendedSolventModeEnum(ExtendedSolventModeEnum src)
		{
			switch (src)
			{
				case ExtendedSolventModeEnum.Generic:
					return Agilent.LCDrivers.Pump.BusinessObjects.ExtendedSolventModeEnum.Generic;
				case ExtendedSolventModeEnum.Solventtype:
					return Agilent.LCDrivers.Pump.BusinessObjects.ExtendedSolventModeEnum.Solventtype;
				default:
					throw new ArgumentException($"Unknown unit enum {src} used");
			}
		}

		/// <summary>
		/// Percentage is read through its getter, so an unused element writes 0 unless it holds
		/// infrastructure data.
		/// </summary>
		internal void CopyToPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType dest)
		{
			dest.Percentage = Percentage;
			dest.Used = Used;
			var cfg = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventName);
			// Channel_1 is the default and is replaced only when the configured internal position
			// is 1. Without a configuration for the name nothing more is copied.
			dest.SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
			if (cfg == null)
				return;
			if (cfg.InternalSSVPosition == 1)
				dest.SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2;
			// Standard writes the config's solvent type name into the slot of the selected
			// channel. Extended and ExtendedWithoutGeneric copy the generic mode, mode, percent
			// and definition name into the extended slot. Any other support level copies nothing
			// further.
			switch (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SolventTypeDefinitionSupported)
			{
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport.Standard:
					var basic = dest.Channel1SolventType;
					if (dest.SelectedSolventChannel == Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2)
						basic = dest.Channel2SolventType;
					basic.SolventName = cfg.SolventType.SolventName;
					break;
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport.Extended:
				case Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport.ExtendedWithoutGeneric:
					var ext = dest.Channel1ExtendedSolventType;
					if (dest.SelectedSolventChannel == Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2)
						ext = dest.Channel2ExtendedSolventType;
					ext.GenericMode = MapPumpGenericEnum(cfg.ExtendedSolventType.GenericMode);
					ext.Mode = MapPumpExtendedSolventModeEnum(cfg.ExtendedSolventType.Mode);
					ext.SolventDescription.Percent = cfg.ExtendedSolventType.SolventDescription.Percent;
					ext.SolventDescription.Definition.Name = cfg.ExtendedSolventType.SolventDescription.Definition.Name;
					break;
			}
		}
		#endregion

		#region Gui support

		/// <summary>
		/// Edits the existing BindingList in place, so bound controls keep the same instance. The
		/// backward loop lets RemoveAt run without skipping entries. The append pass keeps
		/// configuration order, and its Contains check avoids duplicates when two configs share a
		/// name. For example, [X, Y] with channel configs Y and Z becomes [Y, Z].
		/// </summary>
		private void UpdateSolventNames()
		{
			for (var i = SolventNames.Count - 1; i >= 0; i--)
			{
				var found = false;
				foreach (var solventConfig in ((PumpValveClusterConfig)(Root.Configuration)).SolventConfigs)
				{
                    if (PumpChannel == solventConfig.PumpChannel && !string.IsNullOrEmpty(solventConfig.SolventName))
                        if (SolventNames[i] == solventConfig.SolventName)
                        {
                            found = true;
                            break;
                        }
				}
				if (!found)
					SolventNames.RemoveAt(i);
			}

			foreach (var solventConfig in ((PumpValveClusterConfig)(Root.Configuration)).SolventConfigs)
			{
				if (!SolventNames.Contains(solventConfig.SolventName) && PumpChannel == solventConfig.PumpChannel && !string.IsNullOrEmpty(solventConfig.SolventName))
					SolventNames.Add(solventConfig.SolventName);
			}
		}
		#endregion
	}
}
