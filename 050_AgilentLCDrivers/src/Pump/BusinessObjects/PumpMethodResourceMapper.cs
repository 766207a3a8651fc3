/*
 * Builds localized name and value strings for pump method properties, using format resources whose
 * names begin with AuditTrail. GetPropertyStrings first checks the runtime type of the value:
 * solvent elements, virtual channels and QuickMix solvent channels each get their own format. Any
 * other value is matched by property name; most of those cases let the base mapper fill both
 * strings and then replace the name or value according to the pump capabilities in the stored
 * PumpConfig. Solvent elements go through GetSolventString, which picks one of several format
 * resources. IndexToChannel turns the row index into a channel label for those strings.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Adds pump-specific wording on top of the generic ResourceMapper lookup, using the device
    /// configuration given at construction.
    /// </summary>
    public class PumpMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Read by every capability-dependent branch; only GetSolventString checks it for null,
        /// throwing RCDriverException with its own message.
        /// </summary>
        private readonly PumpConfig m_config;

        /// <summary>
        /// The resource manager goes to the base mapper, and the config is kept for the lifetime of
        /// the mapper.
        /// </summary>
        public PumpMethodResourceMapper(ResourceManager resourceManager, PumpConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// Both out parameters are assigned on every path, either directly or by the base call.
        /// </summary>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Type checks come before the name switch, so these three value types are formatted
            // the same way whatever propertyName is; rowIndex is used only in the solvent case.
            if (propertyValue is MethodSolventElementType)
            {
                localizedName = GetPropertyName("SolventComposition");
                // The row index selects the channel label, so row 0 is reported as channel A.
                localizedValue = GetSolventString(propertyValue as MethodSolventElementType, rowIndex);
            }
            else if (propertyValue is VirtualChannel)
            {
                var virtualChannel = propertyValue as VirtualChannel;
                localizedName = PumpMethodResources.Property_QuickMix_Setup_VirtualChannel;
                // The f2 format gives two fixed decimals in the current culture; for example, 0.5
                // becomes "0.50".
                var concentrationString = string.Format("{0:f2}", virtualChannel.FinalConcentration);
                var stockConcentrationString = string.Format("{0:f2}", virtualChannel.StockConcentration);
                // Placeholder order is channel, virtual solvent channel, extended solvent
                // description, stock concentration, final concentration, mode; the stock value
                // comes before the final one even though it is computed second.
                localizedValue = string.Format(PumpMethodResources.AuditTrail_QuickMix_VirtualChannel, GetEnumValue(virtualChannel.Channel), GetEnumValue(virtualChannel.VirtualSolventChannel), virtualChannel.ExtendedSolventTypeDescription, stockConcentrationString, concentrationString, GetEnumValue(virtualChannel.ConcentrationMode));
            }
            else if (propertyValue is QuickMixSolventChannel)
            {
                var quickMixSolventChannelSetting = propertyValue as QuickMixSolventChannel;
                localizedName = PumpMethodResources.Property_QuickMix_SolventComposition_QuickMixSolventChannel;
                // The numeric format is assembled from the object's own Percent_FormatString; for
                // example, a value of "f1" produces "{0:f1}", which renders 12.5 as "12.5".
                var percentString = string.Format("{0:" + quickMixSolventChannelSetting.Percent_FormatString + "}", quickMixSolventChannelSetting.Percent);
                // Percent and its unit go into separate placeholders, so the unit text comes from
                // the object rather than from the resource.
                localizedValue = string.Format(PumpMethodResources.AuditTrail_QuickMix_QuickMixSolventChannel, quickMixSolventChannelSetting.VirtualChannelName, GetBooleanValue(quickMixSolventChannelSetting.Used), percentString, quickMixSolventChannelSetting.Percent_Unit, quickMixSolventChannelSetting.Channels);
            }
            else
            {
                switch (propertyName)
                {
                    // The six Stroke and Compress cases share a pattern: the base call supplies
                    // the value and a default name, and on a pump with exactly one drive assembly
                    // the name is replaced by the matching resource without the A suffix.
                    case "StrokeA":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Stroke;
                        }
                        break;
                    case "StrokeA_StrokeValue":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Stroke_StrokeValue;
                        }
                        break;
                    case "StrokeA_AutomaticStrokeCalculation":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Stroke_AutomaticStrokeCalculation;
                        }
                        break;

                    // Compressibility entries follow the same single-drive renaming as the Stroke
                    // entries above.
                    case "CompressA":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Compress;
                        }
                        break;
                    case "CompressA_CompressibilityValueSet":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Compress_CompressibilityValueSet;
                        }
                        break;
                    case "CompressA_CompressibilityMode":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                        {
                            localizedName = PumpMethodResources.String_Compress_CompressibilityMode;
                        }
                        break;

                    case "MaximumFlowRamp":
                        // The value always comes from the base call; only the name changes, to the
                        // ramp-up label, when the pump also supports a ramp-down setting.
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.DeviceCapability.SupportedPumpCapabilities.IsFlowRampDownSettingSupported)
                        {
                            localizedName = PumpMethodResources.String_FlowRampUp;
                        }
                        break;

                    case "SelectedPrimaryFlowVolumeIdentifier":
                        // The base value serves as the fallback when no predefined volume type
                        // matches.
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // The identifiers are compared with string.Equals, which is ordinal and
                        // case-sensitive, against propertyValue.ToString(); the first match wins
                        // and the loop stops.
                        foreach (PredefinedVolumeType predefinedVolumeType in m_config.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes)
                        {
                            if (string.Equals(predefinedVolumeType.PredefinedVolumeIdentifier, propertyValue.ToString()))
                            {
                                // The resource key stored on the matching volume type is resolved
                                // through GetString, replacing the base value.
                                localizedValue = GetString(predefinedVolumeType.PredefinedVolumeIdentifierResourceString);
                                break;
                            }
                        }
                        break;
                    case "EmulationMode_Model":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // Equals on the stored value needs the same type and value as
                        // propertyValue, so an integer would not match a boxed enum of the same
                        // number.
                        foreach (DataBindingHelper.EnumerationValue emulationMode in EmulationModeTypeBase.GetEmulationModelEnumStringList())
                        {
                            if (emulationMode.Value.Equals(propertyValue))
                            {
                                localizedValue = emulationMode.DisplayText;
                                break;
                            }
                        }
                        break;
                    case "EmulationMode_Manufacturer":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // The value is cast to string, so a non-string value throws
                        // InvalidCastException here, after the base call has already run.
                        localizedValue = ISETHelper.GetLocalizedEmulationManufacturerString((string)propertyValue);
                        break;
                    default:
                        // Unknown names keep the generic base result unchanged.
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        break;
                }
            }
        }

        /// <summary>
        /// Chooses one format resource from a decision tree: solvent selection valve support first,
        /// then solvent type support or channel count, then whether a valve is installed. Channel 1
        /// data is used unless a valve is installed and Channel2 is selected.
        /// </summary>
        private string GetSolventString(MethodSolventElementType solventElement, int index)
        {
            // This check comes before any capability is read, so a missing config gives a driver
            // exception rather than a failure deeper in the method.
            if (m_config == null)
            {
                throw new RCDriverException("No Config set in PumpResourceMapper");
            }

            string solventString;

            if (m_config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported)
            {
                // Standard solvent types are shown by SolventName, and the Extended variants by
                // their Parameter.
                if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard)
                {
                    if (m_config.IsSolventSelectionValveInstalled == false)
                    {
                        // Without an installed valve only the channel 1 name and solvent are
                        // reported, even though the pump supports a valve.
                        solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_NoSolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, solventElement.Channel1UserName, solventElement.Channel1SolventType.SolventName);
                    }
                    else
                    {
                        // there is a solvent selection valve
                        var selectedUserName = solventElement.Channel1UserName;
                        var selectedSolventName = solventElement.Channel1SolventType.SolventName;

                        // Any selection other than Channel2 keeps the channel 1 defaults.
                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            selectedUserName = solventElement.Channel2UserName;
                            selectedSolventName = solventElement.Channel2SolventType.SolventName;
                        }

                        // The selected valve position is formatted as an enum value between the
                        // percentage and the names.
                        solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_SolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, GetEnumValue(solventElement.SelectedSolventChannel), selectedUserName, selectedSolventName);
                    }
                }
                else if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                         m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
                {
                    if (m_config.IsSolventSelectionValveInstalled == false)
                    {
                        solventString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_NoSolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, solventElement.Channel1UserName, solventElement.Channel1ExtendedSolventType.Parameter);
                    }
                    else
                    {
                        // there is a solvent selection valve
                        var selectedUserName = solventElement.Channel1UserName;
                        var selectedSolventName = solventElement.Channel1ExtendedSolventType.Parameter;

                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            selectedUserName = solventElement.Channel2UserName;
                            selectedSolventName = solventElement.Channel2ExtendedSolventType.Parameter;
                        }

                        solventString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_SolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, GetEnumValue(solventElement.SelectedSolventChannel), selectedUserName, selectedSolventName);
                    }
                }
                else
                {
                    // Any other solvent type support level falls through here and uses the
                    // NoSolventType formats, which report no solvent name.
                    if (m_config.IsSolventSelectionValveInstalled == false)
                    {
                        solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_NoSolventSelectionValve_NoSolventType, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, solventElement.Channel1UserName);
                    }
                    else
                    {
                        // there is a solvent selection valve
                        var selectedUserName = solventElement.Channel1UserName;

                        if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        {
                            selectedUserName = solventElement.Channel2UserName;
                        }

                        solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_SolventSelectionValve_NoSolventType, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, GetEnumValue(solventElement.SelectedSolventChannel), selectedUserName);
                    }
                }
            }
            else if (m_config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 1)
            {
                // no solvent valve and only a single channel does not have a percentage
                solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_SingleChannel, IndexToChannel(index), solventElement.Channel1UserName);                
            }
            else if (m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                     m_config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
            {
                // Two channels, but no solvent valve

                if (m_config.IsSolventSelectionValveInstalled == false)
                {
                    solventString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_NoSolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, solventElement.Channel1UserName, solventElement.Channel1ExtendedSolventType.Parameter);
                }
                else
                {
                    // there is a solvent selection valve
                    var selectedUserName = solventElement.Channel1UserName;
                    var selectedSolventName = solventElement.Channel1ExtendedSolventType.Parameter;

                    if (solventElement.SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                    {
                        selectedUserName = solventElement.Channel2UserName;
                        selectedSolventName = solventElement.Channel2ExtendedSolventType.Parameter;
                    }

                    solventString = string.Format(PumpMethodResources.AuditTrail_ExtSolvent_SolventSelectionValve, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, GetEnumValue(solventElement.SelectedSolventChannel), selectedUserName, selectedSolventName);
                }
            }
            else
            {
                // no solvent valve
                solventString = string.Format(PumpMethodResources.AuditTrail_Solvent_Channels, IndexToChannel(index), GetBooleanValue(solventElement.Used), solventElement.Percentage, solventElement.Channel1UserName);
            }

            // Each branch above assigns solventString exactly once, so the value returned is
            // always a formatted resource string.
            return solventString;
        }

        /// <summary>
        /// Maps a zero-based row index to a channel label: 0 gives A, 1 B, 2 C and 3 D.
        /// </summary>
        private static string IndexToChannel(int index)
        {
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
                    // Any other index, such as 4 or -1, throws RCDriverException with the index in
                    // the message, for example "Undefined Channel 4".
                    throw new RCDriverException("Undefined Channel " + index);
            }
        }
    }
}
