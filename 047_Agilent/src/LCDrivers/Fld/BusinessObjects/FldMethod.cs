/*
 * FldMethod is the method business object for this device. It holds scalar settings whose setters
 * raise change notifications only when the value actually changes, and seven nested settings
 * objects that are created and registered in each constructor and never replaced. Static helpers
 * build EnumerationValue lists (display string plus value) for data binding, and a timetable
 * function list whose content depends on the method's multi-wavelength mode, an application
 * setting and the installed boards. OnCopyFrom copies values between business objects, and
 * OnCopyFromSerializer/OnCopyToSerializer move them to and from Serializer.FldMethod. New
 * instances are made through the private MyMethodConfiguration, which CreateMethodConfiguration
 * returns.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    /// <summary/>
    public sealed class FldMethod : Agilent.LCDrivers.LCBaseBO.LCMethodBaseType, IFldMethod
    {
        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPeakwidthValueStringList (FldConfig configuration)
        {
            // Produces one entry per peakwidth entry in the device capability, in the capability's
            // order, so an empty capability list gives an empty list. Each entry's value is the
            // entry's PeakwidthId.
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> l_retVal = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();		
			foreach (LCBaseBO.DetectorPeakwidthEntry entry in configuration.DeviceCapability.SupportedFldCapabilities.PeakwidthEntries)
            {
                // The label depends on the configuration as well as the id, so the same id can
                // show a different text for a different configuration.
                string peakwidthStringResource = FldMethodResourceMapper.GetPeakwidthString (configuration, entry.PeakwidthId);
                l_retVal.Add (new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue (peakwidthStringResource, entry.PeakwidthId));
            }
            
            // A new list is built on every call, so callers may change it without affecting later
            // calls.
            return l_retVal;;
        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPolarityValueStringList()
        {
            // Fixed two-entry list for the integer Polarity property: the positive label maps to 0
            // and the negative label maps to 1.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.String_PolarityPositive, 0),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.String_PolarityNegative, 1) });;
        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetWavelengthModeEnumStringList()
        {
            // Offers the two WavelengthModeEnum values, ZeroOrder first, each with its resource
            // label.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder, WavelengthModeEnum.ZeroOrder),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_WavelengthModeEnum_Value,WavelengthModeEnum.WavelengthValueSet)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAttenuationValue1StringList (IFldConfiguration config)
        {
            // A complete method is created through the configuration's service only to read its
            // limit objects. The cast throws InvalidCastException if the service does not
            // implement IMethodBOService.
            DriverBase.DriverBaseBO.IMethod l_method = ((DriverBase.DriverBaseBO.IMethodBOService)config.Service).Create (config).Method;
			// LowerLimit and UpperLimit are method objects themselves, so they are cast to
			// IFldMethod to reach the first analog output's attenuation bounds.
			int l_lowerLimit = ((IFldMethod)l_method.LowerLimit).AnalogOutput1.AnalogAtt;
			int l_upperLimit = ((IFldMethod)l_method.UpperLimit).AnalogOutput1.AnalogAtt;
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> l_retVal = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
			
            // The range is inclusive at both ends. For example, limits 0 and 3 give four entries
            // 0, 1, 2 and 3, each labelled by GetAnalogAttenuationString. A lower limit above the
            // upper limit gives an empty list.
            for ( int i = l_lowerLimit; i <= l_upperLimit; i++)
            {
				l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(FldMethodResourceMapper.GetAnalogAttenuationString(i), i));
			}

            return l_retVal;;
        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAttenuationValue2StringList (IFldConfiguration config)
        {
            // Same procedure as GetAttenuationValue1StringList, but it reads the AnalogOutput2
            // limits. The two methods differ only in which output they use, so a change to one
            // usually belongs in the other.
            DriverBase.DriverBaseBO.IMethod l_method = ((DriverBase.DriverBaseBO.IMethodBOService)config.Service).Create (config).Method;
			int l_lowerLimit = ((IFldMethod)l_method.LowerLimit).AnalogOutput2.AnalogAtt;
			int l_upperLimit = ((IFldMethod)l_method.UpperLimit).AnalogOutput2.AnalogAtt;
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> l_retVal = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
			
            // Inclusive range again. Equal limits, for example 2 and 2, give exactly one entry.
            for ( int i = l_lowerLimit; i <= l_upperLimit; i++)
            {
				l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(FldMethodResourceMapper.GetAnalogAttenuationString(i), i));
			}

            return l_retVal;;
        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetMultiWavelengthModeEnumStringList()
        {
            // Offers the three MultiWavelengthModeEnum values with Off listed first. The chosen
            // mode decides which entries GetFunctionEnumStringList adds.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_Off, MultiWavelengthModeEnum.Off),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_MultiExcitation, MultiWavelengthModeEnum.MultiExcitation),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_MultiEmission, MultiWavelengthModeEnum.MultiEmission)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSignalIDEnumStringList()
        {
            // Lists exactly three signal ids, SigB, SigC and SigD, in that order.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigB, SignalIDEnum.SigB),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigC, SignalIDEnum.SigC),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigD, SignalIDEnum.SigD)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSpectraAcquisitionModeEnumStringList(bool onlyFullSpectra)
        {
            // None is always first and All always last. Apex and AllInPeak are placed between them
            // only when onlyFullSpectra is false. For example, true gives [None, All] and false
            // gives [None, Apex, AllInPeak, All].
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> l_retVal = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
			l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_None, SpectraAcquisitionModeEnum.None));
			
			if (!onlyFullSpectra)
			{
            l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_Apex, SpectraAcquisitionModeEnum.Apex));
            l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_AllInPeak, SpectraAcquisitionModeEnum.AllInPeak));
			}
			
            l_retVal.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_All, SpectraAcquisitionModeEnum.All));
			
            return l_retVal;;
        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAcquisitionModeEnumStringList()
        {
            // Offers only Fluorescence_Mode and Phosphorescence_Mode. Chemoluminscence_Mode, which
            // MapAcquisitionMode does handle, is not part of this list.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_AcquisitionModeEnum_Fluorescence_Mode, AcquisitionModeEnum.Fluorescence_Mode),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_AcquisitionModeEnum_Phosphorescence_Mode, AcquisitionModeEnum.Phosphorescence_Mode)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetLampEnergyReferenceModeOnValueStringList()
        {
            // Entries carry bool values, false first, so bound controls must expect a bool rather
            // than an enum or an int.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.String_LampEnergyReferenceModeOnFalse, false),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.String_LampEnergyReferenceModeOnTrue, true)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetBaselineBehaviourModeEnumStringList()
        {
            // The three baseline behaviours in the order Append, Free, Zero. The same enum is
            // mapped to the serializer through Helper.MapBaselineBehavior.
            return new List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue[] {
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Append, BaselineBehaviourModeEnum.Append),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Free, BaselineBehaviourModeEnum.Free),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Zero, BaselineBehaviourModeEnum.Zero)});

        }

        /// <summary/>
        public static System.Collections.Generic.List<DriverBase.DriverBaseBO.TimetableFunctionMapping> GetFunctionEnumStringList(FldConfig configuration, FldMethod method)
        {
            // Every result starts with these three signal A and baseline functions, whatever the
            // method state. The rest of the list is appended in a fixed order.
            List<DriverBase.DriverBaseBO.TimetableFunctionMapping> l_retVal = new List<DriverBase.DriverBaseBO.TimetableFunctionMapping>();
			l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeBaseline), Resources.FldMethodResources.TT_ChangeBaseline));
			l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeSignalAEmission), Resources.FldMethodResources.TT_ChangeSignalAEmission));
			l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeSignalAExcitation), Resources.FldMethodResources.TT_ChangeSignalAExcitation));

            // The branch reads the passed method's current MultiWavelengthMode, so the list
            // describes the method at call time and has to be built again after the mode changes.
            if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation)
            {
			    l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeMultiWavelengthSignalExcitation), Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalExcitation));
                // The spectra functions appear only when the application customization setting
                // FLDSpectraEnabled is true. Otherwise MultiExcitation adds just the excitation
                // signal function.
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                {
			        l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeExcitationSpectraMode),Resources.FldMethodResources.TT_ChangeExcitationSpectraMode));
			        l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeExcitationSpectraVariables), Resources.FldMethodResources.TT_ChangeExcitationSpectraVariables));
			    }
            }
            else if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission)
            {
                // Mirrors the excitation branch for MultiEmission. When the mode is Off, neither
                // branch adds anything.
                l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof( ChangeMultiWavelengthSignalEmission), Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalEmission));
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                {
				    l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeEmissionSpectraMode), Resources.FldMethodResources.TT_ChangeEmissionSpectraMode));
				    l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangeEmissionSpectraVariables), Resources.FldMethodResources.TT_ChangeEmissionSpectraVariables));
				}
            }
			
			// PMT gain is always offered and comes after any mode-specific entries.
			l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangePMTGain), Resources.FldMethodResources.TT_ChangePMTGain));

            // The peak detector functions need both a mode other than Off and spectra enabled. For
            // example, MultiEmission with spectra enabled gives nine entries (three base, three
            // emission, PMT gain, two peak detector). Off gives four. The external contacts entry
            // below can add one more to either.
            if ((method.MultiWavelengthSettings.MultiWavelengthMode != MultiWavelengthModeEnum.Off) &&
                (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled))
            {
                l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangePeakDetectorThreshold), Resources.FldMethodResources.TT_ChangePeakDetectorThreshold));
                l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangePeakwidthPeakDetector), Resources.FldMethodResources.TT_ChangePeakwidthPeakDetector));
			}
		
			// ChangeExternalContacts is offered only when the configuration reports the external
			// contacts board as installed.
			if (configuration.IsExternalContactsBoardInstalled)
			{
				l_retVal.Add(new DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts), Resources.FldMethodResources.TT_ChangeExternalContacts));
            }
			
			return l_retVal;;
        }

		/// <summary>
		/// Returns the private MyMethodConfiguration, whose CreateMethod overrides call this
		/// class's internal constructors.
		/// </summary>
		internal static DriverBase.DriverBaseBO.IMethodConfiguration CreateMethodConfiguration(DriverBase.DriverBaseBO.ITemporaryMethodBOAccess boAccess, DriverBase.DriverBaseBO.ConfigBaseType config)
    	{
			return new MyMethodConfiguration(boAccess, config);
		}
		
    	/// <summary>
    	/// Builds a standalone method of the given DataType. Each nested settings object receives
    	/// this as parent and the same type.
    	/// </summary>
    	internal FldMethod(DriverBase.DriverBaseBO.IMethodConfiguration config, DriverBase.DriverBaseBO.MethodPart.DataType type) : base(config, type) 
		{
			m_fldSignalA = new FldSignalAType(this, type);
			m_multiWavelengthSettings = new MultiWavelengthSettingsType(this, type);
			m_scanSettings = new ScanSettingsType(this, type);
			m_flashLampSettings = new FlashLampSettingsType(this, type);
			m_analogOutput1 = new Agilent.LCDrivers.LCBaseBO.AnalogOutputType(this, type);
			m_analogOutput2 = new Agilent.LCDrivers.LCBaseBO.AnalogOutputType(this, type);
			m_phosphorescenceModeSettings = new PhosphorescenceModeSettingsType(this, type);

			// All nested objects are registered with the base class only after every one of them
			// exists. A new nested member needs a creation line and a RegisterNestedObject line in
			// both constructors.
			RegisterNestedObject(this.m_fldSignalA);
			RegisterNestedObject(this.m_multiWavelengthSettings);
			RegisterNestedObject(this.m_scanSettings);
			RegisterNestedObject(this.m_flashLampSettings);
			RegisterNestedObject(this.m_analogOutput1);
			RegisterNestedObject(this.m_analogOutput2);
			RegisterNestedObject(this.m_phosphorescenceModeSettings);
		}
    	
		/// <summary>
		/// Builds a method from four existing methods (lower, upper, fullDefault, defaultData).
		/// Each nested object is built from the four matching sub-objects. All four arguments are
		/// dereferenced, so none may be null.
		/// </summary>
		internal FldMethod(DriverBase.DriverBaseBO.IMethodConfiguration config, FldMethod lower, FldMethod upper, FldMethod fullDefault, FldMethod defaultData) : base(config, lower, upper, fullDefault, defaultData)
		{
			m_fldSignalA = new FldSignalAType(this, lower.FldSignalA, upper.FldSignalA, fullDefault.FldSignalA, defaultData.FldSignalA);
			m_multiWavelengthSettings = new MultiWavelengthSettingsType(this, lower.MultiWavelengthSettings, upper.MultiWavelengthSettings, fullDefault.MultiWavelengthSettings, defaultData.MultiWavelengthSettings);
			m_scanSettings = new ScanSettingsType(this, lower.ScanSettings, upper.ScanSettings, fullDefault.ScanSettings, defaultData.ScanSettings);
			m_flashLampSettings = new FlashLampSettingsType(this, lower.FlashLampSettings, upper.FlashLampSettings, fullDefault.FlashLampSettings, defaultData.FlashLampSettings);
			m_analogOutput1 = new Agilent.LCDrivers.LCBaseBO.AnalogOutputType(this, lower.AnalogOutput1, upper.AnalogOutput1, fullDefault.AnalogOutput1, defaultData.AnalogOutput1);
			m_analogOutput2 = new Agilent.LCDrivers.LCBaseBO.AnalogOutputType(this, lower.AnalogOutput2, upper.AnalogOutput2, fullDefault.AnalogOutput2, defaultData.AnalogOutput2);
			m_phosphorescenceModeSettings = new PhosphorescenceModeSettingsType(this, lower.PhosphorescenceModeSettings, upper.PhosphorescenceModeSettings, fullDefault.PhosphorescenceModeSettings, defaultData.PhosphorescenceModeSettings);

			// Registers the same seven objects in the same order as the other constructor.
			RegisterNestedObject(this.m_fldSignalA);
			RegisterNestedObject(this.m_multiWavelengthSettings);
			RegisterNestedObject(this.m_scanSettings);
			RegisterNestedObject(this.m_flashLampSettings);
			RegisterNestedObject(this.m_analogOutput1);
			RegisterNestedObject(this.m_analogOutput2);
			RegisterNestedObject(this.m_phosphorescenceModeSettings);
		}
		
        /// <summary/>
        protected override DriverBase.DriverBaseBO.MethodBaseTypeTimetable CreateTimeTable (DriverBase.DriverBaseBO.MethodBaseType root, DriverBase.DriverBaseBO.MethodPart.DataType type)
        {
            // The root is cast to FldMethod, so a different method type throws
            // InvalidCastException.
            return new FldTimetable ((FldMethod) root, type);
        }

        /// <summary/>
        protected override DriverBase.DriverBaseBO.MethodBaseTypeTimetable CreateTimeTable (DriverBase.DriverBaseBO.MethodBaseType root, DriverBase.DriverBaseBO.MethodBaseTypeTimetable lower, DriverBase.DriverBaseBO.MethodBaseTypeTimetable upper, DriverBase.DriverBaseBO.MethodBaseTypeTimetable fullDefault, DriverBase.DriverBaseBO.MethodBaseTypeTimetable defaultData)
        {
            // Each of the four source timetables must be an FldTimetable, or the cast throws.
            return new FldTimetable ((FldMethod) root,  (FldTimetable) lower, (FldTimetable) upper, (FldTimetable) fullDefault, (FldTimetable) defaultData);
        }
		
        /// <summary/>
        public double Delay 
        {
            get
            {
                return this.m_delay;
            }
            set
            {
                // The notification fires only on a real change. Because the comparison is a double
                // !=, assigning NaN when the field already holds NaN still counts as a change,
                // since NaN never equals itself.
                if (this.m_delay != value)
                {
                    this.m_delay = value;
                    this.OnPropertyChanged(nameof(this.Delay));
                }
            }
        }

        /// <summary/>
        public AcquisitionModeEnum AcquisitionMode 
        {
            get
            {
                return this.m_acquisitionMode;
            }
            set
            {
                // A change here also raises PhosphorescenceModeSettingsSpecified through the
                // OnPropertyChanged override, because that computed property depends on this
                // value.
                if (this.m_acquisitionMode != value)
                {
                    this.m_acquisitionMode = value;
                    this.OnPropertyChanged(nameof(this.AcquisitionMode));
                }
            }
        }


        /// <summary/>
        public FldSignalAType FldSignalA 
        {
            get
            {
                // Returns the instance created in the constructor. It is never replaced, and
                // copying updates its contents through CopyFrom.
                return this.m_fldSignalA;
            }
        }

		IFldSignalA IFldMethod.FldSignalA
		{
			// Explicit interface implementation that exposes the same object through IFldSignalA.
			get { return this.FldSignalA; }
		}		
		
        /// <summary/>
        public MultiWavelengthSettingsType MultiWavelengthSettings
        {
            get
            {
                // Its MultiWavelengthMode drives which timetable functions
                // GetFunctionEnumStringList offers.
                return this.m_multiWavelengthSettings;
            }
        }

		IMultiWavelengthSettings IFldMethod.MultiWavelengthSettings
		{
			get { return this.MultiWavelengthSettings; }
		}		
		
        /// <summary/>
        public bool FitSpectraRangeOn 
        {
            get
            {
                return this.m_fitSpectraRangeOn;
            }
            set
            {
                // Same change-only notification as the other scalar setters.
                if (this.m_fitSpectraRangeOn != value)
                {
                    this.m_fitSpectraRangeOn = value;
                    this.OnPropertyChanged(nameof(this.FitSpectraRangeOn));
                }
            }
        }

		/// <summary/>
        public ScanSettingsType ScanSettings
        {
            get
            {
                // Fixed nested instance, updated in place by CopyFrom and FromSerObject.
                return this.m_scanSettings;
            }
        }

		IScanSettings IFldMethod.ScanSettings
		{
			get { return this.ScanSettings; }
		}		
		
        /// <summary/>
        public FlashLampSettingsType FlashLampSettings
        {
            get
            {
                // Fixed nested instance, updated in place like the other nested settings.
                return this.m_flashLampSettings;
            }
        }

		IFlashLampSettings IFldMethod.FlashLampSettings
		{
			get { return this.FlashLampSettings; }
		}		
		
        /// <summary/>
        public int PMTGain 
        {
            get
            {
                return this.m_pmtGain;
            }
            set
            {
                // Only the integer value changes here. The unit, format string and input mask are
                // separate properties with their own notifications.
                if (this.m_pmtGain != value)
                {
                    this.m_pmtGain = value;
                    this.OnPropertyChanged(nameof(this.PMTGain));
                }
            }
        }

        /// <summary/>
        public BaselineBehaviourModeEnum BaselineBehaviourMode 
        {
            get
            {
                return this.m_baselineBehaviourMode;
            }
            set
            {
                // Setting an equal enum value raises no notification.
                if (this.m_baselineBehaviourMode != value)
                {
                    this.m_baselineBehaviourMode = value;
                    this.OnPropertyChanged(nameof(this.BaselineBehaviourMode));
                }
            }
        }

        /// <summary/>
        public bool IsOutputDataDelayOn 
        {
            get
            {
                return this.m_isOutputDataDelayOn;
            }
            set
            {
                // Stored and serialized independently of Delay. Nothing in this class ties the two
                // together.
                if (this.m_isOutputDataDelayOn != value)
                {
                    this.m_isOutputDataDelayOn = value;
                    this.OnPropertyChanged(nameof(this.IsOutputDataDelayOn));
                }
            }
        }

        /// <summary/>
        public int Peakwidth 
        {
            get
            {
                return this.m_peakwidth;
            }
            set
            {
                // Plain integer with change-only notification, written to and read from the
                // serializer unchanged.
                if (this.m_peakwidth != value)
                {
                    this.m_peakwidth = value;
                    this.OnPropertyChanged(nameof(this.Peakwidth));
                }
            }
        }

        /// <summary/>
        public int AnalogOutputSourceChannel1 
        {
            get
            {
                return this.m_analogOutputSourceChannel1;
            }
            set
            {
                // Copied to the serializer as a plain int and read back through FromSerInt.
                if (this.m_analogOutputSourceChannel1 != value)
                {
                    this.m_analogOutputSourceChannel1 = value;
                    this.OnPropertyChanged(nameof(this.AnalogOutputSourceChannel1));
                }
            }
        }

        /// <summary/>
        public int AnalogOutputSourceChannel2 
        {
            get
            {
                return this.m_analogOutputSourceChannel2;
            }
            set
            {
                // Handled the same way as AnalogOutputSourceChannel1, for the second output.
                if (this.m_analogOutputSourceChannel2 != value)
                {
                    this.m_analogOutputSourceChannel2 = value;
                    this.OnPropertyChanged(nameof(this.AnalogOutputSourceChannel2));
                }
            }
        }

        /// <summary/>
        public Agilent.LCDrivers.LCBaseBO.AnalogOutputType AnalogOutput1
        {
            get
            {
                // The AnalogAtt values of this object in the lower and upper limit methods bound
                // the list from GetAttenuationValue1StringList.
                return this.m_analogOutput1;
            }
        }

		Agilent.LCDrivers.LCBaseBO.IAnalogOutput IFldMethod.AnalogOutput1
		{
			get { return this.AnalogOutput1; }
		}		
		
        /// <summary/>
        public Agilent.LCDrivers.LCBaseBO.AnalogOutputType AnalogOutput2
        {
            get
            {
                // The AnalogAtt values of this object in the limit methods bound the list from
                // GetAttenuationValue2StringList.
                return this.m_analogOutput2;
            }
        }

		Agilent.LCDrivers.LCBaseBO.IAnalogOutput IFldMethod.AnalogOutput2
		{
			get { return this.AnalogOutput2; }
		}		
		
        /// <summary/>
        public int Polarity 
        {
            get
            {
                return this.m_polarity;
            }
            set
            {
                if (this.m_polarity != value)
                {
                    // GetPolarityValueStringList offers only 0 and 1, but this setter accepts any
                    // int.
                    this.m_polarity = value;
                    this.OnPropertyChanged(nameof(this.Polarity));
                }
            }
        }

        /// <summary/>
        public PhosphorescenceModeSettingsType PhosphorescenceModeSettings 
        {
            get
            {
                // Always present and copied, even when the acquisition mode is not
                // phosphorescence. Whether it is serialized as specified depends on
                // PhosphorescenceModeSettingsSpecified.
                return this.m_phosphorescenceModeSettings;
            }
        }

		IPhosphorescenceModeSettings IFldMethod.PhosphorescenceModeSettings
		{
			get { return this.PhosphorescenceModeSettings; }
		}		
		
		/// <summary/>
		public bool PhosphorescenceModeSettingsSpecified
		{
			get
			{
				// Computed from AcquisitionMode with no backing field. It is true only for
				// Phosphorescence_Mode and false for both fluorescence and chemoluminescence.
				return (AcquisitionMode == AcquisitionModeEnum.Phosphorescence_Mode);
			}
		}

		/// <summary/>
        [DriverBase.DriverBaseBO.NoLimitCheck (true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport (false)]
        public string PMTGain_Unit
        {
            get
            {
                // This unit string is copied in OnCopyFrom but is neither written by
                // OnCopyToSerializer nor read by OnCopyFromSerializer.
                return this.m_pmtGainUnit;
            }
            set
            {
                if (this.m_pmtGainUnit != value)
                {
                    this.m_pmtGainUnit = value;
                    this.OnPropertyChanged (nameof (PMTGain_Unit));
                }
            }
        }

      	/// <summary/>
        [DriverBase.DriverBaseBO.NoLimitCheck (true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport (false)]
        public string PMTGain_FormatString
        {
            get
            {
                // Like the unit, the format string travels only through OnCopyFrom and not through
                // the serializer.
                return this.m_pmtGainFormatString;
            }
            set
            {
                if (this.m_pmtGainFormatString != value)
                {
                    this.m_pmtGainFormatString = value;
                    this.OnPropertyChanged (nameof (PMTGain_FormatString));
                }
            }
        }

      	/// <summary/>
        [DriverBase.DriverBaseBO.IncludeIntoReport (false)]
        [DriverBase.DriverBaseBO.NoLimitCheck (true)]
        public string PMTGain_InputMask
        {
            get
            {
                // Like the unit, the input mask travels only through OnCopyFrom and not through
                // the serializer.
                return this.m_pmtGainInputMask;
            }
            set
            {
                if (this.m_pmtGainInputMask != value)
                {
                    this.m_pmtGainInputMask = value;
                    this.OnPropertyChanged (nameof (PMTGain_InputMask));
                }
            }
        }
		
        /// <summary/>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification runs first, then any dependent computed property is raised.
            // The nested call passes a different name, so the recursion ends after one level.
            base.OnPropertyChanged(propertyName);

            // This caculated property needs to be raised as both, the option and the actual value might have been changed.
            if (propertyName == nameof(this.AcquisitionMode))
                this.OnPropertyChanged(nameof(this.PhosphorescenceModeSettingsSpecified));
        }

		/// <summary/>
        protected override object CreateSerializerObject()
		{
			// Returns the serializer type that OnCopyToSerializer fills and OnCopyFromSerializer
			// reads.
			return new Agilent.LCDrivers.Fld.Serializer.FldMethod ();
		}

		/// <summary/>
		protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
		{
			// The base part is copied first. The cast throws if src is not an FldMethod.
			base.OnCopyFrom(src);
			FldMethod source = (FldMethod) src;			
			// Every value goes through its setter, so each property that actually changes raises a
			// notification. Nested objects keep their identity and only their contents are copied.
			AcquisitionMode = source.AcquisitionMode;
			AnalogOutput1.CopyFrom(source.AnalogOutput1);
			AnalogOutput2.CopyFrom(source.AnalogOutput2);
			AnalogOutputSourceChannel1 = source.AnalogOutputSourceChannel1;
			AnalogOutputSourceChannel2 = source.AnalogOutputSourceChannel2;
			BaselineBehaviourMode = source.BaselineBehaviourMode;
			Delay = source.Delay;
			FitSpectraRangeOn = source.FitSpectraRangeOn;
			FlashLampSettings.CopyFrom(source.FlashLampSettings);
			FldSignalA.CopyFrom(source.FldSignalA);
			IsOutputDataDelayOn = source.IsOutputDataDelayOn;
			MultiWavelengthSettings.CopyFrom(source.MultiWavelengthSettings);
			Peakwidth = source.Peakwidth;
			PhosphorescenceModeSettings.CopyFrom(source.PhosphorescenceModeSettings);
			PMTGain = source.PMTGain;
			Polarity = source.Polarity;
			ScanSettings.CopyFrom(source.ScanSettings);			
			
			// The PMT gain display strings are copied here because the serializer paths do not
			// carry them.
			PMTGain_FormatString = source.PMTGain_FormatString;
			PMTGain_InputMask = source.PMTGain_InputMask;
			PMTGain_Unit = source.PMTGain_Unit;
		}

		/// <summary/>
		protected override void OnCopyFromSerializer(object serObject)
		{
			// The base part is read first, then each field is converted through the FromSer
			// helpers.
			base.OnCopyFromSerializer(serObject);
			Agilent.LCDrivers.Fld.Serializer.FldMethod src = (Agilent.LCDrivers.Fld.Serializer.FldMethod) serObject;
			// AcquisitionMode is read before PhosphorescenceModeSettings so that
			// PhosphorescenceModeSettingsSpecified already reflects the loaded mode when it is
			// used below. Moving this line after that block would make the flag use the previous
			// mode.
			AcquisitionMode = FromSerEnum<AcquisitionModeEnum>(MapAcquisitionMode(src.AcquisitionMode));
			FromSerObject(AnalogOutput1, src.AnalogOutput1 );
			FromSerObject(AnalogOutput2, src.AnalogOutput2 );
			AnalogOutputSourceChannel1 = FromSerInt(src.AnalogOutputSourceChannel1);
			AnalogOutputSourceChannel2 = FromSerInt(src.AnalogOutputSourceChannel2);
			BaselineBehaviourMode = FromSerEnum<BaselineBehaviourModeEnum>(Helper.MapBaselineBehavior(src.BaselineBehaviourMode));
			Delay = FromSerDouble(src.Delay);
			FitSpectraRangeOn = FromSerBool(src.FitSpectraRangeOn);
			FromSerObject(FlashLampSettings, src.FlashLampSettings );
			FromSerObject(FldSignalA, src.FldSignalA );
			IsOutputDataDelayOn = FromSerBool(src.IsOutputDataDelayOn);
			FromSerObject(MultiWavelengthSettings, src.MultiWavelengthSettings );
			Peakwidth = FromSerInt(src.Peakwidth);
			PMTGain = FromSerInt(src.PMTGain);
			Polarity = FromSerInt(src.Polarity);
			FromSerObject(ScanSettings, src.ScanSettings );
			
			// With infrastructure data the settings are read directly. Otherwise the default
			// method's settings and the specified flag are passed as well.
			if(ContainsInfrastructureData)
				FromSerObject(PhosphorescenceModeSettings, src.PhosphorescenceModeSettings );
			else
				FromSerObject(PhosphorescenceModeSettings, src.PhosphorescenceModeSettings, ((FldMethod)this.Default).PhosphorescenceModeSettings, this.PhosphorescenceModeSettingsSpecified );
		}
		
		/// <summary>
		/// Maps serializer acquisition modes to business enum values member by member. Any value
		/// outside the three cases throws ArgumentException with the value in the message.
		/// </summary>
		private static AcquisitionModeEnum MapAcquisitionMode(Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Fluorescence_Mode:
					return AcquisitionModeEnum.Fluorescence_Mode;
				case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Phosphorescence_Mode:
					return AcquisitionModeEnum.Phosphorescence_Mode;
				case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Chemoluminscence_Mode:
					return AcquisitionModeEnum.Chemoluminscence_Mode;
			}
			throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		/// <summary>
		/// Reverse of the mapping above with the same three cases. Keep both in step when a mode is
		/// added.
		/// </summary>
		private static Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum MapAcquisitionMode(AcquisitionModeEnum src)
		{
			switch (src)
			{
				case AcquisitionModeEnum.Fluorescence_Mode:
					return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Fluorescence_Mode;
				case AcquisitionModeEnum.Phosphorescence_Mode:
					return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Phosphorescence_Mode;
				case AcquisitionModeEnum.Chemoluminscence_Mode:
					return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Chemoluminscence_Mode;
			}
			throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		/// <summary/>
		protected override void OnCopyToSerializer (object serObj)
		{
			// The base part is written first, then every field is overwritten.
			base.OnCopyToSerializer (serObj);
			Agilent.LCDrivers.Fld.Serializer.FldMethod dest = (Agilent.LCDrivers.Fld.Serializer.FldMethod) serObj;
			// An unmapped AcquisitionMode throws here, after the base fields have already been
			// written to dest.
			dest.AcquisitionMode = MapAcquisitionMode (AcquisitionMode);
			dest.AnalogOutput1 = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType> (AnalogOutput1 );
			dest.AnalogOutput2 = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType> (AnalogOutput2 );
			dest.AnalogOutputSourceChannel1 = AnalogOutputSourceChannel1;
			dest.AnalogOutputSourceChannel2 = AnalogOutputSourceChannel2;
			dest.BaselineBehaviourMode = Helper.MapBaselineBehavior(BaselineBehaviourMode);
			dest.Delay = Delay;
			dest.FitSpectraRangeOn = FitSpectraRangeOn;
			dest.FlashLampSettings = ToSerObject<Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType> (FlashLampSettings );
			dest.FldSignalA = ToSerObject<Agilent.LCDrivers.Fld.Serializer.FldSignalAType> (FldSignalA );
			dest.IsOutputDataDelayOn = IsOutputDataDelayOn;
			dest.MultiWavelengthSettings = ToSerObject<Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType> (MultiWavelengthSettings );
			dest.Peakwidth = Peakwidth;
			dest.PMTGain = PMTGain;
			dest.Polarity = Polarity;
			dest.ScanSettings = ToSerObject<Agilent.LCDrivers.Fld.Serializer.ScanSettingsType> (ScanSettings );
			// The specified flag goes with the settings, so in fluorescence mode the
			// phosphorescence settings are passed as not specified.
			dest.PhosphorescenceModeSettings = ToSerObject<Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType> (PhosphorescenceModeSettings, PhosphorescenceModeSettingsSpecified);
		}

		/// <summary>
		/// Method factory used by the base configuration: each CreateMethod override forwards to
		/// the matching FldMethod constructor.
		/// </summary>
		private class MyMethodConfiguration : DriverBase.DriverBaseBO.MethodPart.MethodConfigurationBase 
		{
			public MyMethodConfiguration(DriverBase.DriverBaseBO.ITemporaryMethodBOAccess boAccess, DriverBase.DriverBaseBO.ConfigBaseType config) :
			base(boAccess, config)
			{}
			
			protected override DriverBase.DriverBaseBO.MethodBaseType CreateMethod(DriverBase.DriverBaseBO.MethodPart.DataType type) 
			{
				return new FldMethod(this, type);
			}
			
			protected override DriverBase.DriverBaseBO.MethodBaseType CreateMethod(DriverBase.DriverBaseBO.MethodBaseType lower, DriverBase.DriverBaseBO.MethodBaseType upper, DriverBase.DriverBaseBO.MethodBaseType fullDefault, DriverBase.DriverBaseBO.MethodBaseType defaultData)
			{
				// All four methods are cast to FldMethod, so mixing in another method type throws
				// InvalidCastException.
				return new FldMethod(this, (FldMethod)lower, (FldMethod)upper, (FldMethod)fullDefault, (FldMethod)defaultData);
			}
		}		
		
		//========================================================
		// the member data:
		//========================================================
		private double m_delay;
		private AcquisitionModeEnum m_acquisitionMode;
		/// <summary>
		/// The readonly nested objects are assigned only in the constructors. Copying and
		/// deserializing change their contents, never the references.
		/// </summary>
		private readonly FldSignalAType m_fldSignalA;
		private readonly MultiWavelengthSettingsType m_multiWavelengthSettings;
		private bool m_fitSpectraRangeOn;
		private readonly ScanSettingsType m_scanSettings;
		private readonly FlashLampSettingsType m_flashLampSettings;
		private int m_pmtGain;
		private BaselineBehaviourModeEnum m_baselineBehaviourMode;
		private bool m_isOutputDataDelayOn;
		private int m_peakwidth;
		private int m_analogOutputSourceChannel1;
		private int m_analogOutputSourceChannel2;
		private readonly Agilent.LCDrivers.LCBaseBO.AnalogOutputType m_analogOutput1;
		private readonly Agilent.LCDrivers.LCBaseBO.AnalogOutputType m_analogOutput2;
		private int m_polarity;
		private readonly PhosphorescenceModeSettingsType m_phosphorescenceModeSettings;
		/// <summary>
		/// The three PMT gain display strings below are the only fields that exist outside the
		/// serializer mapping.
		/// </summary>
		private string m_pmtGainUnit;
		private string m_pmtGainFormatString;
		private string m_pmtGainInputMask;

    }
}
