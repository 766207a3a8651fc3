/*
 * Adapts the generic LC method business object to a pump valve cluster method: it supplies the XML
 * schema, serializer and resource lookups, and overrides the expected-trace, report-text and
 * limit-error hooks. The core is paired validation: each DoPlausibility… routine adds localized
 * errors for one rule without changing the method, and its MakePlausible… partner repairs the same
 * condition in place. DoPlausibilityCheck and OnMakePlausible run these pairs in a fixed order
 * after the base class, and the repairs depend on that order. OnMakePlausible then removes
 * timetable entries that cannot be repaired. Timetable entries are also checked one by one through
 * the per-entry DoPlausibilityCheck overload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using GeneratedSerializers;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using System.Globalization;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterMethodBO : LCMethodBaseBO<PumpValveClusterMethod, PumpValveClusterConfig>
	{
		/// <summary>
		/// Built once per instance from the configuration and shared by every lookup below:
		/// resource strings, report names and values, timetable function names, and the property
		/// names used in limit messages.
		/// </summary>
		private readonly PumpValveClusterMethodResourceMapper m_resourceMapper;

		internal PumpValveClusterMethodBO(PumpValveClusterConfig pumpValveClusterConfig)
			: base(pumpValveClusterConfig)
		{
			// The mapper needs the configuration as well as the resource manager, so it is created
			// here from the same config object that is passed to the base constructor.
			m_resourceMapper = new PumpValveClusterMethodResourceMapper(PumpValveClusterMethodResources.ResourceManager, pumpValveClusterConfig);
		}

		protected override IMethodConfiguration CreateMethodConfiguration(PumpValveClusterConfig config)
		{
			return PumpValveClusterMethod.CreateMethodConfiguration(this, config);
		}

		protected override ResourceMapper ResourceMapper
		{
			get { return m_resourceMapper; }
		}

		protected override String GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.PUMPVALVECLUSTERMETHOD_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			// Starts from the schema resources of the shared hierarchy and appends this driver's
			// own schema resources last, so the returned list holds both.
			List<ResourceManager> ret = ResourceHierarchy.GetXmlSchemaResources();
			ret.Add(CurrentXmlSchemaResources.ResourceManager);
			return ret;
		}
		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return PumpValveClusterMethodSerializer.Create();
		}

		public override string GetResourceString(string resourceName)
		{
			return m_resourceMapper.GetString(resourceName);
		}

		/// <summary>
		/// Only the two solvent percentage traces get special handling, and only when an emulation
		/// mode is present that supports timetable curve entries; every other trace, and every
		/// method without such emulation, is left to the base calculation.
		/// </summary>
		protected override void OnCalculateExpectedTrace(IConfigExpectedTracesProperties expectedTrace, Double maxTime, out Double[] dTime, out Double[] dData)
		{
			if (Method.EmulationModeSpecified && Method.EmulationMode.SupportsTimetableCurveEntries)
			{
				double[] dFlow, dComposition1;
				switch (expectedTrace.MethodProperty_Home)
				{
					case "SolventComposition[0].Percentage":
						// CalculateExpectedCompositions fills two curves plus a shared time axis.
						// For component 0 the first curve becomes dData and the second is written
						// into a local that is then ignored.
						Method.EmulationMode.CalculateExpectedCompositions(maxTime, out dData, out dFlow, out dTime);
						return;
					case "SolventComposition[1].Percentage":
						// For component 1 the roles are swapped: the first curve is ignored and
						// the second curve becomes dData. The local names do not describe which
						// curve each one holds.
						Method.EmulationMode.CalculateExpectedCompositions(maxTime, out dComposition1, out dData, out dTime);
						return;
					default:
						base.OnCalculateExpectedTrace(expectedTrace, maxTime, out dTime, out dData);
						return;
				}
			}
			base.OnCalculateExpectedTrace(expectedTrace, maxTime, out dTime, out dData);
		}

		public override void GetReportPropertyAttributes(String propertyName, Object value, String formatString, out String localizedName, out String localizedValue, out Boolean bExcludeFromReport)
		{
			// The generic mapper lookup supplies both strings first, so the cases below only
			// override one of them; every property is reported, because the exclude flag is always
			// false here.
			m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
			bExcludeFromReport = false;

			switch (propertyName)
			{

				case "Timetable_TimetableEntry_Function":
					// Timetable function values are stored as raw identifiers and are translated
					// separately, which replaces the generic value text.
					localizedValue = m_resourceMapper.GetTimetableFunction(value as String);
					break;

				case "SolventComposition_SolventDefinition":
					// Under the Extended, ExtendedWithoutGeneric and Standard solvent-type modes
					// the property is relabelled with the solvent-type caption; under any other
					// mode it keeps the mapper's name.
					if ((Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended)
						|| (Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
						|| (Method.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard))
						localizedName = PumpValveClusterMethodResources.String_SolventType;
					break;
				default:
					break;
			}
		}

		public override void GetReportPropertyName(String propertyName, out String localizedName, out Boolean bExcludeFromReport)
		{
			bExcludeFromReport = false;
			string dummy;

			// Only the localized name is wanted. With a null value and an empty format, the value
			// text the mapper produces goes into a local that is ignored.
			m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out dummy);
		}

		#region plausibilitychecks and makeplausible
		//Plausible
		private void DoPlausibilityCheckExpectedMixerType(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			// A method that leaves ExpectedMixerType unset is never flagged; a set value must pass
			// IsExpectedMixerTypeValid against the capabilities of the root configuration.
			if (method.ExpectedMixerTypeSpecified &&
				((!IsExpectedMixerTypeValid(method.ExpectedMixerType, ((PumpValveClusterConfig)method.Root.Configuration).SupportedPumpCapabilities))))
			{
				errors.Add(CreateInvalidEnumPlausibilityError("ExpectedMixerType",
																"ExpectedMixerType",
																method, method, method.ExpectedMixerType));
			}
		}
		private static void MakePlausibleExpectedMixerType(PumpValveClusterMethod method)
		{
			if (method.ExpectedMixerTypeSpecified && 
				(! IsExpectedMixerTypeValid(method.ExpectedMixerType, ((PumpValveClusterConfig)method.Root.Configuration).SupportedPumpCapabilities)))
			{
				// Falls back to the first supported mixer type, so this repair requires
				// SupportedMixerTypes to hold at least one entry; an empty list makes the index
				// throw.
				method.ExpectedMixerType = ((PumpValveClusterConfig)method.Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes[0].MixerType;
			}
		}
		private static bool IsExpectedMixerTypeValid(MixerTypeEnum mixerTypeEnum, IConfigSupportedPumpCapabilities pumpCapabilities)
		{
			// CustomMixer is accepted whatever the capabilities list contains. Any other value
			// must appear in SupportedMixerTypes, so an empty list rejects every value except
			// CustomMixer.
			if(mixerTypeEnum == MixerTypeEnum.CustomMixer) 
				return true;

			foreach (IConfigSupportedMixerType supportedMixerType in pumpCapabilities.SupportedMixerTypes)
			{
				if (supportedMixerType.MixerType == mixerTypeEnum)
					return true;
			}
			return false;
		}
		private bool IsPrimaryChannelValid(PrimaryChannelEnum channel)
		{
			IConfigSupportedPumpCapabilities cc = Method.Configuration.SupportedPumpCapabilities;
			// Automatic is always valid, and channel A to D need at least 1 to 4 pump channels.
			// Example: with NumberOfPumpChannels = 2, ChannelC needs 3 and is rejected, while
			// ChannelB is accepted. An enum value outside these five throws instead of returning
			// false.
			switch (channel)
			{
				case PrimaryChannelEnum.Automatic:
					return true;

				case PrimaryChannelEnum.ChannelA:
					return cc.NumberOfPumpChannels >= 1;
				case PrimaryChannelEnum.ChannelB:
					return cc.NumberOfPumpChannels >= 2;
				case PrimaryChannelEnum.ChannelC:
					return cc.NumberOfPumpChannels >= 3;
				case PrimaryChannelEnum.ChannelD:
					return cc.NumberOfPumpChannels >= 4;
				default:
					throw new Exception("Invalid PrimaryChannelEnum");
			}
		}
		private void DoPlausibilityCheckPrimaryChannel(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			if (method.PrimaryChannelSpecified)
			{
				// An unsupported channel produces one error and returns, so the unused-solvent
				// checks below only run for channels the pump actually has.
				if (!IsPrimaryChannelValid(method.PrimaryChannel))
				{
					errors.Add(CreateInvalidEnumPlausibilityError("PrimaryChannel",
																"PrimaryChannel",
																method, method, method.PrimaryChannel));
					return;
				}

				// Choosing channel B, C or D as primary while that channel's solvent element
				// (index 1, 2 or 3) is marked unused adds the same message twice: once on the
				// method's PrimaryChannel and once on the element's Used flag. The Count guard
				// skips the check when the composition list is too short to hold that element.
				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB && method.SolventComposition.Count > 1 && !method.SolventComposition[1].Used)
				{
					errors.Add(CreatePlausibilityError("PrimaryChannel",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method, method));
					errors.Add(CreatePlausibilityError("Used",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method.SolventComposition[1], method));
				}

				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC && method.SolventComposition.Count > 2 && !method.SolventComposition[2].Used)
				{
					errors.Add(CreatePlausibilityError("PrimaryChannel",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method, method));
					errors.Add(CreatePlausibilityError("Used",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method.SolventComposition[2], method));
				}

				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD && method.SolventComposition.Count > 3 && !method.SolventComposition[3].Used)
				{
					errors.Add(CreatePlausibilityError("PrimaryChannel",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method, method));
					errors.Add(CreatePlausibilityError("Used",
														null,
														PumpValveClusterMethodResources.Validation_ErrorUnusedSolventAsPrimaryChannel,
														method.SolventComposition[3], method));
				}
			}
		}
		private void MakePlausiblePrimaryChannel(PumpValveClusterMethod method)
		{
			if (method.PrimaryChannelSpecified)
			{
				if (!IsPrimaryChannelValid(method.PrimaryChannel))
				{

					// Both kinds of failure, an unsupported channel or a primary channel whose
					// solvent is unused, are repaired the same way: the channel is reset to the
					// method's default.
					method.PrimaryChannel = method.Default.PrimaryChannel;
					return;
				}
				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelB && method.SolventComposition.Count > 1 && !method.SolventComposition[1].Used)
				{
					method.PrimaryChannel = method.Default.PrimaryChannel;
				}
				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelC && method.SolventComposition.Count > 2 && !method.SolventComposition[2].Used)
				{
					method.PrimaryChannel = method.Default.PrimaryChannel;
				}
				if (method.PrimaryChannel == PrimaryChannelEnum.ChannelD && method.SolventComposition.Count > 3 && !method.SolventComposition[3].Used)
				{
					method.PrimaryChannel = method.Default.PrimaryChannel;
				}
			}
		}

		private void DoPlausibilityCheckPressureLimit(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			// Equal limits also fail. A strictly lower high limit gets the exceeds/smaller wording
			// and equal limits get the equals wording; both cases flag both display-value
			// properties. Example: low 400, high 300 reports the low limit as exceeding 300 and
			// the high limit as smaller than 400.
			if (method.LowPressureLimit >= method.HighPressureLimit)
			{
				string limitError;
				string constError;
				if (method.LowPressureLimit > method.HighPressureLimit)
				{
					// The comparison uses the stored limits, but the messages show the display
					// values, formatted with each property's own format string and unit.
					limitError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityExceeds,
							PumpValveClusterMethodResources.Property_LowPressureLimit, String.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
							String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
							PumpValveClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);

					constError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPausibilitySmaller,
							PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
							String.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
							PumpValveClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
				}
				else
				{
					limitError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityEquals,
							PumpValveClusterMethodResources.Property_LowPressureLimit, String.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
							String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
							PumpValveClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);

					constError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPausibilityEquals,
							PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
							String.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue),
							PumpValveClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
				}

				errors.Add(CreatePlausibilityError("LowPressureLimit_DisplayValue", null, limitError, method, method));
				errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, constError, method, method));
			}
		}
		private static void MakePlausiblePressureLimit(PumpValveClusterMethod method)
		{
			if (method.LowPressureLimit >= method.HighPressureLimit)
			{
				// Both limits are reset to their defaults together, rather than one being
				// adjusted, so the repaired pair is exactly the default pair.
				method.LowPressureLimit = method.Default.LowPressureLimit;
				method.HighPressureLimit = method.Default.HighPressureLimit;
			}
		}

		/// <summary>
		/// Walks HighPressureFlowLimitPlausibilityTypes in list order and stops at the first band
		/// whose MaxFlow is not below dFlow. The result is the last band before that point, or null
		/// if the very first band already covers the flow. Example: with bands MaxFlow 2 and 5, a
		/// flow of 3 returns the first band, while a flow of 1 returns false. The result is only
		/// the highest band exceeded if the list is ordered by ascending MaxFlow.
		/// </summary>
		private bool GetHighPressureFlowLimitPlausibilityType(Double dFlow, out ConfigSupportedHighPressureFlowLimit highPressureFlowLimitPlausibility)
		{
			highPressureFlowLimitPlausibility = null;
			foreach (ConfigSupportedHighPressureFlowLimit tempHighPressureFlowLimitPlausibilty in Method.Configuration.SupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes)
			{
				if (dFlow > tempHighPressureFlowLimitPlausibilty.MaxFlow)
				{
					highPressureFlowLimitPlausibility = tempHighPressureFlowLimitPlausibilty;
				}
				else
				{
					break;
				}
			}
			return (highPressureFlowLimitPlausibility != null);
		}

		private void DoPlausibilityCheckHighPressureFlowLimit(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			ConfigSupportedHighPressureFlowLimit tempLimitPlausibility;
			string dependencyError1;
			string dependencyError2;
			if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out tempLimitPlausibility))
			{
				// Any band this lookup returns already satisfies Flow > MaxFlow, so the deciding
				// test is whether HighPressureLimit exceeds the band's pressure limit. Both values
				// are compared in stored units.
				if (method.HighPressureLimit > tempLimitPlausibility.HighPressureLimit
					&& method.Flow > tempLimitPlausibility.MaxFlow)
				{
					dependencyError1 = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
						PumpValveClusterMethodResources.Property_Flow, String.Format("{0:" + method.Flow_FormatString + "}", method.Flow),
						String.Format("{0:" + method.Flow_FormatString + "}", tempLimitPlausibility.MaxFlow), method.Flow_Unit,
						PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),	method.HighPressureLimit_Unit);

					dependencyError2 = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
						PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue),
						String.Format("{0:" + method.HighPressureLimit_FormatString + "}", ConversionHelper.PressureStandardToConfiguredUnit(tempLimitPlausibility.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
						PumpValveClusterMethodResources.Property_Flow, String.Format("{0:" + method.Flow_FormatString + "}", method.Flow), method.Flow_Unit);

					errors.Add(CreatePlausibilityError("Flow", null, dependencyError1, method, method));
					errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, dependencyError2, method, method));
				}
			}

			//For Timetable entries
			Double tempHighPressureLimit = method.HighPressureLimit;
			Double tempHighPressureLimitDisplayValue = method.HighPressureLimit_DisplayValue;
			Double tempFlow = method.Flow;

			ChangeFlowType tempChangeFlowTimeTableEntry;
			ChangePressureType tempChangePressureTimeTableEntry;
			ChangeFlowType firstFlowTimeTableEntry = null;
			ChangePressureType firstPressureTimeTableEntry = null;

			// Build combined timetable
			Dictionary<double, ChangeFlowType> changeFlowTT = new Dictionary<double, ChangeFlowType>();
			Dictionary<double, ChangePressureType> changePressureTT = new Dictionary<double, ChangePressureType>();
			Dictionary<double, double> combinedTT = new Dictionary<double, double>();

			foreach (TimeTableEntryBaseType ttEntry in method.Timetable.TimetableEntry)
			{
				if (ttEntry is ChangeFlowType)
				{
					changeFlowTT[ttEntry.Time] = ttEntry as ChangeFlowType;
					combinedTT[ttEntry.Time] = ttEntry.Time;
				}
				else if (ttEntry is ChangePressureType)
				{
					changePressureTT[ttEntry.Time] = ttEntry as ChangePressureType;
					combinedTT[ttEntry.Time] = ttEntry.Time;
				}
			}

			List<double> combinedEntries = new List<double>();
			foreach (double timestamp in combinedTT.Keys)
			{
				combinedEntries.Add(timestamp);
			}
			// Sorting the distinct times replays the timetable chronologically whatever order the
			// entries are stored in, which the carried-forward values above depend on.
			combinedEntries.Sort();

			foreach (double timestamp in combinedEntries)
			{
				bool bAppliedTableValues = false;
				bool getFlow = false;
				bool getPressure = false;
				// Get ChangeFlow
				if (changeFlowTT.TryGetValue(timestamp, out tempChangeFlowTimeTableEntry))
				{
					tempFlow = (Double)tempChangeFlowTimeTableEntry.Flow;
					bAppliedTableValues = true;
					getFlow = true;
				}
				if (changePressureTT.TryGetValue(timestamp, out tempChangePressureTimeTableEntry))
				{
					tempHighPressureLimit = (Double)tempChangePressureTimeTableEntry.HighPressureLimit;
					tempHighPressureLimitDisplayValue = tempChangePressureTimeTableEntry.HighPressureLimit_DisplayValue;
					bAppliedTableValues = true;
					getPressure = true;
				}
				// The band check only runs at timestamps where something changed. It uses the
				// carried-forward flow and limit, so a pressure change can trip the rule against a
				// flow set earlier, and the other way round.
				if (bAppliedTableValues == true && GetHighPressureFlowLimitPlausibilityType(tempFlow, out tempLimitPlausibility)
					&& (tempHighPressureLimit > tempLimitPlausibility.HighPressureLimit) && (tempFlow > tempLimitPlausibility.MaxFlow))
				{
					dependencyError1 = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
						PumpValveClusterMethodResources.Property_Flow, String.Format("{0:" + method.Flow_FormatString + "}", tempFlow),
						String.Format("{0:" + method.Flow_FormatString + "}", tempLimitPlausibility.MaxFlow), method.Flow_Unit,
						PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}",
						tempHighPressureLimitDisplayValue), method.HighPressureLimit_Unit);

					dependencyError2 = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Dependency,
						PumpValveClusterMethodResources.Property_HighPressureLimit, String.Format("{0:" + method.HighPressureLimit_FormatString + "}", tempHighPressureLimitDisplayValue),
						String.Format("{0:" + method.HighPressureLimit_FormatString + "}", ConversionHelper.PressureStandardToConfiguredUnit(tempLimitPlausibility.HighPressureLimit, Method.Configuration)), method.HighPressureLimit_Unit,
						PumpValveClusterMethodResources.Property_Flow, String.Format("{0:" + method.Flow_FormatString + "}", tempFlow), method.Flow_Unit);

					// Each error is attached to the entry at this timestamp if there is one.
					// Otherwise it goes to the most recent earlier entry of that kind. If neither
					// exists, the value comes from the method itself and no timetable error is
					// added for it.
					if (tempChangeFlowTimeTableEntry != null)
					{
						errors.Add(CreatePlausibilityError("Flow", null, dependencyError1, tempChangeFlowTimeTableEntry, method));
					}
					if (firstFlowTimeTableEntry != null && tempChangeFlowTimeTableEntry == null)
					{
						errors.Add(CreatePlausibilityError("Flow", null, dependencyError1, firstFlowTimeTableEntry, method));
					}
					if (tempChangePressureTimeTableEntry != null)
					{
						errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, dependencyError2, tempChangePressureTimeTableEntry, method));
					}
					if (firstPressureTimeTableEntry != null && tempChangePressureTimeTableEntry == null)
					{
						errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, dependencyError2, firstPressureTimeTableEntry, method));
					}
				}
				// Records this timestamp's entries as the latest of each kind, after the check, so
				// the fallback attachment above always points to an earlier entry.
				if (getFlow == true) { firstFlowTimeTableEntry = tempChangeFlowTimeTableEntry; }
				if (getPressure == true) { firstPressureTimeTableEntry = tempChangePressureTimeTableEntry; }
			}
		}
		private void MakePlausibleHighPressureFlowLimit(PumpValveClusterMethod method)
		{
			ConfigSupportedHighPressureFlowLimit tempLimitPlausibility;
			if (GetHighPressureFlowLimitPlausibilityType(method.Flow, out tempLimitPlausibility))
			{
				if (method.HighPressureLimit > tempLimitPlausibility.HighPressureLimit
				   && method.Flow > tempLimitPlausibility.MaxFlow)
				{
					// Clamps both values to the band's limits. Because the band is chosen from the
					// flow before the clamp, the new flow equals that band's MaxFlow. The
					// timetable entries are not touched here.
					method.HighPressureLimit = tempLimitPlausibility.HighPressureLimit;
					method.Flow = tempLimitPlausibility.MaxFlow;
				}
			}
		}

		private void DoPlausibilityComposition(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			// Only elements marked used count toward the total, and a deviation of more than 0.001
			// from 100 fails. Example: used A = 60 and used B = 30 give 90, so an error is added.
			Double counterValue = 0.00;
			for (int i = 0; i < method.SolventComposition.Count; i++)
			{
				if (method.SolventComposition[i].Used) counterValue = counterValue + method.SolventComposition[i].Percentage;
			}
			if (Math.Abs(counterValue - 100.0) > 0.001)
			{
				// The loop starts at 1, so the error is placed on every used element except the
				// first, and the first element's percentage is never flagged.
				for (int i = 1; i < method.SolventComposition.Count; i++)
				{
					if (method.SolventComposition[i].Used)
					{
						errors.Add(CreatePlausibilityError("Percentage", 
							null,
							String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, "%"),
							method.SolventComposition[i], method));
					}
				}
			}
		}

		private static void MakePlausibleComposition(PumpValveClusterMethod method)
		{
			Double counterValue = 0.0;
			for (int i = 0; i < method.SolventComposition.Count; i++)
			{
				if (method.SolventComposition[i].Used) counterValue = counterValue + method.SolventComposition[i].Percentage;
			}
			if (Math.Abs(counterValue - 100.0) > 0.001)
			{
				// Any mismatch resets the whole composition to 100 % on the first element and 0 %
				// on every other element, used or not. The list must hold at least one element.
				method.SolventComposition[0].Percentage = 100.0;
				for (int i = 1; i < method.SolventComposition.Count; i++)
				{
					method.SolventComposition[i].Percentage = 0.0;
				}
			}
		}

		private void DoPlausibilityCheckSolventNames(List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			foreach (MethodSolventElementType solventElement in method.SolventComposition)
			{
				// Every element is checked, whether used or not, against the solvent configured
				// for its pump channel. The message names the channel with its configuration
				// description.
				if (!Method.Configuration.IsSolventConfigConsistent(solventElement.PumpChannel, solventElement.SolventName))
				{
					string error = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Solventname, solventElement.SolventName, Method.Configuration.GetChannelDesc(solventElement.PumpChannel));
					errors.Add(CreatePlausibilityError("SolventName", null, error, solventElement, method));
				}
			}
		}


		private static void MakePlausibleSolventNames(PumpValveClusterMethod method)
		{
			foreach (MethodSolventElementType solventElement in method.SolventComposition)
			{
				if (!method.Configuration.IsSolventConfigConsistent(solventElement.PumpChannel, solventElement.SolventName))
				{
					// Replaces the inconsistent name with the one returned by
					// FindSolventConfigOrDefault for that channel, called with 0 and 0 as its two
					// further arguments.
					solventElement.SolventName = method.Configuration.FindSolventConfigOrDefault(solventElement.PumpChannel, 0, 0).SolventName;
				}
			}
		}

		private void CheckChangeSolventCompositionTypePlausibility(List<BOValidationError> errors, ChangeSolventCompositionType temp)
		{
			PumpValveClusterMethod method = (PumpValveClusterMethod)temp.Root;
			// Only a total above 100 with a 0.001 allowance is an error here. The error goes on
			// each of B, C and D that is above zero, and A is never flagged. Example: A 50, B 40,
			// C 20 sums to 110 and flags B and C.
			if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.001)
			{
				if (temp.PercentB > 0.0)
				{
					errors.Add(CreatePlausibilityError("PercentB",
												null,
												String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentB_Unit),
												temp, method));
				}
				if (temp.PercentC > 0.0)
				{
					errors.Add(CreatePlausibilityError("PercentC",
											null,
											String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentC_Unit),
											temp, method));
				}
				if (temp.PercentD > 0.0)
				{
					errors.Add(CreatePlausibilityError("PercentD",
											null,
											String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentD_Unit),
											temp, method));
				}
			}
		}
		/// <summary>
		/// Returns false when the four percentages sum outside 99.999 to 100.001. This is wider
		/// than the check above, which only rejects totals over 100.001, and a false result gets
		/// the entry deleted in OnMakePlausible.
		/// </summary>
		private static bool MakeChangeSolventCompositionTypePlausible(ChangeSolventCompositionType temp)
		{
			if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.001)
			{
				return false;
			}
			if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD < 99.999)
			{
				return false;
			}
			return true;
		}
		private void CheckChangePressureTypePlausibility(List<BOValidationError> errors, ChangePressureType temp)
		{
			// A timetable pressure change may not set its high limit below the method's low limit.
			// The message quotes the method's low limit as a display value with its unit.
			if (temp.HighPressureLimit < Method.LowPressureLimit)
			{
				errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue",
												null,
												String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_TTHighPressureLimit,
													String.Format("{0:" + Method.LowPressureLimit_FormatString + "}", Method.LowPressureLimit_DisplayValue),
													Method.LowPressureLimit_Unit),
											temp, (PumpValveClusterMethod)temp.Root));
			}
		}
		private bool MakeChangePressureTypePlausible(ChangePressureType temp)
		{
			// There is no repair for a pressure entry below the method's low limit; returning
			// false makes OnMakePlausible remove the entry.
			if (temp.HighPressureLimit < Method.LowPressureLimit)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region CustomMixerChecks
		private static void DoPlausibilityCheckCustomMixerType(List<BOValidationError> Errors, PumpValveClusterMethod sMethod)
		{
			// The rule only applies when the pump supports mixer tag checks, and only when both
			// the method and the installed mixer specify a custom mixer that differ.
			if (sMethod.Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported)
			{
				if (sMethod.CustomMixerTypeSpecified && sMethod.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified && !sMethod.CustomMixerType.Equals(sMethod.Configuration.PumpConfig.InstalledMixer.CustomMixer))
				{
					//The CustomMixerType of the method is not the same as the type of the installed mixer.
					string tmpError = string.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_CustomMixer, sMethod.CustomMixerType,
					                                                sMethod.Configuration.PumpConfig.InstalledMixer.CustomMixer);

					// The error is reported on the ExpectedMixerType property path, with the
					// custom mixer caption as its localized name.
					BOValidationError tmpBOValidationError = new BOValidationError("ExpectedMixerType", //needs the property 
					                                       "Property_CustomMixerType", //localized reference to text
					                                       null, //no double
					                                       tmpError,
					                                       sMethod, sMethod);
					Errors.Add(tmpBOValidationError);
				}
			}
		}
		private static void MakePlausibleCustomMixerType(PumpValveClusterMethod mMethod)
		{
			if (mMethod.Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported)
			{
				if (mMethod.CustomMixerTypeSpecified && mMethod.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified && !mMethod.CustomMixerType.Equals(mMethod.Configuration.PumpConfig.InstalledMixer.CustomMixer))
				{
					//The CustomMixerType of the method is not the same as the type of the installed mixer.
					mMethod.CustomMixerType = mMethod.Configuration.PumpConfig.InstalledMixer.CustomMixer; //use the one from the installed mixer

				}
			}
		}
		#endregion
		#region Emulation
		private static void DoPlausibilityCheckEmulation(List<BOValidationError> Errors, PumpValveClusterMethod sMethod)
		{
			if (sMethod.Configuration.SupportedPumpCapabilities.IsEmulationSupported)
			{
				// Indexes SolventComposition[1], so the method must hold at least two solvent
				// elements. The solvent-model check only runs when the second solvent is used, and
				// its message names the extended solvent type parameters found for the first two
				// solvent names.
				if (sMethod.EmulationModeSpecified && sMethod.EmulationMode.ISETV1ParameterSpecified && sMethod.SolventComposition[1].Used && !sMethod.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
				{
					String mobilePhaseA = sMethod.Configuration.FindSolventConfig(sMethod.SolventComposition[0].SolventName).ExtendedSolventType.Parameter;
					String mobilePhaseB = sMethod.Configuration.FindSolventConfig(sMethod.SolventComposition[1].SolventName).ExtendedSolventType.Parameter;
					String tmpError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_ManualSelectSolventModel, mobilePhaseA, mobilePhaseB);
					BOValidationError tmpBOValidationError = new BOValidationError("ManualSelectSolventModel", "Property_EmulationMode_ISETV1Parameter_ManualSelectSolventModel", null, tmpError,
																					sMethod.EmulationMode.ISETV1Parameter, sMethod);
					Errors.Add(tmpBOValidationError);
				}


				// The mixer and sampler characterization checks run once for ISET V1 parameters
				// and once for generic emulation parameters. Each failure is reported on the
				// emulation Enabled property.
				if (sMethod.EmulationModeSpecified && sMethod.EmulationMode.ISETV1ParameterSpecified)
				{
					if (!sMethod.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible())
					{
						//Missing characterization for configured mixer
						String tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredMixer;
						BOValidationError tmpBOValidationError = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError,
																						sMethod.EmulationMode, sMethod);
						Errors.Add(tmpBOValidationError);
					}

					if (!sMethod.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible())
					{
						//Missing characterization for configured sampler
						String tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredSampler;
						BOValidationError tmpBOValidationError = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError,
																						sMethod.EmulationMode, sMethod);
						Errors.Add(tmpBOValidationError);
					}
				}

				if (sMethod.EmulationModeSpecified && sMethod.EmulationMode.GenericEmulationParameterSpecified)
				{
					if (!sMethod.EmulationMode.GenericEmulationParameter.IsTargetPumpMixerPlausible())
					{
						//Missing characterization for configured mixer
						String tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredMixer;
						BOValidationError tmpBOValidationError = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError,
																						sMethod.EmulationMode, sMethod);
						Errors.Add(tmpBOValidationError);
					}

					if (!sMethod.EmulationMode.GenericEmulationParameter.IsTargetSamplerPlausible())
					{
						//Missing characterization for configured sampler
						String tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredSampler;
						BOValidationError tmpBOValidationError = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError,
																						sMethod.EmulationMode, sMethod);
						Errors.Add(tmpBOValidationError);
					}
				}

				if (sMethod.EmulationModeSpecified && !sMethod.EmulationMode.IsOverallDelayVolumePlausible())
				{
					//Delay volume not possible to use
					String tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_DelayVolumeNotPossibleToEmulate;
					BOValidationError tmpBOValidationError = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError,
																					sMethod.EmulationMode, sMethod);
					Errors.Add(tmpBOValidationError);
				}
				if (sMethod.EmulationModeSpecified)
				{
					bool foundModel = false;
					// The model must appear in the list of known emulation models, compared by
					// value with Equals; an unknown model is reported on the Model property.
					foreach (Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue model in EmulationModeTypeBase.GetEmulationModelEnumStringList())
					{
						if (model.Value.Equals(sMethod.EmulationMode.Model))
						{
							foundModel = true;
							break;
						}
					}
					if (!foundModel)
					{
						string tmpError = String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_UnknownEmulationModel, sMethod.EmulationMode.Model);
						BOValidationError tmpBOValidationError = new BOValidationError("Model", "Property_EmulationMode_Model", null, tmpError,
						                                                               sMethod.EmulationMode, sMethod);
						Errors.Add(tmpBOValidationError);
					}
				}
			}

			// These rules only apply while emulation is enabled. Each violation adds two errors,
			// one on Enabled and one on the conflicting setting, so both fields show the problem.
			if (sMethod.Configuration.SupportedPumpCapabilities.IsEmulationSupported && sMethod.EmulationModeSpecified && sMethod.EmulationMode.Enabled)
			{
				if (!sMethod.StrokeA.AutomaticStrokeCalculation)
				{
					string tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_AutomaticStrokeCalculation;
					BOValidationError tmpBOValidationError1 = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError, sMethod.EmulationMode, sMethod);
					BOValidationError tmpBOValidationError2 = new BOValidationError("AutomaticStrokeCalculation", "Property_StrokeA_AutomaticStrokeCalculation", null, tmpError, sMethod.StrokeA, sMethod);
					Errors.Add(tmpBOValidationError1);
					Errors.Add(tmpBOValidationError2);
				}
				if (sMethod.StrokeMode != StrokeModeEnum.Synchronized && sMethod.Configuration.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
				{
					string tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_SynchronizedStroke;
					BOValidationError tmpBOValidationError1 = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError, sMethod.EmulationMode, sMethod);
					BOValidationError tmpBOValidationError2 = new BOValidationError("StrokeMode", "Property_StrokeMode", null, tmpError, sMethod, sMethod);
					Errors.Add(tmpBOValidationError1);
					Errors.Add(tmpBOValidationError2);
				}
				// Only a positive flow below 0.01 is flagged here; a flow of exactly zero passes
				// this check.
				if (sMethod.Flow<0.01 && sMethod.Flow > 0)
				{
					string tmpError = PumpValveClusterMethodResources.Validation_ErrorEntryPlausibility_FlowLimit;
					BOValidationError tmpBOValidationError1 = new BOValidationError("Enabled", "Property_EmulationMode_Enabled", null, tmpError, sMethod.EmulationMode, sMethod);
					BOValidationError tmpBOValidationError2 = new BOValidationError("Flow", "Property_Flow", null, tmpError, sMethod, sMethod);
					Errors.Add(tmpBOValidationError1);
					Errors.Add(tmpBOValidationError2);
				}
			}
		}
		private static void MakePlausibleEmulation(PumpValveClusterMethod mMethod)
		{
			if (mMethod.Configuration.SupportedPumpCapabilities.IsEmulationSupported)
			{
				if (mMethod.EmulationModeSpecified && mMethod.EmulationMode.ISETV1ParameterSpecified && mMethod.SolventComposition[1].Used && !mMethod.EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible())
				{
					// The solvent-model problem is handed to the ISET V1 parameters to repair
					// itself instead of disabling emulation.
					mMethod.EmulationMode.ISETV1Parameter.MakeAutoDetectSolventCombinationPlausible();
				}

				if (mMethod.EmulationModeSpecified && mMethod.EmulationMode.ISETV1ParameterSpecified)
				{
					if (!mMethod.EmulationMode.ISETV1Parameter.IsTargetPumpMixerPlausible())
					{
						// Missing mixer or sampler characterization and a delay volume that cannot
						// be emulated have no value repair; they only switch emulation off.
						mMethod.EmulationMode.Enabled = false;
					}
					if (!mMethod.EmulationMode.ISETV1Parameter.IsTargetSamplerPlausible())
					{
						mMethod.EmulationMode.Enabled = false;
					}
				}

				if (mMethod.EmulationModeSpecified && mMethod.EmulationMode.GenericEmulationParameterSpecified)
				{
					if (!mMethod.EmulationMode.GenericEmulationParameter.IsTargetPumpMixerPlausible())
					{
						mMethod.EmulationMode.Enabled = false;
					}
					if (!mMethod.EmulationMode.GenericEmulationParameter.IsTargetSamplerPlausible())
					{
						mMethod.EmulationMode.Enabled = false;
					}
				}

				if (mMethod.EmulationModeSpecified && !mMethod.EmulationMode.IsOverallDelayVolumePlausible())
				{
					mMethod.EmulationMode.Enabled = false;
				}

				if (mMethod.EmulationModeSpecified)
				{
					bool foundModel = false;
					foreach (Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue model in EmulationModeTypeBase.GetEmulationModelEnumStringList())
					{
						if (model.Value.Equals(mMethod.EmulationMode.Model))
						{
							foundModel = true;
							break;
						}
					}
					if (!foundModel)
					{
						// An unknown model both disables emulation and resets the model to the
						// default, so the model becomes one from the known list again.
						mMethod.EmulationMode.Enabled = false;
						mMethod.EmulationMode.Model = mMethod.Default.EmulationMode.Model;
					}
				}
			}

			// Also check for emulaton related settings
			if (mMethod.Configuration.SupportedPumpCapabilities.IsEmulationSupported && mMethod.EmulationModeSpecified && mMethod.EmulationMode.Enabled)
			{
				if (!mMethod.StrokeA.AutomaticStrokeCalculation)
				{
					mMethod.StrokeA.AutomaticStrokeCalculation = true;
				}
				if (mMethod.StrokeMode != StrokeModeEnum.Synchronized && mMethod.Configuration.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
				{
					mMethod.StrokeMode = StrokeModeEnum.Synchronized;
				}
				// The repair disables emulation for any flow under 0.01, including zero and
				// negative values, which the check above does not flag.
				if(mMethod.Flow < 0.01)
				{
					mMethod.EmulationMode.Enabled = false;
				}
			}
		}
		#endregion

		protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, PumpValveClusterMethod method)
		{
			// Base checks run first, then this driver's rules in a fixed order. Every rule only
			// appends to errors, so the order affects only the order of the messages.
			base.DoPlausibilityCheck(context, errors, method);
			DoPlausibilityCheckPrimaryChannel(errors, method);
			DoPlausibilityCheckPressureLimit(errors, method);
			DoPlausibilityComposition(errors, method);
			DoPlausibilityCheckHighPressureFlowLimit(errors, method);
			DoPlausibilityCheckSolventNames(errors, method);
			DoPlausibilityCheckExpectedMixerType(errors, method);
			DoPlausibilityCheckCustomMixerType(errors, method);
			DoPlausibilityCheckEmulation(errors, method);
		}

		protected override void OnMakePlausible()
		{
			base.OnMakePlausible();
			// Each repair reads values that earlier repairs may have changed. The pressure limits
			// are reset before the flow-band clamp, and emulation is repaired last so that its
			// enabled test sees the final stroke and flow values.
			MakePlausiblePrimaryChannel(Method);
			MakePlausiblePressureLimit(Method);
			MakePlausibleComposition(Method);
			MakePlausibleHighPressureFlowLimit(Method);
			MakePlausibleSolventNames(Method);
			MakePlausibleCustomMixerType(Method);
			MakePlausibleExpectedMixerType(Method);
			MakePlausibleEmulation(Method);

			// Iterates over a copy, so entries can be removed from the live timetable inside the
			// loop without altering the sequence being enumerated. Entry types other than
			// composition and pressure changes are always kept.
			List<TimeTableEntryBaseType> rtemp = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
			foreach (TimeTableEntryBaseType e in rtemp)
			{
				bool status = true;
				if (e is ChangeSolventCompositionType)
				{
					status = MakeChangeSolventCompositionTypePlausible((ChangeSolventCompositionType)e);
				}
				else if (e is ChangePressureType)
				{
					status = MakeChangePressureTypePlausible((ChangePressureType)e);
				}
				if (!status)
				{
					Method.Timetable.TimetableEntry.Remove(e);
				}
			}
		}

		protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, Int32 idx)
		{
			// Per-entry checks run after the base entry checks; only composition and pressure
			// changes get extra rules here.
			base.DoPlausibilityCheck(context, errors, ttEntry, idx);
			if (ttEntry is ChangeSolventCompositionType)
			{
				CheckChangeSolventCompositionTypePlausibility(errors, (ChangeSolventCompositionType)ttEntry);
			}
			else if (ttEntry is ChangePressureType)
			{
				CheckChangePressureTypePlausibility(errors, (ChangePressureType)ttEntry);
			}
		}

		protected override String GetLimitErrorText(BOValidationError error)
		{
			// Without a format string the values print with plain "{0}" and no rounding is done
			// below.
			String format = "{0}";
			if (!String.IsNullOrEmpty(error.FormatString))
			{
				format = "{0:" + error.FormatString + "}";
			}

			string dummy, localizedPropertyName;
			m_resourceMapper.GetPropertyStrings(error.PropertyPath, null, -1, "", out localizedPropertyName, out dummy);

			if (error.Values.GetValue(0) is Double)
			{
				Double accuracy = 1;
				if (!String.IsNullOrEmpty(error.FormatString))
				{
					// Everything after the first character of the format string is read as a digit
					// count in the invariant culture. Example: "F2" gives 10^2 = 100. A format
					// whose tail is not a number makes Convert throw.
					accuracy = Math.Pow(10.0, Convert.ToDouble(error.FormatString.Substring(1), System.Globalization.CultureInfo.InvariantCulture));
				}
				// Values holds the actual value at index 0, the maximum at 1 and the minimum at 2.
				// The minimum is rounded down and the maximum up at the shown precision, so the
				// printed range does not shrink. Example: with "F2", min 0.0049 prints as 0.00 and
				// max 10.001 as 10.01.
				Double minValue = Math.Floor((Double)error.Values.GetValue(2) * accuracy) / accuracy;
				Double maxValue = Math.Ceiling((Double)error.Values.GetValue(1) * accuracy) / accuracy;
				return String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryLimit, 
					localizedPropertyName, String.Format(format, error.Values.GetValue(0)), String.Format(format, maxValue), String.Format(format, minValue), error.Unit);
			}
			else
			{
				// Non-double values, for example integers, are printed as they are, with no
				// rounding.
				return String.Format(PumpValveClusterMethodResources.Validation_ErrorEntryLimit, 
					localizedPropertyName, String.Format(format, error.Values.GetValue(0)), String.Format(format, error.Values.GetValue(1)), String.Format(format, error.Values.GetValue(2)), error.Unit);
			}
		}
	}
}
