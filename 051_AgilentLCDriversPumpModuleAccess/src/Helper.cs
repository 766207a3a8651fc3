/*
 * Holds static lookups shared by pump classes: one maps a volume to the identifier of a matching
 * predefined volume type, falling back to an entry with no volume, and one turns an outlet valve
 * position number into a display string from the resources.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System.ComponentModel;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    /// <summary>
    /// Provides some helper methods that are shared in several classes.
    /// </summary>
    internal static class Helper
    {
        #region Volume Identifier

        /// <summary>
        /// Returns false with an empty identifier when no volume is specified, otherwise true even
        /// if nothing matched. Example: types {A: no volume, B: 1.0}; volume 1.0 gives B, volume
        /// 2.0 gives A, and without A it gives an empty string.
        /// </summary>
        internal static bool GetVolumeIdentifierBasedOnVolume(bool bVolumeSpecified, double dVolume, BindingList<PredefinedVolumeType> predefinedVolumeTypes, out string strVolumeIdentifier)
        {
            strVolumeIdentifier = string.Empty;
            if (bVolumeSpecified == true)
            {
                PredefinedVolumeType tempPredefined = null;
                bool foundVol = false;
                foreach (PredefinedVolumeType volumeType in predefinedVolumeTypes)
                {
                    // If several entries lack a volume, the fallback is the last of them in the
                    // list.
                    if (volumeType.PredefinedVolumeSpecified == false)
                    {
                        tempPredefined = volumeType;
                        continue;
                    }

                    // Exact double comparison, so a value off by rounding won't match.
                    if (volumeType.PredefinedVolume == dVolume)
                    {
                        strVolumeIdentifier = volumeType.PredefinedVolumeIdentifier;
                        foundVol = true;
                        break;
                    }
                }

                if (!foundVol && null != tempPredefined)
                {
                    strVolumeIdentifier = tempPredefined.PredefinedVolumeIdentifier;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

		internal static string GetOutletValvePosition(int actPosition)
        {
            switch (actPosition)
            {
                case (int)OutletValvePosition.Mixer:
                    return PumpModuleAccessRes.String_OutValve_MIXER_DIAG;
                case (int)OutletValvePosition.Column:
					return PumpModuleAccessRes.String_OutValve_COLUMN_MIXER;
                case (int)OutletValvePosition.Restriction:
                    return PumpModuleAccessRes.String_OutValve_RESTRICTION;
                case (int)OutletValvePosition.NoColumnNoFilter:
                    return PumpModuleAccessRes.String_OutValve_COLUMN_NO_FILTER;
                case (int)OutletValvePosition.FilterFlush:
                    return PumpModuleAccessRes.String_OutValve_FILTER_FLUSH;
                case (int)OutletValvePosition.Blocked:
                    return PumpModuleAccessRes.String_OutValve_BLOCKED;
                case (int)OutletValvePosition.Waste:
                    return PumpModuleAccessRes.String_OutValve_WASTE;
                case (int)OutletValvePosition.ColumnNoMixer:
                    return PumpModuleAccessRes.String_OutValve_COLUMN_NO_MIXER;
                default:
					// Unmatched numbers go into the format string, so the raw position still
					// shows.
					return string.Format(PumpModuleAccessRes.String_OutValve_Unknown, actPosition);
            }
        }

       #endregion
    }
}
