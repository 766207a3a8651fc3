/*
 * Defines three business objects for the sampler device: capabilities, device settings and
 * methods. The capabilities and settings classes only give their generic bases the sampler's
 * schema, schema resource list, embedded XML and pregenerated serializer. SamplerMethodBO also
 * validates methods in two ways that share the same limits. DoPlausibilityCheck adds errors to a
 * list and leaves the method unchanged. OnMakePlausible changes the method itself, by clamping
 * values, resetting them to defaults or turning features off. Both call their base first, and both
 * use IsOverlapStartModeValid and the SamplerHelper limits, so a rule changed in one should be
 * changed in the other.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
   #region Generics DeviceCapabilities Class

   /// <summary>
   /// Binds the generic LC capabilities base to SamplerDeviceCapabilities by overriding its hooks:
   /// object creation, schema text, schema resources, the built-in capabilities XML and the
   /// serializer.
   /// </summary>
   internal class SamplerDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<SamplerDeviceCapabilities>
   {
      internal SamplerDeviceCapabilitiesBO(IBOService service)
         : base(service)
      {
      }

      /// <summary>
      /// Returns a new SamplerDeviceCapabilities bound to the given service on every call; nothing
      /// is cached here.
      /// </summary>
      protected override SamplerDeviceCapabilities CreateCapabilities(IBOService service)
      {
         return new SamplerDeviceCapabilities(service);
      }

      /// <summary>
      /// The schema returned here, the XML from GetDeviceCapabilitiesXmlString and the type the
      /// serializer handles all describe the same document, so they must be kept in step.
      /// </summary>
      protected override string GetXmlSchemaString()
      {
         return CurrentXmlSchemaResources.SAMPLERDEVICECAPABILITIES_XSD;
      }

      /// <summary>
      /// All three business objects in this file return the same ResourceHierarchy schema list.
      /// </summary>
      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         return ResourceHierarchy.GetXmlSchemaResources();
      }

      /// <summary>
      /// The capabilities data comes from an embedded XML resource, not from a connected device.
      /// </summary>
      protected override string GetDeviceCapabilitiesXmlString()
      {
         return XmlResources.SamplerDeviceCapabilities_XML;
      }

      /// <summary>
      /// Uses the pregenerated serializer factory instead of building an XmlSerializer by
      /// reflection at run time.
      /// </summary>
      protected override XmlSerializer CreateXMLSerializer()
      {
         return GeneratedSerializers.SamplerDeviceCapabilitiesSerializer.Create();
      }
   }

   #endregion

   #region Generics DeviceSettings Class

   /// <summary>
   /// Settings business object tied to a SamplerConfigBO; device settings objects are built from a
   /// SamplerConfig.
   /// </summary>
   public class SamplerDeviceSettingsBO : DriverDeviceSettingsBO<SamplerDeviceSettings, SamplerConfigBO, SamplerConfig>
   {
      public SamplerDeviceSettingsBO(SamplerConfigBO configBO)
         : base(configBO)
      {
      }

      /// <summary>
      /// Wraps the given configuration in a new SamplerDeviceSettings object on every call.
      /// </summary>
      protected override SamplerDeviceSettings CreateDeviceSettings(SamplerConfig configuration)
      {
         return new SamplerDeviceSettings(configuration);
      }

      protected override string GetXmlSchemaString()
      {
         return CurrentXmlSchemaResources.SAMPLERDEVICESETTINGS_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         return ResourceHierarchy.GetXmlSchemaResources();
      }

      ///<summary>
      /// Create the XMLSerializer for this class. Must add support here for serializing derived classes.
      ///</summary>
      protected override XmlSerializer CreateXMLSerializer()
      {
          return GeneratedSerializers.SamplerDeviceSettingsSerializer.Create();
      }
   }

   #endregion

   #region Generics Method Class

   /// <summary>
   /// Sealed method business object that adds sampler-specific validation, repair and localized
   /// report text to the LC method base.
   /// </summary>
   public sealed class SamplerMethodBO : LCMethodBaseBO<SamplerMethod, SamplerConfig>
   {
      /// <summary>
      /// Built once in the constructor; used for property names in error messages, report labels,
      /// GetResourceString and the ResourceMapper property.
      /// </summary>
      private readonly SamplerMethodResourceMapper m_resourceMapper;

      /// <summary>
      /// The configuration goes to the base class; the mapper is built over SamplerMethodResources,
      /// not over the config or XML resource managers.
      /// </summary>
      internal SamplerMethodBO(SamplerConfig samplerConfig)
         : base(samplerConfig)
      {
         m_resourceMapper = new SamplerMethodResourceMapper(SamplerMethodResources.ResourceManager);
      }

      //---------------------------------------------------------------------------------------
      #region GENERIC METHOD

      ///<summary>
      /// Creates a new method configuration object.
      ///</summary>
      protected override Agilent.DriverBase.DriverBaseBO.IMethodConfiguration CreateMethodConfiguration(SamplerConfig config)
      {
         // Delegates to the static factory on SamplerMethod and passes this business object along
         // with the configuration.
         return SamplerMethod.CreateMethodConfiguration(this, config);
      }

      protected override string GetXmlSchemaString()
      {
         return CurrentXmlSchemaResources.SAMPLERMETHOD_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         return ResourceHierarchy.GetXmlSchemaResources();
      }

      /// <summary>
      /// Unlike the capabilities and settings classes, the method class also gives its base the XML
      /// resource manager.
      /// </summary>
      protected override ResourceManager GetXmlResourceManager()
      {
         return XmlResources.ResourceManager;
      }

      ///<summary>
      /// Create the XMLSerializer for this class. Must add support here for serializing derived classes.
      ///</summary>
      protected override XmlSerializer CreateXMLSerializer()
      {
          return GeneratedSerializers.SamplerMethodSerializer.Create();
      }

      #endregion

      #region SPECIFIC METHOD

      ///<summary>
      /// Validates the specified InjectionVolume value depending on the method and config
      /// properties.
      ///</summary>
      public bool ValidateInjectionVolume(double dVialVolume, string strVial, out string strError)
      {
         // Configuration-level rules run first, and the method-level maximum is checked only if
         // they pass, so a configuration error message is never overwritten.
         bool bSuccess = SamplerConfig.ValidateInjectionVolume(Method.Configuration, dVialVolume, strVial, out strError);

         if (bSuccess)
         {
            // Example: if the method maximum is 100 and dVialVolume is 120, the entry-limit
            // message is formatted with "120.00", "100.00", the fixed lower bound "0.00" and the
            // volume unit, and the result is false.
            double dMaxVolume = SamplerHelper.GetMaxMethodInjectionVolume(Method);
            if (dVialVolume > dMaxVolume)
            {
               strError = string.Format(Resources.SamplerConfigResources.Validation_ErrorEntryLimit, Resources.SamplerConfigResources.String_InjectionVolume, dVialVolume.ToString("0.00"), dMaxVolume.ToString("0.00"), "0.00", Resources.SamplerConfigResources.String_UnitVolume);
               bSuccess = false;
            }
         }
         return bSuccess;
      }

      ///<summary>
      /// Gets the descriptions for a valid volume.
      ///</summary>
      public void GetValidVolumeDescription(out string strShortLabel, out string strCompleteMessage)
      {
         // The lower bound is always shown as "0.00", and the upper bound is the method maximum
         // with two decimals, so both messages show the same range that ValidateInjectionVolume
         // enforces.
         string strMin = "0.00";
         string strMax = SamplerHelper.GetMaxMethodInjectionVolume(Method).ToString("0.00");
         string strTemp = Resources.SamplerConfigResources.String_VaildVolumeDescriptionShort;
         strShortLabel = string.Format(strTemp, strMin, strMax);
         strTemp = Resources.SamplerConfigResources.String_VaildVolumeDescriptionLong;
         strCompleteMessage = string.Format(strTemp, strMin, strMax);
      }

      /// <summary>
      /// Resource lookups go through the mapper instead of straight to a ResourceManager.
      /// </summary>
      public override string GetResourceString(string resourceName)
      {
         return m_resourceMapper.GetString(resourceName);
      }

      protected override ResourceMapper ResourceMapper
      {
         get { return m_resourceMapper; }
      }

      public override void GetReportPropertyAttributes(string propertyName, object value,
        string formatString, out string localizedName,  out string localizedValue, out bool bExcludeFromReport)
      {
         // The mapper supplies the localized name and value. For the timetable function property
         // the value is then replaced with the mapper's function text. This override never
         // excludes a property from the report.
         m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString,
        out localizedName, out localizedValue);

         bExcludeFromReport = false;

        if (propertyName == "Timetable_TimetableEntry_Function")
         {
            localizedValue = m_resourceMapper.GetTimetableFunction(value as string); 
         }
      }

      public override void GetReportPropertyName(string propertyName, out string localizedName, 
                                                 out bool bExcludeFromReport)
      {
        localizedName = m_resourceMapper.GetPropertyName(propertyName);
        bExcludeFromReport = false;
        // HighThroughput is left out of reports only when the application settings say overlapped
        // injection is unsupported; every other property is always reported.
        if (!ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported)
        {
          switch(propertyName)
          {
            case "HighThroughput":
              bExcludeFromReport = true;  
              break;
          }
        }
      }
     
      /// <summary>
      /// Maps each start mode to the capability flags it needs. AfterPeriodOfTime needs IsHipAls.
      /// WhenSampleIsFlushedOut needs IsHipAls and must not be dual loop. PrefetchVial and
      /// OverlapInjectionCycle need IsAls. Any other value throws. Both the check and the repair
      /// use this method.
      /// </summary>
      private bool IsOverlapStartModeValid(OverlapStartModeEnum startMode)
      {
         switch(startMode)
         {
            case OverlapStartModeEnum.AfterPeriodOfTime: return Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
            case OverlapStartModeEnum.WhenSampleIsFlushedOut: return Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls && !Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
            case OverlapStartModeEnum.PrefetchVial:
            case OverlapStartModeEnum.OverlapInjectionCycle:
               return Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls;
            default: throw new Exception("Invalid OverlapStartModeEnum");
         }
      }

      /// <summary>
      /// Collects errors and leaves the method unchanged. Each independent rule adds its own error,
      /// so one method can produce several errors.
      /// </summary>
      protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, SamplerMethod method)
      {
         base.DoPlausibilityCheck(context, errors, method);

         #region Overlapped Injection

         // The start mode is checked only when it is specified; an unspecified mode never produces
         // an error.
         if (method.HighThroughput.OverlappedInjection.OverlapStartModeSpecified && !IsOverlapStartModeValid(method.HighThroughput.OverlappedInjection.OverlapStartMode))
         {
           errors.Add(CreateInvalidEnumPlausibilityError("OverlapStartMode", "HighThroughput_OverlappedInjection_OverlapStartMode", method.HighThroughput.OverlappedInjection, method, method.HighThroughput.OverlappedInjection.OverlapStartMode));
         }

         #endregion

         #region Injection Volume

         // The same maximum that ValidateInjectionVolume and OnMakePlausible use; only values
         // above it produce an error.
         double dMaxVolume = SamplerHelper.GetMaxMethodInjectionVolume(method);
         if (method.Injection.InjectionVolume > dMaxVolume)
         {
            errors.Add(new BOValidationError("InjectionVolume", "Property_Injection_InjectionVolume", null,
               string.Format(SamplerMethodResources.Validation_PlausibilityError_Max,
               m_resourceMapper.GetPropertyName("Injection_InjectionVolume"), dMaxVolume, method.Injection.InjectionVolume_Unit),
               method.Injection, method));
         }

         #endregion

         #region Draw and Eject Speed

         // now get the right capacities for the given syringe size
         SupportedSyringeType syringeCaps = method.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(method.Configuration.SyringeVolume);

         // Syringe limits depend on the configured syringe volume. Draw and eject speeds are each
         // checked against their minimum and maximum, and each message quotes the bound that was
         // crossed, e.g. a draw speed under MinDrawSpeed gives a Min message showing MinDrawSpeed.
         if (method.Auxiliary.DrawSpeed < syringeCaps.MinDrawSpeed)
         {
            errors.Add(new BOValidationError("DrawSpeed", "Property_Auxiliary_DrawSpeed", null,
               string.Format(SamplerMethodResources.Validation_PlausibilityError_Min,
               m_resourceMapper.GetPropertyName("Auxiliary_DrawSpeed"), syringeCaps.MinDrawSpeed, method.Auxiliary.DrawSpeed_Unit),
               method.Auxiliary, method));
         }

         if (method.Auxiliary.DrawSpeed > syringeCaps.MaxDrawSpeed)
         {
            errors.Add(new BOValidationError("DrawSpeed", "Property_Auxiliary_DrawSpeed", null,
               string.Format(SamplerMethodResources.Validation_PlausibilityError_Max,
               m_resourceMapper.GetPropertyName("Auxiliary_DrawSpeed"), syringeCaps.MaxDrawSpeed, method.Auxiliary.DrawSpeed_Unit),
               method.Auxiliary, method));
         }

         if (method.Auxiliary.EjectSpeed < syringeCaps.MinEjectSpeed)
         {
            errors.Add(new BOValidationError("EjectSpeed", "Property_Auxiliary_EjectSpeed", null,
               string.Format(SamplerMethodResources.Validation_PlausibilityError_Min,
               m_resourceMapper.GetPropertyName("Auxiliary_EjectSpeed"), syringeCaps.MinEjectSpeed, method.Auxiliary.EjectSpeed_Unit),
               method.Auxiliary, method));
         }

         if (method.Auxiliary.EjectSpeed > syringeCaps.MaxEjectSpeed)
         {
            errors.Add(new BOValidationError("EjectSpeed", "Property_Auxiliary_EjectSpeed", null,
               string.Format(SamplerMethodResources.Validation_PlausibilityError_Max,
               m_resourceMapper.GetPropertyName("Auxiliary_EjectSpeed"), syringeCaps.MaxEjectSpeed, method.Auxiliary.EjectSpeed_Unit),
               method.Auxiliary, method));
         }

         // Rinse speeds are checked only when the rinse valve and the given speed are both
         // specified. Draw and eject rinse speeds share one MinRinseSpeed/MaxRinseSpeed range.
         if (method.RinseValveSpecified)
         {
            if (method.RinseValve.RinseDrawSpeedSpecified)
            {
               if (method.RinseValve.RinseDrawSpeed < syringeCaps.MinRinseSpeed)
               {
                  errors.Add(new BOValidationError("RinseDrawSpeed", "Property_RinseValve_RinseDrawSpeed", null,
                     string.Format(SamplerMethodResources.Validation_PlausibilityError_Min,
                     m_resourceMapper.GetPropertyName("RinseValve_RinseDrawSpeed"), syringeCaps.MinRinseSpeed, method.RinseValve.RinseDrawSpeed_Unit),
                     method.RinseValve, method));
               }

               if (method.RinseValve.RinseDrawSpeed > syringeCaps.MaxRinseSpeed)
               {
                  errors.Add(new BOValidationError("RinseDrawSpeed", "Property_RinseValve_RinseDrawSpeed", null,
                     string.Format(SamplerMethodResources.Validation_PlausibilityError_Max,
                     m_resourceMapper.GetPropertyName("RinseValve_RinseDrawSpeed"), syringeCaps.MaxRinseSpeed, method.RinseValve.RinseDrawSpeed_Unit),
                     method.RinseValve, method));
               }
            }
            if (method.RinseValve.RinseEjectSpeedSpecified)
            {
               if (method.RinseValve.RinseEjectSpeed < syringeCaps.MinRinseSpeed)
               {
                  errors.Add(new BOValidationError("RinseEjectSpeed", "Property_RinseValve_RinseEjectSpeed", null,
                     string.Format(SamplerMethodResources.Validation_PlausibilityError_Min,
                     m_resourceMapper.GetPropertyName("RinseValve_RinseEjectSpeed"), syringeCaps.MinRinseSpeed, method.RinseValve.RinseEjectSpeed_Unit),
                     method.RinseValve, method));
               }

               if (method.RinseValve.RinseEjectSpeed > syringeCaps.MaxRinseSpeed)
               {
                  errors.Add(new BOValidationError("RinseEjectSpeed", "Property_RinseValve_RinseEjectSpeed", null,
                     string.Format(SamplerMethodResources.Validation_PlausibilityError_Max,
                     m_resourceMapper.GetPropertyName("RinseValve_RinseEjectSpeed"), syringeCaps.MaxRinseSpeed, method.RinseValve.RinseEjectSpeed_Unit),
                     method.RinseValve, method));
               }
            }
         }

         #endregion

         #region Sampler Location Strings

         if (method.Injection.NeedleWashSpecified)
         {
             if (method.Injection.NeedleWash.WashPositionSpecified)
             {
                 // The wash position string is checked against the configuration only when needle
                 // wash and wash position are both specified.
                 if (!SamplerConfig.ValidateLocationsString(method.Configuration, method.Injection.NeedleWash.UIWashPosition))
                 {
                     errors.Add(new BOValidationError("UIWashPosition", "Property_Injection_NeedleWash_WashPosition", null,
                          Resources.SamplerMethodResources.Validation_PlausibilityError_NoSamplerLocationSpecified,
                          method.Injection.NeedleWash, method));
                 }
             }
         }

         #endregion

         #region valveSwitching

           if (method.ValveSwitchingSpecified)
           {
             // increasing ... valveSwitch2.switchTime > valveSwitch1.switchTime, 3 > 2 and 4 > 3
             ValveSwitchType valveSwitching = method.ValveSwitching;
             // Each specified time must be later than the last time that passed. If time 1 is
             // missing, the baseline is 0.0. Example: 2.0, 1.5, 3.0, 2.5 flags time 2 (1.5 ≤ 2.0);
             // the baseline stays at 2.0, so time 3 passes and becomes 3.0, and time 4 is flagged
             // (2.5 ≤ 3.0).
             double  dCompareTime = 0.0;
             if (valveSwitching.ValveSwitchTime1.SwitchTimeSpecified)
             {
               dCompareTime = valveSwitching.ValveSwitchTime1.SwitchTime;
             }

             if (valveSwitching.ValveSwitchTime2.SwitchTimeSpecified)
             {
               // A rejected time does not move the baseline, so the next time is compared with the
               // last accepted one.
               if (valveSwitching.ValveSwitchTime2.SwitchTime <= dCompareTime)
               {
                 errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime2_SwitchTime", null,
                                                  String.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes,
                                                                 method.ValveSwitching.ValveSwitchTime2.SwitchTime, dCompareTime), 
                                                                 method.ValveSwitching.ValveSwitchTime2, method));
               }
               else 
               {
                 dCompareTime = valveSwitching.ValveSwitchTime2.SwitchTime;
               }
             }

             if (valveSwitching.ValveSwitchTime3.SwitchTimeSpecified)
             {
               if (valveSwitching.ValveSwitchTime3.SwitchTime <= dCompareTime)
               {
                 errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime3_SwitchTime", null,
                                                  String.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes,
                                                                method.ValveSwitching.ValveSwitchTime3.SwitchTime, dCompareTime), 
                                                                method.ValveSwitching.ValveSwitchTime3, method));
               }
               else 
               {
                 dCompareTime = valveSwitching.ValveSwitchTime3.SwitchTime;
               }
             }

             if (valveSwitching.ValveSwitchTime4.SwitchTimeSpecified)
             {
                if (valveSwitching.ValveSwitchTime4.SwitchTime <= dCompareTime)
                {
                  errors.Add(new BOValidationError("SwitchTime", "Property_ValveSwitching_ValveSwitchTime4_SwitchTime", null,
                                                    String.Format(SamplerMethodResources.Validation_PlausibilityError_ValveSwitchingTimes,
                                                                  method.ValveSwitching.ValveSwitchTime4.SwitchTime, dCompareTime), 
                                                                  method.ValveSwitching.ValveSwitchTime4, method));
                }
             }
           }
           #endregion

         #region Flexcube Flows

         if (method.NSBFSettingsSpecified)
         {
            // PurgeFlow must exactly equal one of the listed valid flows. The flag is set when a
            // match is found, and an error is added only when none is found.
            double[] dFlows = SamplerMethod.GetValidFlexcubeFlowValues();

            bool bWrongValue = false;
            foreach (double dFlowValue in dFlows)
            {
               double dTempValue = (double)dFlowValue;
               // This is an exact double equality test, so a value that differs only by rounding
               // does not match.
               if (dTempValue == method.NSBFSettings.PurgeFlow)
               {
                  bWrongValue = true;
                  break;
               }
            }
            if (!bWrongValue)
            {
               string strFlowString = string.Empty;
               // Builds the list of allowed values for the message, with " / " before every value
               // except the first; e.g. 1, 2 and 5 give "1 / 2 / 5".
               foreach (double dFlowValue in dFlows)
               {
                  double dTempValue = (double)dFlowValue;
                  if (!String.IsNullOrEmpty(strFlowString))
                  {
                     strFlowString += " / ";
                  }
                  strFlowString += dTempValue.ToString();
               }
               errors.Add(new BOValidationError("PurgeFlow", "Property_NSBFSettings_PurgeFlow", null,
                  string.Format(SamplerMethodResources.Validation_PlausibilityError_List,
                  m_resourceMapper.GetPropertyName("NSBFSettings_PurgeFlow"), strFlowString), method.NSBFSettings, method));
            }
         }

         #endregion

         #region PlugFilling

         if (method.PlugFillingSpecified)
         {
            if (method.PlugFilling.Source == PlugFillingSourceEnum.Location)
            {
                if (!SamplerConfig.ValidateLocationsString(method.Configuration, method.PlugFilling.UILocation))
                {
                    errors.Add(new BOValidationError("UILocation", "Property_PlugFilling_Location", null,
                         Resources.SamplerMethodResources.Validation_PlausibilityError_NoSamplerLocationSpecified,
                         method.PlugFilling, method));
                }
            }
           
            // The limit is first taken from the front loop and seat capillaries. It is replaced by
            // the back capillaries only when a back loop exists and working loop 1 is selected.
            double maxPlugStandardCapillaryVolume = SamplerHelper.GetMaxPlugVolume(method, method.Configuration.SyringeVolume, method.Configuration.LoopCapillary, method.Configuration.SeatCapillary);

            if (method.Configuration.BackLoopCapillarySpecified && method.WorkingLoopSpecified && method.WorkingLoop == 1)
            {
               maxPlugStandardCapillaryVolume = SamplerHelper.GetMaxPlugVolume(method, method.Configuration.SyringeVolume, method.Configuration.BackLoopCapillary, method.Configuration.BackSeatCapillary);
            }

            if (method.PlugFilling.Volume > maxPlugStandardCapillaryVolume)
            {
               // This error uses the four-argument constructor, with no resource key, unlike the
               // other errors in this method.
               errors.Add(new BOValidationError("Volume", string.Format(SamplerMethodResources.Validation_PlausibilityError_PlugVolumeOutOfRange, maxPlugStandardCapillaryVolume, method.PlugFilling.Volume_Unit), method.PlugFilling, method));
            }
         }

         #endregion

         #region Overfill

         if (method.Injection.OverfillSpecified)
         {
            // Both overfill rules write into one string joined by a newline, so at most one Factor
            // error is added even when both rules fail.
            string error = string.Empty;
            double dLoopCapillary = method.Configuration.LoopCapillary;
            // The factor limit and the loop volume follow the same back-loop switch as the plug
            // volume.
            double dMaxInjectionFactor = SamplerHelper.GetMaxInjectionFactor(method, method.Configuration.SyringeVolume, method.Configuration.LoopCapillary, method.Configuration.SeatCapillary);

            if (method.Configuration.BackLoopCapillarySpecified && method.WorkingLoopSpecified && method.WorkingLoop == 1)
            {
               dMaxInjectionFactor= SamplerHelper.GetMaxInjectionFactor(method, method.Configuration.SyringeVolume, method.Configuration.BackLoopCapillary, method.Configuration.BackSeatCapillary);
               dLoopCapillary = method.Configuration.BackLoopCapillary;
            }
               
            if (dMaxInjectionFactor < method.Injection.Overfill.Factor)
            {
               error = string.Format(SamplerMethodResources.Validation_PlausibilityError_OverfillFactorOutOfRange, dMaxInjectionFactor, method.Injection.Overfill.Factor_Unit);
            }

            // Complete loop filling is flagged when the active loop capillary volume is larger
            // than the syringe volume.
            if (dLoopCapillary > method.Configuration.SyringeVolume && method.Injection.Overfill.LoopFilling == LoopFillingEnum.CompleteLoop)
            {
               if (!string.IsNullOrEmpty(error))
               {
                  error += System.Environment.NewLine;
               }
               error += SamplerMethodResources.Validation_PlausibilityError_CompleteLoopFilling;
            }

            if (!string.IsNullOrEmpty(error))
            {
               errors.Add(new BOValidationError("Factor", error, method.Injection.Overfill, method));
            }
         }

         #endregion
      }

      /// <summary>
      /// Repair counterpart of DoPlausibilityCheck, with the same limits. Depending on the rule it
      /// clamps, resets to a default, disables a feature or switches a mode, and it changes Method
      /// directly.
      /// </summary>
      protected override void OnMakePlausible()
      {
         base.OnMakePlausible();

         #region Overlapped Injection

         // An unsupported start mode turns overlapped injection off; the mode value itself stays
         // as it is.
         if (Method.HighThroughput.OverlappedInjection.OverlapStartModeSpecified && !IsOverlapStartModeValid(Method.HighThroughput.OverlappedInjection.OverlapStartMode))
         {
            Method.HighThroughput.OverlappedInjection.OverlapEnabled = false;
         }

         #endregion

         #region Overfill
         
         if (Method.Injection.OverfillSpecified)
         {
            double dLoopCapillary = Method.Configuration.LoopCapillary;
            double dMaxInjectionFactor = SamplerHelper.GetMaxInjectionFactor(Method, Method.Configuration.SyringeVolume, Method.Configuration.LoopCapillary, Method.Configuration.SeatCapillary);

            if (Method.Configuration.BackLoopCapillarySpecified && Method.WorkingLoopSpecified && Method.WorkingLoop == 1)
            {
               dMaxInjectionFactor = SamplerHelper.GetMaxInjectionFactor(Method, Method.Configuration.SyringeVolume, Method.Configuration.BackLoopCapillary, Method.Configuration.BackSeatCapillary);
               dLoopCapillary = Method.Configuration.BackLoopCapillary;
            }

            // A complete loop fill that the syringe cannot hold becomes a partial fill; a factor
            // above the limit is then clamped to it.
            if (dLoopCapillary > Method.Configuration.SyringeVolume && Method.Injection.Overfill.LoopFilling == LoopFillingEnum.CompleteLoop)
            {
               Method.Injection.Overfill.LoopFilling = LoopFillingEnum.PartialLoop;
            }

            if (dMaxInjectionFactor < Method.Injection.Overfill.Factor)
            {
                Method.Injection.Overfill.Factor = dMaxInjectionFactor;
            }
         }

         #endregion

         #region InjectionVolume

         // Clamps to the same maximum that DoPlausibilityCheck reports, so a repaired method
         // passes that check.
         double dMaxVolume = SamplerHelper.GetMaxMethodInjectionVolume(Method);
         if (Method.Injection.InjectionVolume > dMaxVolume)
         {
            Method.Injection.InjectionVolume = dMaxVolume;
         }

         #endregion

         #region Draw and Eject Speed
         
         // now get the right capacities for the given syringe size
         SupportedSyringeType syringeCaps = Method.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Method.Configuration.SyringeVolume);
         // Out-of-range speeds are reset to the values in Method.Default, not clamped to the
         // nearest bound, so the check assumes those defaults lie within the syringe's range.
         if (Method.Auxiliary.DrawSpeed < syringeCaps.MinDrawSpeed || Method.Auxiliary.DrawSpeed > syringeCaps.MaxDrawSpeed)
         {
            Method.Auxiliary.DrawSpeed = Method.Default.Auxiliary.DrawSpeed;
         }

         if (Method.Auxiliary.EjectSpeed < syringeCaps.MinEjectSpeed || Method.Auxiliary.EjectSpeed > syringeCaps.MaxEjectSpeed)
         {
            Method.Auxiliary.EjectSpeed = Method.Default.Auxiliary.EjectSpeed;
         }

         if (Method.RinseValveSpecified)
         {
            if (Method.RinseValve.RinseDrawSpeedSpecified)
            {
               // Rinse speeds follow the same rule and use the shared rinse range, and only when
               // both the valve and the speed are specified.
               if (Method.RinseValve.RinseDrawSpeed < syringeCaps.MinRinseSpeed || Method.RinseValve.RinseDrawSpeed > syringeCaps.MaxRinseSpeed)
               {
                  Method.RinseValve.RinseDrawSpeed = Method.Default.RinseValve.RinseDrawSpeed;
               }
            }
            if (Method.RinseValve.RinseEjectSpeedSpecified)
            {
               if (Method.RinseValve.RinseEjectSpeed < syringeCaps.MinRinseSpeed || Method.RinseValve.RinseEjectSpeed > syringeCaps.MaxRinseSpeed)
               {
                  Method.RinseValve.RinseEjectSpeed = Method.Default.RinseValve.RinseEjectSpeed;
               }
            }
         }

         #endregion

         #region Sampler Location Strings

         if (Method.Injection.NeedleWashSpecified)
         {
             if (Method.Injection.NeedleWash.WashPositionSpecified)
             {
                 if (!SamplerConfig.ValidateLocationsString(Method.Configuration, Method.Injection.NeedleWash.UIWashPosition))
                 {
                     // An invalid wash position switches injection mode to Standard; the position
                     // string stays as it is.
                     Method.Injection.InjectionMode = InjectionModeEnum.Standard;
                 }
             }
         }

         #endregion

         #region valveSwitching

         if (Method.ValveSwitchingSpecified)
         {
            // increasing ... valveSwitch2.switchTime > valveSwitch1.switchTime, 3 > 2 and 4 > 3
            ValveSwitchType valveSwitching = Method.ValveSwitching;
            // Uses the same walk as the check, but disables an out-of-order time instead of
            // reporting it. Example: 2.0, 1.5, 3.0, 2.5 disables times 2 and 4, and keeps 1 and 3.
            double dCompareTime = 0.0;
            if (valveSwitching.ValveSwitchTime1.SwitchTimeSpecified)
            {
               dCompareTime = valveSwitching.ValveSwitchTime1.SwitchTime;
            }

            if (valveSwitching.ValveSwitchTime2.SwitchTimeSpecified)
            {
               if (valveSwitching.ValveSwitchTime2.SwitchTime <= dCompareTime)
               {
                  // The baseline is not advanced, so later times are compared with the last time
                  // kept enabled.
                  valveSwitching.ValveSwitchTime2.SwitchTimeEnabled = false;
               }
               else
               {
                  dCompareTime = valveSwitching.ValveSwitchTime2.SwitchTime;
               }
            }

            if (valveSwitching.ValveSwitchTime3.SwitchTimeSpecified)
            {
               if (valveSwitching.ValveSwitchTime3.SwitchTime <= dCompareTime)
               {
                  valveSwitching.ValveSwitchTime3.SwitchTimeEnabled = false;
               }
               else
               {
                  dCompareTime = valveSwitching.ValveSwitchTime3.SwitchTime;
               }
            }

            if (valveSwitching.ValveSwitchTime4.SwitchTimeSpecified)
            {
               if (valveSwitching.ValveSwitchTime4.SwitchTime <= dCompareTime)
               {
                  valveSwitching.ValveSwitchTime4.SwitchTimeEnabled = false;
               }
            }
         }

         #endregion

         #region NSBF Settings

         if (Method.NSBFSettingsSpecified)
         {
           double[] dFlows = SamplerMethod.GetValidFlexcubeFlowValues();
           bool bWrongValue = false;

           foreach (double dFlowValue in dFlows)
           {
             double dTempValue = (double)dFlowValue;
             if (dTempValue == Method.NSBFSettings.PurgeFlow)
             {
               bWrongValue = true;
               break;                    
             }
           }

           if (!bWrongValue)
           {
             // A purge flow not found in the valid list is reset from FullDefault, while the
             // speeds are reset from Default.
             Method.NSBFSettings.PurgeFlow = Method.FullDefault.NSBFSettings.PurgeFlow;
           }
         }

         #endregion

         #region PlugFilling

         if (Method.PlugFillingSpecified)
         {
             if (Method.PlugFilling.Source == PlugFillingSourceEnum.Location)
             {
                 if (!SamplerConfig.ValidateLocationsString(Method.Configuration, Method.PlugFilling.UILocation))
                 {
                     // A plug location that does not validate makes the plug source Air.
                     Method.PlugFilling.Source = PlugFillingSourceEnum.Air;
                 }
             }

             double dMaxPlugVolume = SamplerHelper.GetMaxPlugVolume(Method, Method.Configuration.SyringeVolume, Method.Configuration.LoopCapillary, Method.Configuration.SeatCapillary);

             if (Method.Configuration.BackLoopCapillarySpecified && Method.WorkingLoopSpecified && Method.WorkingLoop == 1)
             {
                 dMaxPlugVolume = SamplerHelper.GetMaxPlugVolume(Method, Method.Configuration.SyringeVolume, Method.Configuration.BackLoopCapillary, Method.Configuration.BackSeatCapillary);
             }

             if (Method.PlugFilling.Volume > dMaxPlugVolume)
             {
                 // Clamps the plug volume to the limit for the active loop, using the same
                 // back-loop switch as the check.
                 Method.PlugFilling.Volume = dMaxPlugVolume;
             }
         }

         #endregion
      }

      /// <summary>
      /// Formats a limit message from the error's Values, which need at least three entries
      /// (indexes 0 to 2), together with the localized property name and the error's unit.
      /// </summary>
      protected override string GetLimitErrorText(BOValidationError error)
      {
         return string.Format(SamplerMethodResources.Validation_ErrorEntryLimit,
            m_resourceMapper.GetPropertyName(error.PropertyPath),
            error.Values.GetValue(0).ToString(),
            error.Values.GetValue(1).ToString(),
            error.Values.GetValue(2).ToString(),
            error.Unit);
      }

      #endregion
   }

   #endregion
}
