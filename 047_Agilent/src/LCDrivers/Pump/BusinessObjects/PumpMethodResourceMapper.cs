/*
 * Turns pump method property values into localized name and value strings for display, including
 * audit trail entries built from resource templates. GetPropertyStrings first checks the value's
 * runtime type (solvent table rows, virtual channels, quick-mix solvent channels), then a set of
 * property names, and otherwise hands the call to the base ResourceMapper. The PumpConfig passed
 * to the constructor is read on later calls to pick strings by device capability: drive assembly
 * count, flow ramp-down support, predefined primary flow volumes and the solvent selection valve.
 * Solvent rows go through GetSolventString, which picks one of several templates, and
 * IndexToChannel, which turns the row index into a channel letter string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Pump method resource mapper - provides any pump-specific resource handling
    /// </summary>
    public class PumpMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Local copy of Pump config information
        /// </summary>
        private readonly PumpConfig m_config;


        /// <summary>
        /// Pump method resource mapper constructor
        /// </summary>
        /// <param name="resourceManager">Resource manager for resources</param>
        /// <param name="config">reference to pump configuration object</param>
        public PumpMethodResourceMapper(ResourceManager resourceManager, PumpConfig config)
            : base(resourceManager)
        {
            // The config is kept by reference and read on every call. The stroke, compress, flow
            // ramp and flow volume cases dereference it without a check, so those property names
            // need a non-null config. Only GetSolventString reports a null config with its own
            // exception.
            m_config = config;
        }


        /// <summary>
        /// Returns an array containing a resource name followed by the  resource value following a customized rule set. 
        /// Calling this function is functionally equivalent to calling GetResourceName() followed by GetResourceValue().
        /// </summary>
        /// <param name="propertyName">Property the resources are being requested for</param>
        /// <param name="propertyValue">The value of the property</param>
        /// <param name="rowIndex">Row index, if object is in a list</param>
        /// <param name="formatString">Format string hinting at how the property is to be displayed</param>
        /// <param name="localizedName">A name suitable for display.</param>
        /// <param name="localizedValue">A resource string for the given value.</param>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString,
            out string localizedName, out string localizedValue)
        {
            // Type tests run before any name comparison, so a value of one of these three types is
            // handled by its type whatever propertyName says. An is test is false for null, so a
            // null value falls through to the name checks.
            if (propertyValue is MethodSolventElementType)
            {
                // Every solvent row gets the same "SolventComposition" name. The row is told apart
                // only by the value text, where rowIndex becomes a channel letter. rowIndex must
                // therefore be 0 to 3, or GetSolventString throws RCDriverException.
                localizedName = GetPropertyName("SolventComposition");
                localizedValue = GetSolventString(propertyValue as MethodSolventElementType, rowIndex);
            }
            else if (propertyValue is VirtualChannel)
            {
                VirtualChannel virtualChannel = propertyValue as VirtualChannel;
                localizedName = PumpMethodResources.Property_QuickMix_Setup_VirtualChannel;
                
                // f2 gives two fixed decimals, so 12.5 becomes "12.50". No format provider is
                // passed, so the current culture chooses the decimal separator.
                string outputFinalConcentration = string.Format("{0:f2}", virtualChannel.FinalConcentration);
                string outputStockConcentration = string.Format("{0:f2}", virtualChannel.StockConcentration);

                // The argument order sets the template placeholders {0} to {5}: channel, virtual
                // solvent channel, solvent description, stock concentration, final concentration
                // and concentration mode. Reordering the arguments means changing the resource
                // string as well.
                localizedValue = string.Format(PumpMethodResources.AuditTrail_QuickMix_VirtualChannel,
                                        GetEnumValue(virtualChannel.Channel),
                                        GetEnumValue(virtualChannel.VirtualSolventChannel),
                                        virtualChannel.ExtendedSolventTypeDescription,
                                        outputStockConcentration, outputFinalConcentration, 
                                        GetEnumValue(virtualChannel.ConcentrationMode));
            }
            else if (propertyValue is QuickMixSolventChannel)
            {
                QuickMixSolventChannel quickMixSolventChannel = propertyValue as QuickMixSolventChannel;
                localizedName = PumpMethodResources.Property_QuickMix_SolventComposition_QuickMixSolventChannel;

                // The composite format is built at runtime from the channel's own format string.
                // For example "f1" gives "{0:f1}", so a Percent of 33.333 prints as "33.3".
                string outputPercent = string.Format("{0:" + quickMixSolventChannel.Percent_FormatString + "}", quickMixSolventChannel.Percent);

                // Placeholders follow this order: virtual channel name, localized used flag,
                // formatted percent, unit, then Channels passed as is.
                localizedValue = string.Format(PumpMethodResources.AuditTrail_QuickMix_QuickMixSolventChannel,
                                        quickMixSolventChannel.VirtualChannelName,
                                        GetBooleanValue(quickMixSolventChannel.Used),
                                        outputPercent,
                                        quickMixSolventChannel.Percent_Unit,
                                        quickMixSolventChannel.Channels);
            }
            else if (propertyName == "StrokeA")
            {
                // The stroke and compress cases all start from the base result and change only the
                // name. The value the base produced is never touched.
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                // With exactly one drive assembly, the channel-A-specific name is swapped for a
                // generic stroke label. Any other assembly count keeps the base name unchanged.
                // The five cases below follow the same rule, each with its own generic resource.
                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Stroke;
                }
            }
            else if (propertyName == "StrokeA_StrokeValue")
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Stroke_StrokeValue;
                }
            }
            else if (propertyName == "StrokeA_AutomaticStrokeCalculation")
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Stroke_AutomaticStrokeCalculation;
                }
            }
            else if (propertyName == "CompressA")
            {
                // Same single-drive-assembly rule as the stroke cases, applied to the
                // compressibility properties.
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Compress;
                }
            }
            else if (propertyName == "CompressA_CompressibilityValueSet")
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Compress_CompressibilityValueSet;
                }
            }
            else if (propertyName == "CompressA_CompressibilityMode")
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    localizedName = PumpMethodResources.String_Compress_CompressibilityMode;
                }
            }
            else if (propertyName == "MaximumFlowRamp")
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                // When the device supports a separate ramp-down setting, the maximum flow ramp is
                // labelled as the ramp-up value. Otherwise the base name stands. The value comes
                // from the base in both cases.
                if(m_config.DeviceCapability.SupportedPumpCapabilities.IsFlowRampDownSettingSupported)
                {
                    localizedName = PumpMethodResources.String_FlowRampUp;
                }

            }
            else if (propertyName == "SelectedPrimaryFlowVolumeIdentifier")
            {
                // The base value is the fallback. It is returned when no predefined volume below
                // matches.
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

                // Searches the device's predefined primary flow volumes for an identifier equal to
                // the value's text. ToString is called on propertyValue, so this case needs a
                // non-null value.
                foreach (PredefinedVolumeType predefinedPrimaryFlowVolumeType in m_config.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes)
                {
                    // string.Equals with two strings compares ordinally, so case and exact
                    // characters must match.
                    if (string.Equals(predefinedPrimaryFlowVolumeType.PredefinedVolumeIdentifier, propertyValue.ToString()))
                    {
                        // The identifier is replaced by the localized string named in the matching
                        // entry. The value is therefore display text, not the raw identifier.
                        localizedValue = GetString(predefinedPrimaryFlowVolumeType.PredefinedVolumeIdentifierResourceString);
                        // Stops at the first match, so if identifiers repeat, the earlier entry
                        // wins.
                        break;
                    }
                }
            }
            else
            {
                // Any other property is mapped by the base rules alone.
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
            }
        }


        /// <summary>
        /// Builds the audit trail display string for one row of the method solvent table,
        /// depending on the pump's solvent selection valve and solvent type capabilities.
        /// </summary>
        /// <param name="solventElement">individual element of the method solvent table element list</param>
        /// <param name="index">Zero-based row number</param>
        /// <returns>The formatted solvent display string.</returns>
        private string GetSolventString(MethodSolventElementType solventElement, int index)
        {
            // Each branch below assigns this once, which keeps the single return at the end valid.
            string solventDisplayString;

            // Checked before any capability lookup. Without this check a missing config would
            // surface as a bare null dereference.
            if (m_config == null)
                throw new RCDriverException("No Config set in PumpResourceMapper");

            // The first split is whether the device supports a solvent selection valve at all.
            // Within that, solvent type support chooses Standard names, Extended parameters, or no
            // solvent type for any other level.
            if (m_config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported)
            {
                if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard) 
                {
                    // Capability and installation are separate. A device may support a valve that
                    // the config says is not fitted, and then only channel 1 data is shown.
                    if (!m_config.IsSolventSelectionValveInstalled)
                    {
                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_NoSolventSelectionValve,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             solventElement.Channel1UserName,
                                                             solventElement.Channel1SolventType.SolventName);
                    }
                    else
                    {
                        // Starts from channel 1 and moves to channel 2 only when
                        // SelectedSolventChannel is Channel2. Any other selection shows channel 1
                        // names even though the variables are called Ch2.
                        string outputCh2User = solventElement.Channel1UserName;
                        string outputCh2Sol = solventElement.Channel1SolventType.SolventName;
                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            outputCh2User = solventElement.Channel2UserName;
                            outputCh2Sol = solventElement.Channel2SolventType.SolventName;
                        }

                        // Template order: channel letter, used flag, percentage, selected valve
                        // channel, user name, solvent name. Percentage goes in unformatted, so the
                        // template decides how it prints.
                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_SolventSelectionValve,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             GetEnumValue(solventElement.SelectedSolventChannel),
                                                             outputCh2User,
                                                             outputCh2Sol);
                    }
                }
                else if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                         m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
                {
                    // Extended and ExtendedWithoutGeneric are handled the same way here.
                    if (!m_config.IsSolventSelectionValveInstalled)
                    {
                        // Extended solvent types show their Parameter text in place of a solvent
                        // name, using the ExtSolvent templates.
                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_NoSolventSelectionValve,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             solventElement.Channel1UserName,
                                                             solventElement.Channel1ExtendedSolventType.Parameter);
                    }
                    else
                    {
                        // Same channel 1 default and Channel2 switch as the Standard branch, but
                        // it reads the extended solvent types.
                        string outputCh2User = solventElement.Channel1UserName;
                        string outputCh2Sol = solventElement.Channel1ExtendedSolventType.Parameter;
                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            outputCh2User = solventElement.Channel2UserName;
                            outputCh2Sol = solventElement.Channel2ExtendedSolventType.Parameter;
                        }

                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_SolventSelectionValve,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             GetEnumValue(solventElement.SelectedSolventChannel),
                                                             outputCh2User,
                                                             outputCh2Sol);
                    }
                }
                else
                {
                    // Every other support level uses templates with no solvent type argument, so
                    // only user names appear.
                    if (!m_config.IsSolventSelectionValveInstalled)
                    {
                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_NoSolventSelectionValve_NoSolventType,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             solventElement.Channel1UserName);
                    }
                    else
                    {
                        // Only the user name depends on the selected valve channel here.
                        string outputCh2User = solventElement.Channel1UserName;
                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            outputCh2User = solventElement.Channel2UserName;
                        }

                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_SolventSelectionValve_NoSolventType,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             GetEnumValue(solventElement.SelectedSolventChannel),
                                                             outputCh2User);
                    }
                }
            }
            else
            {
                // Without valve capability, a single-channel pump shows just the channel letter
                // and user name, with no used flag or percentage. For example, index 0 gives the
                // channel A string with Channel1UserName.
                if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 1)
                {
                    solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_SingleChannel, IndexToChannel(index), solventElement.Channel1UserName);
                }
                else
                {
                    // A multi-channel pump without valve capability still checks
                    // IsSolventSelectionValveInstalled for extended solvent types, and reuses the
                    // same ExtSolvent templates as the valve-capable path.
                    if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended || 
                        m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
                    {

                        if (!m_config.IsSolventSelectionValveInstalled)
                        {
                            // Same arguments as the valve-capable extended case with no valve
                            // installed: channel, used, percentage, channel 1 user name and
                            // parameter.
                            solventDisplayString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_NoSolventSelectionValve,
                                                                IndexToChannel(index),
                                                                GetBooleanValue(solventElement.Used),
                                                                solventElement.Percentage,  //use this directly
                                                                solventElement.Channel1UserName,
                                                                solventElement.Channel1ExtendedSolventType.Parameter);
                        }
                        else
                        {
                            // Defaults to channel 1 and switches to channel 2 data only for
                            // Channel2, the same as the branches above.
                            string outputCh2User = solventElement.Channel1UserName;
                            string outputCh2Sol = solventElement.Channel1ExtendedSolventType.Parameter;
                            if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                            {
                                outputCh2User = solventElement.Channel2UserName;
                                outputCh2Sol = solventElement.Channel2ExtendedSolventType.Parameter;
                            }

                            solventDisplayString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_SolventSelectionValve,
                                                                IndexToChannel(index),
                                                                GetBooleanValue(solventElement.Used),
                                                                solventElement.Percentage,  //use this directly
                                                                GetEnumValue(solventElement.SelectedSolventChannel),
                                                                outputCh2User,
                                                                outputCh2Sol);
                        }
                    }
                    else
                    {
                        // Standard types or no solvent type, with several channels and no valve
                        // capability, show channel, used flag, percentage and channel 1 user name
                        // only.
                        solventDisplayString = string.Format(PumpMethodResources.AuditTrail_Solvent_Channels,
                                                             IndexToChannel(index),
                                                             GetBooleanValue(solventElement.Used),
                                                             solventElement.Percentage,  //use this directly
                                                             solventElement.Channel1UserName);
                    }

                }
            }

            return solventDisplayString;
        }


        /// <summary>
        /// Return the string resource
        /// associated with the
        /// pump channel (A, B, C or D).
        /// </summary>
        /// <returns>Returns the localized channel name for the zero-based index.</returns>
        private static string IndexToChannel(int index)
        {
            // Maps row index to the localized primary channel name. For example, 2 gives channel
            // C.
            switch (index)
            {
                case 0:
                    return PumpMethodResources.String_PrimaryChannel_ChannelA;
                case 1:
                    return PumpMethodResources.String_PrimaryChannel_ChannelB;
                case 2:
                    return PumpMethodResources.String_PrimaryChannel_ChannelC;
                case 3:
                    return PumpMethodResources.String_PrimaryChannel_ChannelD;
                default:
                    // Any index outside 0 to 3 throws, with the index in the message. For example,
                    // 4 gives "Undefined Channel 4". A solvent table with more than four rows
                    // therefore cannot be rendered.
                    throw new RCDriverException("Undefined Channel " + index);
            }
        }
    }
}
