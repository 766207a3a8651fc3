namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    /// <summary>
    /// This class is responsible to convert FW instructions associated with the Filter Volume to configuration object
    /// and convert Filter Volume settings to FW instructions.
    /// </summary>
    internal class FilterVolumeInstruction : ComplexInstructionsBase<PumpConfig>
    {
        #region Constants
        /// <summary>
        /// The Instruction for Filter Volume.
        /// </summary>
        private const string FilterVolumeInstr = "FVOL";

        /// <summary>
        /// The Filter Volume format string.
        /// </summary>
        private const string FilterVolumeFormatString = "FVOL {0}";
        #endregion

        #region Override methods
        /// <summary>
        /// Convert the passed firmware commands to PumpConfig Compatible Object
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be updated</param>
        /// <param name="fwCmds">a collection of firmware commands</param>
        protected override void ProcessF2M(PumpConfig configObj, NameValueCollection fwCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported)
            {
                string volume = fwCmds[FilterVolumeInstr];

                if (!string.IsNullOrEmpty(volume))
                {
                    // The display value is set first because the identifier lookup reads
                    // FilterVolume, which derives from it.
                    configObj.FilterVolume_DisplayValue = Convert.ToDouble(volume, CultureInfo.InvariantCulture);
                    string predifineVolumeIdentifier = string.Empty;
                    // The selected identifier is updated only when the volume matches a predefined
                    // type. Otherwise the previous selection is kept.
                    if (Helper.GetVolumeIdentifierBasedOnVolume(true,
                                                        configObj.FilterVolume,
                        configObj.DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes,
                        out predifineVolumeIdentifier))
                    {
                        configObj.SelectedFilterVolumeIdentifier = predifineVolumeIdentifier;
                    }
                }
            }
        }

        /// <summary>
        /// Converts  PumpConfig Compatible Object into a collection of firmware commands.
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be converted</param>
        /// <param name="FWCmds">Generic collection of firmware commands</param>
        protected override void ProcessM2F(PumpConfig configObj, List<string> FWCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported
                && configObj.FilterVolumeSpecified == true)
            {
                string filterVolume;
                double displayFilterVolume = configObj.FilterVolume_DisplayValue;
                // The fallback uses the invariant culture and no firmware format. It is used when no
                // predefined type matches the selected identifier.
                filterVolume = displayFilterVolume.ToString(CultureInfo.InvariantCulture);
                foreach (PredefinedVolumeType predefinedVolumeType in configObj.DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes)
                {
                    if (configObj.SelectedFilterVolumeIdentifier == predefinedVolumeType.PredefinedVolumeIdentifier)
                    {
                        UnitParameter unitParam = configObj.DeviceCapability.Root.DeviceUnits.GetUnitParams(configObj, "FilterVolume", configObj.ModuleType, predefinedVolumeType.DisplayUnit);
                        if (unitParam != null && unitParam.FirmwareFormatStringSpecified)
                        {
                            filterVolume = configObj.FilterVolume_DisplayValue.ToString(unitParam.FirmwareFormatString, CultureInfo.InvariantCulture);
                        }

                        // Only the first predefined type with the selected identifier decides the
                        // format.
                        break;
                    }
                }
                string filterVolumeCommand = string.Format(FilterVolumeFormatString, filterVolume);
                FWCmds.Add(filterVolumeCommand);
            }
        }
        #endregion
    }
}
