/*
 * Wraps a sampler method and its SamplerConfig, and keeps one resource mapper for localized
 * property names, report text and validation messages. Two overrides run the same checks in the
 * same order. DoPlausibilityCheck only appends a BOValidationError for each violation.
 * OnMakePlausible repairs the current Method in place by resetting defaults, switching modes or
 * disabling entries. Both use IsOverlapStartModeValid and the syringe limits taken from the device
 * capabilities. The report hooks resolve names and values through the mapper and decide which
 * properties to leave out of reports.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Resources;

using Agilent.TMG.Foundation.Data;
using Agilent.TMG.Foundation.Utilities;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.TMG.Foundation.BusinessObject;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// MethodBO class inherited from LCMethodBaseBO
	/// </summary>
    public sealed class SamplerMethodBO : LCMethodBaseBO<SamplerMethod, SamplerConfig>
	{
		/// <summary>
		/// Created once in the constructor from SamplerMethodResources. It serves
		/// GetResourceString, the ResourceMapper property, the report hooks and every validation
		/// message, so all of them resolve against one set of resources.
		/// </summary>
		private readonly SamplerMethodResourceMapper m_resourceMapper;

        /// <summary>
        /// Internal, so only code in this assembly creates the BO; the configuration goes straight
        /// to the base.
        /// </summary>
        internal SamplerMethodBO(SamplerConfig samplerConfig)
			: base(samplerConfig)
		{
			m_resourceMapper = new SamplerMethodResourceMapper(SamplerMethodResources.ResourceManager);
		}

        /// <summary>
        /// Delegates to the static factory on SamplerMethod and passes this BO along with the
        /// configuration.
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(SamplerConfig config)
        {
            return SamplerMethod.CreateMethodConfiguration(this, config);
        }

        protected override string GetXmlSchemaString()
        {
            return Agilent.LCDrivers.Sampler.BusinessObjects.CurrentXmlSchemaResources.SAMPLERMETHOD_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return Agilent.LCDrivers.Sampler.BusinessObjects.XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerMethodSerializer.Create();
        }

        /// <summary>
		/// Validates the injection volume against sampler specific maximum volume.
		/// </summary>
		/// <param name="dVialVolume">the volume of the sample vial in µl</param>
		/// <param name="strVial">the reference of the sample vial used</param>
		/// <param name="strError">the error text when the injection volume is not valid</param>
		/// <returns>True if the injection volume is ok, false otherwise</returns>
		public bool ValidateInjectionVolume(double dVialVolume, string strVial, out string strError)
		{
			// Delegates to SamplerConfig using the configuration of the current Method, so the
			// result depends on which configuration is loaded; strError is whatever that call
			// sets.
			return SamplerConfig.ValidateInjectionVolume(Method.Configuration, dVialVolume, strVial, out strError);
		}

		/// <summary>
		/// Gets the description of the valid injection volume for the current configuration.
		/// </summary>
		/// <param name="strShortLabel">the short label of the valid volume</param>
		/// <param name="strCompleteMessage">the complete description of the valid volume</param>
		public void GetValidVolumeDescription(out string strShortLabel, out string strCompleteMessage)
		{
			// Same delegation pattern as ValidateInjectionVolume; both out strings are filled by
			// SamplerConfig.
			SamplerConfig.GetValidVolumeDescription(Method.Configuration, out strShortLabel, out strCompleteMessage);
		}

		/// <summary>
		/// Gets the localized text of a specific resource string.
		/// </summary>
		/// <param name="resourceName">the name of the resource text to fetch</param>
		/// <returns>Localized text</returns>
		public override string GetResourceString(string resourceName)
		{
			return m_resourceMapper.GetString(resourceName);
		}

        /// <summary>
        /// Exposes the same mapper instance that GetResourceString uses, so base-class lookups and
        /// direct lookups give the same text.
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }


		/// <summary>
		/// Gets the localized text of a property name and value from a method to be used for reporting.
		/// </summary>
		/// <param name="propertyName">the reportable property name</param>
		/// <param name="value">the value of the reportable property</param>
		/// <param name="formatString">the format string or null when not specifed</param>
		/// <param name="localizedName">the name of the property when added to the reportable list</param>
		/// <param name="localizedValue">the value of the property when added to the reportable list</param>
		/// <param name="bExcludeFromReport">True to exclude the property name/value pair from the report</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
		{
			// Name and value are both resolved first; the timetable case below then replaces only
			// the value and keeps the localized name.
			m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
			// Include all the properties in the by default as the samplers BusinessObject has not provisioned
			// for excluding the properties for which report option is disabled.
			bExcludeFromReport = false;

			// Special processing for ValveSwitching timetable.
			if (propertyName == "Timetable_TimetableEntry_Function")
			{
				localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
			}
		}

		/// <summary>
		/// Gets the localized text of a property name from a method to be used for reporting.
		/// </summary>
		/// <param name="propertyName">the reportable property name</param>
		/// <param name="localizedName">the name of the property when added to the reportable list</param>
		/// <param name="bExcludeFromReport">True to exclude the property name/value pair from the report</param>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
		{
			localizedName = m_resourceMapper.GetPropertyName(propertyName);
			// By default we will not exclude the properties from the report.
			bExcludeFromReport = false;

			// Every property stays in the report unless the application customization turns off
			// overlapped injection. In that case only HighThroughput is excluded.
			if (!ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported)
			{
				switch (propertyName)
				{
					case "HighThroughput":
						bExcludeFromReport = true;
						break;
				}
			}
		}

        /// <summary>
        /// Maps each overlap start mode to the capability flag it needs. Flushed-out and
        /// period-of-time modes need IsHipAls; prefetch and overlap-cycle modes need IsAls. It
        /// reads the configuration of the current Method, not of a method passed in. Any other enum
        /// value throws, so a new OverlapStartModeEnum member needs a case here, or both the check
        /// and the repair throw for it.
        /// </summary>
        private bool IsOverlapStartModeValid(OverlapStartModeEnum startMode)
        {
            switch (startMode)
            {
                case OverlapStartModeEnum.WhenSampleIsFlushedOut:
                case OverlapStartModeEnum.AfterPeriodOfTime:
                    return Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
                case OverlapStartModeEnum.PrefetchVial:
                case OverlapStartModeEnum.OverlapInjectionCycle:
                    return Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls;
                default:
                    throw new System.Exception("Invalid OverlapStartModeEnum");
            }
        }

        /// <summary>
        /// Runs the base checks first, then appends sampler errors without stopping early. One
        /// method can therefore collect several errors; for example, a draw speed and an eject
        /// speed both out of range give two entries. Each error carries the property name, the
        /// resource path key, a formatted message, the owning sub-object and the method.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, SamplerMethod method)
        {
            base.DoPlausibilityCheck(context, errors, method);

            // The helper is called only when a start mode is specified, so an unspecified mode
            // never reaches its throwing default branch.
            if (method.HighThroughput.OverlappedInjection.OverlapStartModeSpecified &&
                !IsOverlapStartModeValid(method.HighThroughput.OverlappedInjection.OverlapStartMode))
            {
                errors.Add(CreateInvalidEnumPlausibilityError("OverlapStartMode", "HighThroughput_OverlappedInjection_OverlapStartMode",
                    method.HighThroughput.OverlappedInjection, method, method.HighThroughput.OverlappedInjection.OverlapStartMode));
            }

            // The comparison is strict, so a volume equal to MaxInjectionVolume passes. The
            // message takes the localized name, the maximum and the method's volume unit.
            if (method.Injection.InjectionVolume > Method.Configuration.MaxInjectionVolume)
            {
                errors.Add(new BOValidationError("InjectionVolume", "Property_Injection_InjectionVolume",
                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("Injection_InjectionVolume"),
                    Method.Configuration.MaxInjectionVolume, method.Injection.InjectionVolume_Unit), method.Injection, method));
            }

            // One syringe record, chosen by the configured syringe volume, supplies every speed
            // limit checked below. Changing SyringeVolume changes all of these bounds together.
            SupportedSyringeType supportedSamplerType = method.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(method.Configuration.SyringeVolume);

            // The lower and upper bounds are tested separately so each produces its own Min or Max
            // message. Both bounds are inclusive: a speed exactly at MinDrawSpeed or MaxDrawSpeed
            // passes.
            if (method.Auxiliary.DrawSpeed < supportedSamplerType.MinDrawSpeed)
            {
                errors.Add(new BOValidationError("DrawSpeed", "Property_Auxiliary_DrawSpeed",
                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("Auxiliary_DrawSpeed"),
                    supportedSamplerType.MinDrawSpeed, method.Auxiliary.DrawSpeed_Unit), method.Auxiliary, method));
            }
            if (method.Auxiliary.DrawSpeed > supportedSamplerType.MaxDrawSpeed)
            {
                errors.Add(new BOValidationError("DrawSpeed", "Property_Auxiliary_DrawSpeed",
                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("Auxiliary_DrawSpeed"),
                    supportedSamplerType.MaxDrawSpeed, method.Auxiliary.DrawSpeed_Unit), method.Auxiliary, method));
            }

            if (method.Auxiliary.EjectSpeed < supportedSamplerType.MinEjectSpeed)
            {
                errors.Add(new BOValidationError("EjectSpeed", "Property_Auxiliary_EjectSpeed",
                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("Auxiliary_EjectSpeed"),
                    supportedSamplerType.MinEjectSpeed, method.Auxiliary.EjectSpeed_Unit), method.Auxiliary, method));
            }
            if (method.Auxiliary.EjectSpeed > supportedSamplerType.MaxEjectSpeed)
            {
                errors.Add(new BOValidationError("EjectSpeed", "Property_Auxiliary_EjectSpeed",
                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("Auxiliary_EjectSpeed"),
                    supportedSamplerType.MaxEjectSpeed, method.Auxiliary.EjectSpeed_Unit), method.Auxiliary, method));
            }

            // Rinse speeds are checked only when the rinse valve block and that particular speed
            // are specified. Draw and eject share the single MinRinseSpeed/MaxRinseSpeed pair.
            if (method.RinseValveSpecified)
            {
                if (method.RinseValve.RinseDrawSpeedSpecified)
                {
                    if (method.RinseValve.RinseDrawSpeed < supportedSamplerType.MinRinseSpeed)
                    {
                        errors.Add(new BOValidationError("RinseDrawSpeed", "Property_RinseValve_RinseDrawSpeed",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("RinseValve_RinseDrawSpeed"),
                            supportedSamplerType.MinRinseSpeed, method.RinseValve.RinseDrawSpeed_Unit), method.RinseValve, method));
                    }
                    if (method.RinseValve.RinseDrawSpeed > supportedSamplerType.MaxRinseSpeed)
                    {
                        errors.Add(new BOValidationError("RinseDrawSpeed", "Property_RinseValve_RinseDrawSpeed",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("RinseValve_RinseDrawSpeed"),
                            supportedSamplerType.MaxRinseSpeed, method.RinseValve.RinseDrawSpeed_Unit), method.RinseValve, method));
                    }
                }

                if (method.RinseValve.RinseEjectSpeedSpecified)
                {
                    if (method.RinseValve.RinseEjectSpeed < supportedSamplerType.MinRinseSpeed)
                    {
                        errors.Add(new BOValidationError("RinseEjectSpeed", "Property_RinseValve_RinseEjectSpeed",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("RinseValve_RinseEjectSpeed"),
                            supportedSamplerType.MinRinseSpeed, method.RinseValve.RinseEjectSpeed_Unit), method.RinseValve, method));
                    }
                    if (method.RinseValve.RinseEjectSpeed > supportedSamplerType.MaxRinseSpeed)
                    {
                        errors.Add(new BOValidationError("RinseEjectSpeed", "Property_RinseValve_RinseEjectSpeed",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("RinseValve_RinseEjectSpeed"),
                            supportedSamplerType.MaxRinseSpeed, method.RinseValve.RinseEjectSpeed_Unit), method.RinseValve, method));
                    }
                }
            }

            // The && order makes sure UIWashPosition is read and validated only when needle wash
            // and a wash position are both specified.
            if (method.Injection.NeedleWashSpecified 
                && method.Injection.NeedleWash.WashPositionSpecified
                && !SamplerConfig.ValidateLocationsString(method.Configuration, method.Injection.NeedleWash.UIWashPosition))
            {
                errors.Add(new BOValidationError("UIWashPosition", "Property_Injection_NeedleWash_WashPosition",
                    null, SamplerMethodResources.Validation_PlausibilityError_NoSamplerLocationSpecified,
                    method.Injection.NeedleWash, method));
            }


            // Specified switch times must strictly increase. dLastValue starts at 0.0, so time 2
            // at 0 or below fails even when time 1 is unspecified. A failing entry does not
            // advance dLastValue, so later entries compare against the last accepted time.
            // Example: 1.0, 0.5, 2.0, 1.5 gives an error for time 2 (0.5 <= 1.0); time 3 passes
            // and sets the value to 2.0; time 4 fails (1.5 <= 2.0). Time 1 is never compared.
            if (method.ValveSwitchingSpecified)
            {
                ValveSwitchType valveSwitching = method.ValveSwitching;
                Double dLastValue = 0.0;
                if (valveSwitching.ValveSwitchTime1.SwitchTimeSpecified)
                {
                    dLastValue = valveSwitching.ValveSwitchTime1.SwitchTime;
                }
                if (valveSwitching.ValveSwitchTime2.SwitchTimeSpecified)
                {
                    if (valveSwitching.ValveSwitchTime2.SwitchTime <= dLastValue)
                    {
                        // The message shows the offending time and the last accepted time it
                        // failed to exceed.
                        errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime2_SwitchTime",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes, 
                            valveSwitching.ValveSwitchTime2.SwitchTime, dLastValue), 
                            method.ValveSwitching.ValveSwitchTime2, method));
                    }
                    else
                    {
                        dLastValue = valveSwitching.ValveSwitchTime2.SwitchTime;
                    }
                }
                if (valveSwitching.ValveSwitchTime3.SwitchTimeSpecified)
                {
                    if (valveSwitching.ValveSwitchTime3.SwitchTime <= dLastValue)
                    {
                        errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime3_SwitchTime",
                            null, string.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes,
                            valveSwitching.ValveSwitchTime3.SwitchTime, dLastValue),
                            method.ValveSwitching.ValveSwitchTime3, method));
                    }
                    else
                    {
                        dLastValue = valveSwitching.ValveSwitchTime3.SwitchTime;
                    }
                }
                // Time 4 is the last entry, so dLastValue needs no update after it.
                if (valveSwitching.ValveSwitchTime4.SwitchTimeSpecified && valveSwitching.ValveSwitchTime4.SwitchTime <= dLastValue)
                {
                    errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime4_SwitchTime",
                        null, string.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes,
                        valveSwitching.ValveSwitchTime4.SwitchTime, dLastValue),
                        method.ValveSwitching.ValveSwitchTime4, method));
                }
            }

            // PurgeFlow must equal one of the listed flows exactly; == on doubles allows no
            // tolerance. An empty list never matches and produces an error with an empty list of
            // values.
            if (method.NSBFSettingsSpecified)
            {
                double[] dValidFlowValues = SamplerMethod.GetValidFlexcubeFlowValues();
                bool bFoundFlowValue = false;
                foreach (double dFlow in dValidFlowValues)
                {
                    if (dFlow == method.NSBFSettings.PurgeFlow)
                    {
                        bFoundFlowValue = true;
                        break;
                    }
                }
                if (!bFoundFlowValue)
                {
                    // Format list of flows
                    string strValidValues = string.Empty;
                    // Joins the valid flows with " / " using default ToString formatting; for
                    // example, values 0.5 and 1 give "0.5 / 1". The separator is added only once
                    // the text is non-empty, so none appears before the first value.
                    foreach (double dFlow in dValidFlowValues)
                    {
                        if (!string.IsNullOrEmpty(strValidValues))
                        {
                            strValidValues += " / ";
                        }
                        strValidValues += dFlow.ToString();
                    }

                    errors.Add(new BOValidationError("PurgeFlow", "Property_NSBFSettings_PurgeFlow",
                                    null, string.Format(SamplerMethodResources.Validation_PlausibilityError_List,
                                    m_resourceMapper.GetPropertyName("NSBFSettings_PurgeFlow"), strValidValues),
                                    method.NSBFSettings, method));
                }
            }
        }

        /// <summary>
        /// Mirrors DoPlausibilityCheck step for step, but changes the current Method instead of
        /// reporting. The base repair runs first. Out-of-range values are reset to defaults rather
        /// than clamped to the nearest limit.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();

            if (Method.HighThroughput.OverlappedInjection.OverlapStartModeSpecified &&
                !IsOverlapStartModeValid(Method.HighThroughput.OverlappedInjection.OverlapStartMode))
            {
                // An unsupported start mode disables overlapped injection entirely; the mode value
                // itself is left unchanged.
                Method.HighThroughput.OverlappedInjection.OverlapEnabled = false;
            }

            if (Method.Injection.InjectionVolume > Method.Configuration.MaxInjectionVolume)
            {
                // Resets to the default volume, not to MaxInjectionVolume.
                Method.Injection.InjectionVolume = Method.Default.Injection.InjectionVolume;
            }

            SupportedSyringeType supportedSamplerType = Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Method.Configuration.SyringeVolume);

            // A violation of either bound resets the speed to the default, using the same syringe
            // limits as the check.
            if (Method.Auxiliary.DrawSpeed < supportedSamplerType.MinDrawSpeed ||
                Method.Auxiliary.DrawSpeed > supportedSamplerType.MaxDrawSpeed)
            {
                Method.Auxiliary.DrawSpeed = Method.Default.Auxiliary.DrawSpeed;
            }

            if (Method.Auxiliary.EjectSpeed < supportedSamplerType.MinEjectSpeed ||
                Method.Auxiliary.EjectSpeed > supportedSamplerType.MaxEjectSpeed)
            {
                Method.Auxiliary.EjectSpeed = Method.Default.Auxiliary.EjectSpeed;
            }

            if (Method.RinseValveSpecified)
            {
                if (Method.RinseValve.RinseDrawSpeedSpecified)
                {
                    if (Method.RinseValve.RinseDrawSpeed < supportedSamplerType.MinRinseSpeed ||
                        Method.RinseValve.RinseDrawSpeed > supportedSamplerType.MaxRinseSpeed)
                    {
                        Method.RinseValve.RinseDrawSpeed = Method.Default.RinseValve.RinseDrawSpeed;
                    }
                }

                if (Method.RinseValve.RinseEjectSpeedSpecified)
                {
                    if (Method.RinseValve.RinseEjectSpeed < supportedSamplerType.MinRinseSpeed ||
                        Method.RinseValve.RinseEjectSpeed > supportedSamplerType.MaxRinseSpeed)
                    {
                        Method.RinseValve.RinseEjectSpeed = Method.Default.RinseValve.RinseEjectSpeed;
                    }
                }
            }

            if (Method.Injection.NeedleWashSpecified
                && Method.Injection.NeedleWash.WashPositionSpecified
                && !SamplerConfig.ValidateLocationsString(Method.Configuration, Method.Injection.NeedleWash.UIWashPosition))
            {
                // An invalid wash position is handled by switching the injection mode to Standard;
                // the wash position itself is not altered.
                Method.Injection.InjectionMode = InjectionModeEnum.Standard;
            }

            // Uses the same ordering walk as the check. A disabled entry does not advance
            // dLastValue, so 1.0, 0.5, 2.0, 1.5 disables times 2 and 4 and keeps times 1 and 3.
            if (Method.ValveSwitchingSpecified)
            {
                ValveSwitchType valveSwitching = Method.ValveSwitching;
                Double dLastValue = 0.0;
                if (valveSwitching.ValveSwitchTime1.SwitchTimeSpecified)
                {
                    dLastValue = valveSwitching.ValveSwitchTime1.SwitchTime;
                }
                if (valveSwitching.ValveSwitchTime2.SwitchTimeSpecified)
                {
                    if (valveSwitching.ValveSwitchTime2.SwitchTime <= dLastValue)
                    {
                        valveSwitching.ValveSwitchTime2.SwitchTimeEnabled = false;
                    }
                    else
                    {
                        dLastValue = valveSwitching.ValveSwitchTime2.SwitchTime;
                    }
                }
                if (valveSwitching.ValveSwitchTime3.SwitchTimeSpecified)
                {
                    if (valveSwitching.ValveSwitchTime3.SwitchTime <= dLastValue)
                    {
                        valveSwitching.ValveSwitchTime3.SwitchTimeEnabled = false;
                    }
                    else
                    {
                        dLastValue = valveSwitching.ValveSwitchTime3.SwitchTime;
                    }
                }
                if (valveSwitching.ValveSwitchTime4.SwitchTimeSpecified && valveSwitching.ValveSwitchTime4.SwitchTime <= dLastValue)
                {
                    valveSwitching.ValveSwitchTime4.SwitchTimeEnabled = false;
                }
            }
            if (Method.NSBFSettingsSpecified)
            {
                double[] dValidFlowValues = SamplerMethod.GetValidFlexcubeFlowValues();
                bool bFoundFlowValue = false;
                foreach (double dFlow in dValidFlowValues)
                {
                    if (dFlow == Method.NSBFSettings.PurgeFlow)
                    {
                        bFoundFlowValue = true;
                        break;
                    }
                }
                if (!bFoundFlowValue)
                {
                    // Takes the reset value from FullDefault, whereas the other repairs use
                    // Default.
                    Method.NSBFSettings.PurgeFlow = Method.FullDefault.NSBFSettings.PurgeFlow;
                }
            }
        }

        /// <summary>
        /// Builds the limit message from the localized PropertyPath name, the first three entries
        /// of error.Values and the unit. Values must hold at least three elements or GetValue
        /// throws IndexOutOfRangeException, and a null entry makes ToString throw.
        /// </summary>
        protected override String GetLimitErrorText(BOValidationError error)
        {
            return string.Format(SamplerMethodResources.Validation_ErrorEntryLimit,
                m_resourceMapper.GetPropertyName(error.PropertyPath),
                error.Values.GetValue(0).ToString(),
                error.Values.GetValue(1).ToString(),
                error.Values.GetValue(2).ToString(),
                error.Unit);
        }
    }
}
