using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "We need a lot of referenced class if we code the class as recommanded.")]
    [SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo", Justification = "We localize all the strings, culture doesn't make any sense.")]
    [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification = "We localize all the strings, culture doesn't make any sense.")]
    [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", Justification = "We localize all the strings, culture dependent comparison is desired.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validatearguments", Justification = "This is not a ctp and we shouldn't care about external calls.")]
    public sealed class SamplerConfig : LCConfigBaseType, ISamplerConfiguration
    {
        private TrayDefinitionsBO m_TrayDefinitionsBO = new TrayDefinitionsBO();

        #region Constructor
        /// <summary>
        /// The constructor's order matters. The capability backing fields are filled first because
        /// every Update*Specified call below reads them. The thermostat is then forced off before
        /// its "controlled by method" flag is worked out, and that flag is worked out before its
        /// own value is cleared. If two of these steps swap, a flag can be left computed from a
        /// value that was about to change.
        /// </summary>
        internal SamplerConfig(IConfigurationCapability configCapability, bool isInfrastructure, SamplerDeviceCapabilityType deviceCapability, SamplerConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The thermostat sub-configuration is built from the default's thermostat settings
            // when a default is given, and from null when it is not. It is registered as a nested
            // object, so the base class treats it as part of this configuration.
            m_thermostatConfig = new ThermostatConfigType(isInfrastructure, this, defaultData != null ? defaultData.ThermostatConfig : null);
            RegisterNestedObject(m_thermostatConfig);

            // This fills IsAls, IsThermostatSupported and the other capability fields through
            // their setters. Each setter refreshes its dependent "Specified" flag only when the
            // value actually changes, so the explicit Update calls that follow are still needed
            // for values that stayed at their defaults.
            UpdateCapabilitiesBackingFields();
            UpdateIsThermostatInstalledSpecified();
            UpdateFlexCubeInstalledSpecified();
            UpdateRinseValveInstalledSpecified();

            // The setter already clamps to false when the thermostat is unsupported. This line
            // applies that rule to a value the base constructor may have loaded from the default
            // data.
            if (!IsThermostatSupported)
                IsThermostatInstalled = false;

            // This must run after the thermostat-installed value is final, because "controlled by
            // method" is specified only while a thermostat is installed.
            UpdateIsThermostatControlledByMethodSpecified();

            // The setter of IsThermostatControlledByMethod keys on the specified flag, not on
            // IsThermostatInstalled. Clearing the value here keeps the two consistent for a fresh
            // object.
            if (!IsThermostatInstalled)
                IsThermostatControlledByMethod = false;

            UpdateRinseValveEnabledSpecified();
            UpdateBCDUsageSpecified();
            UpdateBCDFormatSpecified();
            UpdateWaitTimeSpecified();

            // An external tray can only be installed when it is supported. Clearing it before the
            // specified flag is refreshed keeps "installed" from outliving "supported".
            if (!IsExternalTraySupported)
                IsExternalTrayInstalled = false;
            UpdateIsExternalTrayInstalledSpecified();
            // Tray illumination depends on the support mode and the serial number. It is derived
            // here and refreshed again when either one changes.
            UpdateIsTrayIlluminationInstalled();
            UpdateIsThermostatConfigSpecified();
        }
        #endregion //Constructor

        /// <summary>
        /// Called when the device capability changes.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            // The base class updates the device capability first. Only after that are the cached
            // capability fields, and through their setters the "Specified" flags, recomputed from
            // the new capability.
            base.OnCapabilityChange();
            UpdateCapabilitiesBackingFields();
        }

        #region Computed Properties
        /// <summary>
        /// Injector max volume - mixed injection volume with sample, syringe and seat pick-up/wash volume.
        /// </summary>
        /// <value>The max injection volume. NL</value>
        [NoLimitCheck]
        public double MaxInjectionVolume
        {
            get
            {
                // With no device capability, or with a module that is not dual-loop, the
                // single-path formula over syringe and seat is used.
                if ((DeviceCapability != null) && DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                {
                    // The front path in dual-loop mode is bounded only by the loop volume; see
                    // GetMaxInjectionVolumeDualLoop.
                    return GetMaxInjectionVolumeDualLoop(SyringeVolume, SeatCapillary, LoopCapillary);
                }
                else
                {
                    return GetMaxInjectionVolume(this);
                }
            }
        }

        /// <summary>
        /// InjectorBack max volume - mixed injection volume with sample, syringe and seat pick-up/wash volume.
        /// </summary>
        /// <value>The max injection volume. NL</value>
        [NoLimitCheck]
        public double MaxInjectionVolumeBack
        {
            // This is evaluated regardless of module type. Its meaning for a display is governed
            // by MaxInjectionVolumeBackSpecified.
            get { return GetMaxInjectionVolumeDualLoop(SyringeVolume, BackSeatCapillary, BackLoopCapillary); }
        }

        /// <summary>
        /// Gets a value indicating whether MaxInjectionVolumeBack specified.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if max injection volume back specified; otherwise, <c>false</c>.
        /// </value>
        [NoLimitCheck]
        public bool MaxInjectionVolumeBackSpecified
        {
            // The back path exists only on dual-loop modules. A null capability gives false.
            get { return DeviceCapability != null && DeviceCapability.SupportedSamplerCapabilities.IsDualLoop; }
        }
        #endregion // Computed Properties

        #region Functions

        /// <summary>
        /// Gets the injector's max volume - mixed injection volume with sample, syringe and seat pick-up/wash volume.
        /// </summary>
        /// <param name="syringeEnum">The syringe enum.</param>
        /// <param name="seatEnum">The seat enum.</param>
        /// <returns>The max injection volume.</returns>
        public static double GetMaxInjectionVolume(SyringeVolumeEnum syringeEnum, SeatCapillaryEnum seatEnum)
        {
            // An unknown enum value converts to 0. The result therefore uses 0 for that side
            // rather than failing.
            return GetMaxInjectionVolume(SyringeVolumeEnumToDouble(syringeEnum), SeatCapillaryEnumToDouble(seatEnum));
        }

        /// <summary>
        /// Gets the injector's max volume - mixed injection volume with sample, syringe and seat pick-up/wash volume.
        /// </summary>
        /// <param name="syringeVolume">The volume of the biggest syringe supported by Injector.</param>
        /// <param name="seatVolume">The volume of the biggest seat capillary supported by injector.</param>
        /// <returns>The max injection volume.</returns>
        public static double GetMaxInjectionVolume(double syringeVolume, double seatVolume)
        {
            // A negative syringe or seat volume leaves the result at 0. Both inputs must be
            // non-negative for any volume to be allowed.
            double result = 0.0;
            if (syringeVolume >= 0 && seatVolume >= 0)
            {
                // When the seat is smaller than the syringe, the syringe alone sets the limit.
                // Otherwise the seat volume is added to it. Example: syringe 100 and seat 20 give
                // 100; syringe 100 and seat 500 give 600.
                if (seatVolume < syringeVolume)
                {
                    result = syringeVolume;
                }
                else
                {
                    result = syringeVolume + seatVolume;
                }
            }

            // The result is capped at 8000 in every case. For example, syringe 900 and seat 8000
            // would give 8900 and are clamped to 8000.
            if (result > 8000.0)
                result = 8000.0;
            return result;
        }

        /// <summary>
        /// Gets the injection volume.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <returns>injection volume, in NL.</returns>
        internal static double GetMaxInjectionVolume(SamplerConfig config)
        {
            // In dual-loop mode the larger of the front and back path limits is taken, so a volume
            // valid on either path passes validation. Example: front loop 20, back loop 100 gives
            // 100.
            if ((config.DeviceCapability != null) && config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                double mixed = GetMaxInjectionVolumeDualLoop(config.SyringeVolume, config.SeatCapillary, config.LoopCapillary);
                double passThrough = GetMaxInjectionVolumeDualLoop(config.SyringeVolume, config.BackSeatCapillary, config.BackLoopCapillary);
                return (mixed >= passThrough) ? mixed : passThrough;
            }
            else
            {
                // Single-path modules use the syringe and seat formula with its 8000 cap.
                return GetMaxInjectionVolume(config.SyringeVolume, config.SeatCapillary);
            }
        }

        /// <summary>
        /// Gets the max vial volume.
        /// </summary>
        /// <param name="syringeVolume">The syringe volume.</param>
        /// <param name="seatVolume">The seat volume.</param>
        /// <param name="loopVolume">The loop volume.</param>
        /// <returns>The max vial volume.</returns>
        private static double GetMaxInjectionVolumeDualLoop(double syringeVolume, double seatVolume, double loopVolume)
        {
            // Only the loop volume decides the result here. The syringe and seat parameters do not
            // affect it, and no cap is applied.
            return loopVolume;
        }

        /// <summary>
        /// Gets the location match.
        /// </summary>
        /// <param name="strVial">The STR vial.</param>
        /// <returns>Match object.</returns>
        public static System.Text.RegularExpressions.Match GetLocationMatch(string strVial)
        {
            // A plain vial location is an optional "Vial" or the localized vial prefix, both
            // case-insensitive, followed by optional spaces and digits. The digits may be empty,
            // so a bare prefix or an empty string also matches here. The prefix resource is
            // inserted into the pattern as regex text, so its characters take regex meaning.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(
                strVial, @"^((?i:Vial)|(?i:" + SamplerConfigResources.String_VialPrefix + @"))?\s*(?<vial>\d*)$");
            if (!match.Success)
            {
                // This is the plate form: optional "P", a one-digit unit, then a single
                // word-character row and a digit column, with optional spaces or hyphens between
                // them. Examples are "P1-A-12" and "1 B 3". The column digits may be empty.
                match = System.Text.RegularExpressions.Regex.Match(
                    strVial, @"^P?(?<unit>\d)\s*-?\s*(?<row>\w)\s*-?\s*(?<column>\d*)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (!match.Success)
                {
                    // This fallback accepts a colon between row and column, as in "P1A:12". It is
                    // tried only if both earlier patterns fail.
                    match = System.Text.RegularExpressions.Regex.Match(
                        strVial, @"^P?(?<unit>\d)\s*?(?<row>\w):?(?<column>\d*)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
            }
            // A failed match is still returned. Callers read its groups, which are empty on
            // failure, and treat that as "no location".
            return match;
        }

        /// <summary>
        /// Gets the FW default params match.
        /// </summary>
        /// <param name="paramsString">The params string.</param>
        /// <returns>Match object.</returns>
        public static System.Text.RegularExpressions.Match GetFWParamsMatch(string paramsString)
        {
            // Firmware parameters are either a bare number, meaning vial numbering, or four
            // comma-separated numbers "tray, unit, row, column". Example: "1, 2, 3, 12". Here the
            // row is numeric, unlike the letter row of the display form.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(
            paramsString, @"^(?<vial>\d*)$");
            if (!match.Success)
            {
                match = System.Text.RegularExpressions.Regex.Match(
                    paramsString, @"^(?<tray>\d*),\s?(?<unit>\d*),\s?(?<row>\d*),\s?(?<column>\d*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return match;
        }

        /// <summary>
        /// Gets the intermediate match.
        /// </summary>
        /// <param name="intermediateString">The intermediate.</param>
        /// <returns>Match object.</returns>
        public static System.Text.RegularExpressions.Match GetIntermediateMatch(string intermediateString)
        {
            // The intermediate pattern is not anchored. The first "[[t-u-r-c]]" found anywhere in
            // the text is used, and the "[[v]]" form is tried only if no four-part token exists.
            // Examples are "[[1-2-3-12]]" and "[[5]]".
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(
            intermediateString, @"\[\[(?<tray>\d*)-(?<unit>\d*)-(?<row>\d*)-(?<column>\d*)\]\]");
            if (!match.Success)
            {
                match = System.Text.RegularExpressions.Regex.Match(
                    intermediateString, @"\[\[(?<vial>\d*)\]\]");
            }
            return match;
        }

        /// <summary>
        /// A location comes back only when unit, row and column were all captured. A match from the
        /// vial pattern lacks these groups and yields null.
        /// </summary>
        internal static XYLocationType MatchXYToXYLocationType(System.Text.RegularExpressions.Match match)
        {
            // Each group can be present yet capture an empty string, since column is "\d*".
            // An empty column gives null here rather than reaching Int32.Parse.
            // Digit runs too long for Int32 throw an OverflowException.
            if (match.Groups["unit"].Captures.Count > 0 &&
                match.Groups["row"].Captures.Count > 0 &&
                match.Groups["column"].Captures.Count > 0 &&
                match.Groups["column"].Captures[0].Value.Length > 0)
            {
                XYLocationType xy = new XYLocationType();
                // The display patterns have no tray group, so locations entered by the user always
                // default to tray 1. Only firmware and intermediate strings carry an explicit
                // tray.
                if (match.Groups["tray"].Captures.Count > 0)
                {
                    xy.Tray = Int32.Parse(match.Groups["tray"].Captures[0].Value);
                }
                else // default value
                {
                    xy.Tray = 1;
                }

                xy.Unit = Int32.Parse(match.Groups["unit"].Captures[0].Value);

                string strRow = match.Groups["row"].Captures[0].Value;
                // A numeric row is parsed as a number, which is the firmware form. A letter maps
                // to its position in the alphabet in either case, for example "C" or "c" gives 3.
                // Any other character, such as an underscore allowed by "\w", leaves Row as
                // XYLocationType sets it.
                if (Char.IsDigit(strRow[0]))
                {
                    xy.Row = Int32.Parse(strRow);
                }
                else if ((strRow[0] >= 'A') && (strRow[0] <= 'Z'))
                {
                    xy.Row = ((int)strRow[0]) - 'A' + 1;
                }
                else if ((strRow[0] >= 'a') && (strRow[0] <= 'z'))
                {
                    xy.Row = ((int)strRow[0]) - 'a' + 1;
                }

                xy.Column = Int32.Parse(match.Groups["column"].Captures[0].Value);
                return xy;
            }
            return null;
        }

        /// <summary>
        /// A missing vial group and an empty vial capture both give -1. Callers read -1 as "not
        /// vial numbering" and then try XY.
        /// </summary>
        internal static int MatchVialToVialPos(System.Text.RegularExpressions.Match match)
        {
            if (match.Groups["vial"].Captures.Count > 0)
            {
                string strVial = match.Groups["vial"].Captures[0].Value;
                if (strVial == string.Empty)
                {
                    return -1;
                }
                // Parsing a digit run longer than Int32 allows throws an OverflowException.
                return Int32.Parse(strVial);
            }
            return -1;
        }

        /// <summary>
        /// Locations the match to vial pos.
        /// </summary>
        /// <param name="match">The match.</param>
        /// <param name="checkValidNumbering">if set to <c>true</c> [check valid numbering].</param>
        /// <returns>A tray location object.</returns>
        public static TrayLocationType LocationMatchToTrayLocationType(System.Text.RegularExpressions.Match match, bool checkValidNumbering)
        {
            // The checked and unchecked paths share this method. Bounds are enforced only when
            // checkValidNumbering is true, which lets firmware and intermediate text keep values
            // that user input may not use.
            TrayLocationType trayLocationType = new TrayLocationType();

            // vial numbering
            int vialPos = MatchVialToVialPos(match);

            // Module index 0 means the generated location string never gets a module prefix.
            trayLocationType.ModuleIdx = 0;

            // Vial numbering wins whenever a vial number was parsed, including 0. Zero counts as a
            // vial here and is rejected only when checking.
            if (vialPos >= 0) // vial numbering
            {
                // When checking, vial numbers must lie in 1 to 220. Example: "Vial 221" gives
                // null, and "Vial 0" gives null.
                if (checkValidNumbering && (vialPos == 0)) // valid vial number, 1...max
                {
                    return null;
                }

                trayLocationType.Numbering = TrayNumberingType.Vial;
                trayLocationType.Vial.VialNumber = vialPos;

                if (checkValidNumbering && (trayLocationType.Vial.VialNumber > 220))
                {
                    return null;
                }
            }
            else // xy numbering
            {
                trayLocationType.Numbering = TrayNumberingType.XY;
                XYLocationType xyLocationType = MatchXYToXYLocationType(match);
                // An empty string, or text matching none of the patterns, ends here as null,
                // because the XY groups are absent.
                if (xyLocationType == null)
                {
                    return null;
                }
                
                trayLocationType.XY.CopyFrom(xyLocationType);

                // When checking, every XY part must be at least 1. A lowercase or uppercase row
                // letter always passes, since it maps to 1 or more.
                if (checkValidNumbering)
                {
                    // valid xy locations, all >=1
                    if (trayLocationType.XY.Tray < 1 ||
                        trayLocationType.XY.Unit < 1 ||
                        trayLocationType.XY.Row < 1 ||
                        trayLocationType.XY.Column < 1)
                    {
                        return null;
                    }
                }
            }
            return trayLocationType;
        }

        /// <summary>
        /// Gets the default vial.
        /// </summary>
        /// <param name="strVial">The STR vial.</param>
        public void GetDefaultVial(out string strVial)
        {
            // The default is vial 1 for ordinary samplers. For samplers with IsHipAls it is unit
            // 1, row A, column 1 on tray 1, which formats as "P1-A-1".
            TrayLocationType tray = new TrayLocationType();

            tray.ModuleIdx = 0;

            if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                tray.Numbering = TrayNumberingType.XY;

                // The default value of TWO-PLATE SS is set from 1-A-1-1 to 1-P1-A-1
                tray.XY.Column = 1;
                tray.XY.Row = 1;
                tray.XY.Tray = 1;
                tray.XY.Unit = 1;
            }
            else
            {
                tray.Numbering = TrayNumberingType.Vial;
                tray.Vial.VialNumber = 1;
            }
            // The result goes through the same formatter as any other location, so it uses the
            // localized vial prefix or the "P" form.
            strVial = TrayLocationTypeToLocationsString(tray);
        }

        internal static bool ValidateInjectionVolume(SamplerConfig config, double dVialVolume, string strVial, out string strError)
        {
            // check injection volume
            double imax = GetMaxInjectionVolume(config);
            // The allowed range is 0 to GetMaxInjectionVolume(config), both ends inclusive. The
            // error text shows the value and the limits with two decimals, in the order value,
            // maximum, minimum, unit.
            if ((dVialVolume < 0) || (dVialVolume > imax))
            {
                strError = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, SamplerConfigResources.String_InjectionVolume, dVialVolume.ToString("0.00"), imax.ToString("0.00"), (0.00).ToString("0.00"), SamplerConfigResources.String_UnitVolume);
                return false;
            }
            else
            {
                strError = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// Validate injection volume to check if it is in the range (0...max injection)
        /// </summary>
        /// <param name="dVialVolume">Vial volume to be validated</param>
        /// <param name="strVial">The location of destination vial</param>
        /// <returns>True, if the volume is valid, otherwise false</returns>
        public bool ValidateInjectionVolume(double dVialVolume, string strVial)
        {
            string strError;
            // The detailed error text is discarded. Callers of this overload get only the pass or
            // fail result.
            return ValidateInjectionVolume(this, dVialVolume, strVial, out strError);
        }

        /// <summary>
        /// Validates the locations string.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <param name="locationString">The location string.</param>
        /// <returns></returns>
        public static bool ValidateLocationsString(SamplerConfig config, string locationString)
        {
            // The string is parsed with range checks on. Null therefore covers unparsable text,
            // vial numbers outside 1 to 220, and XY parts below 1.
            TrayLocationType tray = LocationStringToTrayLocationType(locationString);

            // null is bad
            if (tray == null)
            {
                return false;
            }

            // non-als doesnt care
            if (config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // als only works with vial numbering
                if (tray.Numbering != TrayNumberingType.Vial)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the vial locations.
        /// </summary>
        /// <param name="locationString">The location string.</param>
        /// <returns>location object.</returns>
        public static TrayLocationType LocationStringToTrayLocationType(string locationString)
        {
            System.Text.RegularExpressions.Match match = GetLocationMatch(locationString);
            // Always checked. Use the Match-based overload with false to parse firmware or
            // intermediate text without range rules.
            return LocationMatchToTrayLocationType(match, true);
        }

        /// <summary>
        /// Tray location type to locations string.
        /// </summary>
        /// <param name="loc">The loc.</param>
        /// <returns>location string with syntax: V * (vial numbering), P ** ** ** (xy numbering).</returns>
        public static string TrayLocationTypeToLocationsString(TrayLocationType loc)
        {
            string ret = string.Empty;
            // A module index above 0 adds a "n-" prefix in the XY form only. Vial numbering never
            // shows the module.
            switch (loc.Numbering)
            {
                case TrayNumberingType.Vial:
                    {
                        // The vial form is the localized prefix, a space, then the number, for
                        // example prefix + " 5". GetLocationMatch accepts this text back.
                        ret = SamplerConfigResources.String_VialPrefix + ' ' + loc.Vial.VialNumber;
                        break;
                    }
                case TrayNumberingType.XY:
                    {
                        // Only tray 1 has a display form. A location on any other tray gives an
                        // empty string.
                        if (loc.XY.Tray == 1)
                        {
                            char row = 'A';
                            // The row number becomes a letter counted from 'A'. Example: Row 3
                            // gives 'A' + 3 - 1 = 'C', and "P1-C-12" results for unit 1, column
                            // 12.
                            row = (char)(row + (char)(ushort)loc.XY.Row);
                            row -= (char)1;
                            if (loc.ModuleIdx > 0)
                            {
                                ret = String.Format("{0}-", loc.ModuleIdx);
                            }
                            ret += String.Format("P{0}-{1}-{2}", loc.XY.Unit, row, loc.XY.Column);
                        }

                        break;
                    }
                case TrayNumberingType.Undef:
                    {
                        break;
                    }
            }
            // NotSet numbering, and XY on trays other than 1, both return an empty string rather
            // than null.
            return ret;
        }

        /// <summary>
        /// Locationses the string to intermediate.
        /// </summary>
        /// <param name="locationString">The location string.</param>
        /// <returns></returns>
        public static string LocationsStringToIntermediate(string locationString)
        {
            // Invalid or out-of-range input gives null, which TrayLocationTypeToIntermediate
            // passes on unchanged.
            TrayLocationType tray = LocationStringToTrayLocationType(locationString);
            return TrayLocationTypeToIntermediate(tray);
        }

        /// <summary>
        /// Tray location type to intermediate.
        /// </summary>
        /// <param name="loc">The loc.</param>
        /// <returns></returns>
        public static string TrayLocationTypeToIntermediate(TrayLocationType loc)
        {
            // A null location or NotSet numbering gives null. Callers must handle null.
            if (loc != null)
            {
                if (loc.Numbering != TrayNumberingType.Undef)
                {
                    if (loc.Numbering == TrayNumberingType.Vial)
                    {
                        return String.Format("[[{0}]]", loc.Vial.VialNumber);
                    }
                    else if (loc.Numbering == TrayNumberingType.XY)
                    {
                        // The tray is always written, even though the display form omits it.
                        // Example: tray 1, unit 2, row 3, column 12 gives "[[1-2-3-12]]".
                        return String.Format("[[{0}-{1}-{2}-{3}]]", loc.XY.Tray, loc.XY.Unit, loc.XY.Row, loc.XY.Column);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// FW Pos params to intermediate without check.
        /// </summary>
        /// <param name="paramsString">The params string.</param>
        /// <returns>intermediate string with syntax: [[ ** ]], [ ** ** ** ]].</returns>
        public static string FWPosParamsToIntermediateWithoutCheck(string paramsString)
        {
            System.Text.RegularExpressions.Match match = GetFWParamsMatch(paramsString);
            // No range checks are made, so firmware values such as vial 0 or row 0 pass through
            // into the intermediate text.
            TrayLocationType loc = LocationMatchToTrayLocationType(match, false);
            if (loc != null)
            {
                return TrayLocationTypeToIntermediate(loc);
            }
            return null;
        }

        /// <summary>
        /// Intermediates to locations string.
        /// </summary>
        /// <param name="intermediateString">The intermediate string.</param>
        /// <returns></returns>
        public static string IntermediateToLocationsString(string intermediateString)
        {
            // Firmware parameter text is accepted as a fallback, so both "[[…]]" tokens and "t, u,
            // r, c" strings convert. No range checks are applied.
            System.Text.RegularExpressions.Match matchDriver = GetIntermediateMatch(intermediateString);
            if (!matchDriver.Success)
            {
                matchDriver = GetFWParamsMatch(intermediateString);
            }
            TrayLocationType loc = LocationMatchToTrayLocationType(matchDriver, false);
            if (loc != null)
            {
                // A location on a tray other than 1 gives an empty string here, not null.
                return TrayLocationTypeToLocationsString(loc);
            }
            return null;
        }

        /// <summary>
        /// Gets the tray definition.
        /// </summary>
        /// <param name="trayType">Type of the tray.</param>
        /// <returns>Tray definition</returns>
        public TrayDefinitionType GetTrayDefinition(TrayType trayType)
        {
            return m_TrayDefinitionsBO.GetByType(trayType);
        }

        /// <summary>
        /// Gets the syringe volume string list.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <returns>String list to be used in GUI.</returns>
        public static List<EnumerationValue> GetSyringeVolumeStringList(SamplerConfig config)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            // There is one entry per supported syringe, in capability order. The display text
            // comes from Convert.ToString, which uses the current culture's decimal separator. A
            // volume not in the known list maps to SyringeVolume_Unknown.
            foreach (SupportedSyringeType ss in config.DeviceCapability.SupportedSamplerCapabilities.SupportedSyringe)
            {
                string strDoubleVal = Convert.ToString(ss.Volume);
                SyringeVolumeEnum syringeEnum = SyringeVolumeDoubleToEnum(ss.Volume);
                list.Add(new EnumerationValue(strDoubleVal, syringeEnum));
            }
            return list;
        }

        /// <summary>
        /// Gets the seat capillary string list.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <returns>String list to be used in GUI.</returns>
        public static List<EnumerationValue> GetSeatCapillaryStringList(SamplerConfig config)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            // The seat choices depend on the currently selected syringe, so this list must be
            // rebuilt after SyringeVolume changes.
            SupportedSyringeType ss = config.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(config.SyringeVolume);

            // applies only to ALS
            if (!ss.IsSeatVolumeContinuous)
            {
                foreach (double d in ss.SupportedSeatCapillaryVolume)
                {
                    double doubleVal = d;
                    string strDoubleVal = Convert.ToString(doubleVal);
                    SeatCapillaryEnum seatCapillaryEnum = SeatCapillaryDoubleToEnum(doubleVal);
                    list.Add(new EnumerationValue(strDoubleVal, seatCapillaryEnum));
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the BCD usage enum string list.
        /// </summary>
        /// <returns>String list to be used in GUI.</returns>
        public static List<EnumerationValue> GetBCDUsageEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(Resources.SamplerConfigResources.Enum_BCDUsageEnum_Location, BCDUsageEnum.Location),
                new EnumerationValue(Resources.SamplerConfigResources.Enum_BCDUsageEnum_InjectorProgramOutput, BCDUsageEnum.InjectorProgramOutput)
            };
        }

        /// <summary>
        /// Gets the BCD format enum string list.
        /// </summary>
        /// <returns>String list to be used in GUI.</returns>
        public static List<EnumerationValue> GetBCDFormatEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(Resources.SamplerConfigResources.Enum_BCDFormatEnum_BCD, BCDFormatEnum.BCD),
                new EnumerationValue(Resources.SamplerConfigResources.Enum_BCDFormatEnum_Binary, BCDFormatEnum.Binary)
            };
        }
        #endregion // Functions

        /// <summary>
        /// This factory is how the framework creates sampler configurations. It ensures every
        /// configuration it builds is a SamplerConfig.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        private class MyConfigurationCapability : Agilent.DriverBase.DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // The framework's base types are cast to the sampler types. It must hand in a
                // sampler capability and a SamplerConfig default, or the casts throw.
                return new SamplerConfig(this, isInfrastructure, (SamplerDeviceCapabilityType) deviceCapability, (SamplerConfig) defaultData);
            }
            protected override void OnChangeModuleType()
            {
                base.OnChangeModuleType();
                SamplerConfig cfg = (SamplerConfig)Configuration;
                SamplerConfig defCfg = (SamplerConfig)Configuration.Default;

                // After a module type change, a syringe the new module does not list is replaced
                // by the default's syringe. The lookup is then repeated, so the seat check below
                // sees the new syringe's capabilities.
                SupportedSyringeType ss = cfg.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(cfg.SyringeVolume);
                // If the syringe volume is not supported by the new module any more, then reset it to default value.
                if (ss == null)
                {
                    cfg.SyringeVolume = defCfg.SyringeVolume;
                    ss = cfg.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(cfg.SyringeVolume);
                }

                // The seat is reset to the default only when the syringe offers discrete seat
                // volumes and the current one is not among them. Continuous ranges keep any value.
                if (!ss.IsSeatVolumeContinuous && !ss.SupportedSeatCapillaryVolume.Contains(cfg.SeatCapillary))
                {
                    cfg.SeatCapillary = defCfg.SeatCapillary;
                }
            }
        }

        #region Public Properties

        #region Thermostat
        /// <summary>
        /// Gets or sets a value indicating whether this instance is thermostat installed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is thermostat installed; otherwise, <c>false</c>.
        /// </value>
        public bool IsThermostatInstalled
        {
            get { return m_isThermostatInstalled; }
            set
            {
                // The thermostat cannot be marked installed on a module without thermostat
                // support. Any true is turned into false.
                if (!IsThermostatSupported)
                    value = false;
                if (IsThermostatInstalled != value)
                {
                    m_isThermostatInstalled = value;
                    OnPropertyChanged("IsThermostatInstalled");
                }
            }
        }
        private bool m_isThermostatInstalled;

        private void UpdateIsThermostatInstalledSpecified()
        {
            IsThermostatInstalledSpecified = IsThermostatSupported;
        }

        /// <summary>
        /// Gets a value indicating whether IsThermostatInstalled is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool IsThermostatInstalledSpecified
        {
            get { return m_isThermostatInstalledSpecified; }
            private set
            {
                if (m_isThermostatInstalledSpecified != value)
                {
                    m_isThermostatInstalledSpecified = value;
                    OnPropertyChanged("IsThermostatInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [thermostat controlled by method].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [thermostat controlled by method]; otherwise, <c>false</c>.
        /// </value>
        public bool IsThermostatControlledByMethod
        {
            get { return m_isThermostatControlledByMethod; }
            set
            {
                // This follows the specified flag, not the installed flag directly. While the flag
                // is false, any value stored is false.
                if (!m_isThermostatControlledByMethodSpecified)
                    value = false;
                if (m_isThermostatControlledByMethod != value)
                {
                    m_isThermostatControlledByMethod = value;
                    OnPropertyChanged("IsThermostatControlledByMethod");
                }
            }
        }
        private bool m_isThermostatControlledByMethod;

        private void UpdateIsThermostatControlledByMethodSpecified()
        {
            IsThermostatControlledByMethodSpecified = IsThermostatInstalled;
        }

        /// <summary>
        /// Gets a value indicating whether IsThermostatControlledByMethod specified.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if IsThermostatControlledByMethod specified; otherwise, <c>false</c>.
        /// </value>
        public bool IsThermostatControlledByMethodSpecified
        {
            get { return m_isThermostatControlledByMethodSpecified; }
            private set
            {
                if (m_isThermostatControlledByMethodSpecified != value)
                {
                    m_isThermostatControlledByMethodSpecified = value;
                    OnPropertyChanged("IsThermostatControlledByMethodSpecified");
                }
            }
        }
        #endregion // Thermostat

        /// <summary>
        /// Gets or sets the volume of the syringe.
        /// </summary>
        /// <value>Volume of the syringe, in nL.</value>
        public double SyringeVolume
        {
            get { return m_syringeVolume; }
            set
            {
                if (m_syringeVolume != value)
                {
                    m_syringeVolume = value;
                    OnPropertyChanged("SyringeVolume");
                    // The syringe volume is part of the wait-time rule, so WaitTimeSpecified is
                    // recomputed on every change. The same applies to the seat capillary below.
                    UpdateWaitTimeSpecified();
                }
            }
        }
        private double m_syringeVolume;

        /// <summary>
        /// Gets or sets the seat capillary volume.
        /// </summary>
        /// <value>Seat capillary volume, in nL.</value>
        public double SeatCapillary
        {
            get { return m_seatCapillary; }
            set
            {
                if (m_seatCapillary != value)
                {
                    m_seatCapillary = value;
                    OnPropertyChanged("SeatCapillary");
                    UpdateWaitTimeSpecified();
                }
            }
        }
        private double m_seatCapillary;

        /// <summary>
        /// Gets or sets the volume of the loop capillary.
        /// </summary>
        /// <value>Volume of the loop capillary, in nL.</value>
        public double LoopCapillary
        {
            get { return m_loopCapillary; }
            set
            {
                // The value is normalized before both the comparison and the store. A new value
                // that rounds to the stored one then raises no change notification.
                if (m_loopCapillary != SamplerHelper.NormalizeDoubleValue(value, 5))
                {
                    m_loopCapillary = SamplerHelper.NormalizeDoubleValue(value, 5);
                    OnPropertyChanged("LoopCapillary");
                }
            }
        }
        private double m_loopCapillary;

        /// <summary>
        /// Gets a value indicating whether is back seat and back loop (Dual-Loop HiP) installed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if is back seat and back loop (Dual-Loop HiP) installed; otherwise, <c>false</c>.
        /// </value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsBackSeatInstalled
        {
            get { return m_isBackSeatInstalled; }
            set
            {
                if (m_isBackSeatInstalled != value)
                {
                    m_isBackSeatInstalled = value;
                    OnPropertyChanged("IsBackSeatInstalled");
                }
            }
        }
        private bool m_isBackSeatInstalled;

        /// <summary>
        /// Gets a value indicating whether is back seat and back loop (Dual-Loop HiP) installed hardware status is specified or not.
        /// </summary>
        public bool IsBackSeatInstalledSpecified
        {
            get { return m_isBackSeatInstalledSpecified; }
            private set
            {
                if (m_isBackSeatInstalledSpecified != value)
                {
                    m_isBackSeatInstalledSpecified = value;
                    OnPropertyChanged("IsBackSeatInstalledSpecified");
                }
            }
        }
        private bool m_isBackSeatInstalledSpecified;

        /// <summary>
        /// Gets or sets the injector back seat capillary volume.
        /// </summary>
        /// <value>Seat Back capillary volume, in nL.</value>
        public double BackSeatCapillary
        {
            get { return m_backSeatCapillary; }
            set
            {
                if (m_backSeatCapillary != value)
                {
                    m_backSeatCapillary = value;
                    OnPropertyChanged("BackSeatCapillary");
                }
            }
        }
        private double m_backSeatCapillary;

        /// <summary>
        /// Gets a value indicating whether back seat capillary hardware status is specified or not.
        /// </summary>
        public bool BackSeatCapillarySpecified
        {
            get { return m_backSeatCapillarySpecified; }
            private set
            {
                if (m_backSeatCapillarySpecified != value)
                {
                    m_backSeatCapillarySpecified = value;
                    OnPropertyChanged("BackSeatCapillarySpecified");
                }
            }
        }
        private bool m_backSeatCapillarySpecified;

        /// <summary>
        /// Gets or sets the injector back loop capillary volume.
        /// </summary>
        /// <value>The volume of the injector back loop capillary, in nL.</value>
        public double BackLoopCapillary
        {
            get { return m_backLoopCapillary; }
            set
            {
                if (m_backLoopCapillary != SamplerHelper.NormalizeDoubleValue(value, 5))
                {
                    m_backLoopCapillary = SamplerHelper.NormalizeDoubleValue(value, 5);
                    OnPropertyChanged("BackLoopCapillary");
                }
            }
        }
        private double m_backLoopCapillary;

        /// <summary>
        /// Gets a value indicating whether back loop capillary hardware status is specified or not.
        /// </summary>
        public bool BackLoopCapillarySpecified
        {
            get { return m_backLoopCapillarySpecified; }
            private set
            {
                if (m_backLoopCapillarySpecified != value)
                {
                    m_backLoopCapillarySpecified = value;
                    OnPropertyChanged("BackLoopCapillarySpecified");
                }
            }
        }
        private bool m_backLoopCapillarySpecified;

        /// <summary>
        /// Gets or sets a value indicating whether [FlexCube is installed].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [FlexCube is installed]; otherwise, <c>false</c>.
        /// </value>
        public bool FlexCubeInstalled
        {
            get { return m_flexCubeInstalled; }
            set
            {
                if (m_flexCubeInstalled != value)
                {
                    m_flexCubeInstalled = value;
                    OnPropertyChanged("FlexCubeInstalled");
                }
            }
        }
        private bool m_flexCubeInstalled;

        private void UpdateFlexCubeInstalledSpecified()
        {
            FlexCubeInstalledSpecified = IsFlexCubeExtensionSupported;
        }

        /// <summary>
        /// Gets a value indicating whether FlexCubeInstalled is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool FlexCubeInstalledSpecified
        {
            get { return m_flexCubeInstalledSpecified; }
            private set
            {
                if (m_flexCubeInstalledSpecified != value)
                {
                    m_flexCubeInstalledSpecified = value;
                    OnPropertyChanged("FlexCubeInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [rinse valve installed].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [rinse valve installed]; otherwise, <c>false</c>.
        /// </value>
        public bool RinseValveInstalled
        {
            get { return m_rinseValveInstalled; }
            set
            {
                if (m_rinseValveInstalled != value)
                {
                    m_rinseValveInstalled = value;
                    OnPropertyChanged("RinseValveInstalled");
                    UpdateRinseValveEnabledSpecified();
                }
            }
        }
        private bool m_rinseValveInstalled;

        private void UpdateRinseValveInstalledSpecified()
        {
            RinseValveInstalledSpecified = IsRinseValveSupported;
        }

        /// <summary>
        /// Gets a value indicating whether RinseValveInstalled is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool RinseValveInstalledSpecified
        {
            get { return m_rinseValveInstalledSpecified; }
            private set
            {
                if (m_rinseValveInstalledSpecified != value)
                {
                    m_rinseValveInstalledSpecified = value;
                    OnPropertyChanged("RinseValveInstalledSpecified");
                    // Enabled can be specified only while installed can, so this flag is
                    // recomputed here and in the RinseValveInstalled setter.
                    UpdateRinseValveEnabledSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [rinse valve enabled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [rinse valve enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool RinseValveEnabled
        {
            get { return m_rinseValveEnabled; }
            set
            {
                if (m_rinseValveEnabled != value)
                {
                    m_rinseValveEnabled = value;
                    OnPropertyChanged("RinseValveEnabled");
                }
            }
        }
        private bool m_rinseValveEnabled;

        private void UpdateRinseValveEnabledSpecified()
        {
            // Both conditions are needed. An installed valve on a module that does not report the
            // option still leaves RinseValveEnabled unspecified.
            RinseValveEnabledSpecified = (RinseValveInstalledSpecified && RinseValveInstalled);
        }

        /// <summary>
        /// Gets a value indicating whether RinseValveEnabled is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool RinseValveEnabledSpecified
        {
            get { return m_rinseValveEnabledSpecified; }
            private set
            {
                if (m_rinseValveEnabledSpecified != value)
                {
                    m_rinseValveEnabledSpecified = value;
                    OnPropertyChanged("RinseValveEnabledSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the BCD usage.
        /// </summary>
        /// <value>The BCD usage.</value>
        public BCDUsageEnum BCDUsage
        {
            get { return m_bcdUsage; }
            set
            {
                if (m_bcdUsage != value)
                {
                    m_bcdUsage = value;
                    OnPropertyChanged("BCDUsage");
                }
            }
        }
        private BCDUsageEnum m_bcdUsage;

        private void UpdateBCDUsageSpecified()
        {
            // BCD settings exist only with an external contacts board, and they are refreshed when
            // either board property changes (see OnPropertyChanged).
            BCDUsageSpecified = IsExternalContactsBoardInstalledSpecified && IsExternalContactsBoardInstalled;
        }

        /// <summary>
        /// Gets a value indicating whether BCDUsage is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool BCDUsageSpecified
        {
            get { return m_bcdUsageSpecified; }
            private set
            {
                if (m_bcdUsageSpecified != value)
                {
                    m_bcdUsageSpecified = value;
                    OnPropertyChanged("BCDUsageSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the BCD format.
        /// </summary>
        /// <value>The BCD format.</value>
        public BCDFormatEnum BCDFormat
        {
            get { return m_bcdFormat; }
            set
            {
                if (m_bcdFormat != value)
                {
                    m_bcdFormat = value;
                    OnPropertyChanged("BCDFormat");
                }
            }
        }
        private BCDFormatEnum m_bcdFormat;
        private void UpdateBCDFormatSpecified()
        {
            BCDFormatSpecified = IsExternalContactsBoardInstalledSpecified && IsExternalContactsBoardInstalled;
        }

        /// <summary>
        /// Gets a value indicating whether BCDFormat is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool BCDFormatSpecified
        {
            get { return m_bcdFormatSpecified; }
            private set
            {
                if (m_bcdFormatSpecified != value)
                {
                    m_bcdFormatSpecified = value;
                    OnPropertyChanged("BCDFormatSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ALS extra wait time, in msec.
        /// </summary>
        /// <value>The ALS extra wait time.</value>	
        public int WaitTime
        {
            get { return m_waitTime; }
            set
            {
                if (m_waitTime != value)
                {
                    m_waitTime = value;
                    OnPropertyChanged("WaitTime");
                }
            }
        }
        private int m_waitTime;

        /// <summary>
        /// Updates the wait time specified.
        /// </summary>
        public void UpdateWaitTimeSpecified()
        {
            // Wait time applies only to ALS modules whose seat capillary is at least the syringe
            // volume. Example: seat 500 and syringe 100 make it specified, while seat 20 and
            // syringe 100 do not.
            WaitTimeSpecified = IsAls && SeatCapillary >= SyringeVolume;
        }

        /// <summary>
        /// Gets a value indicating whether WaitTime is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool WaitTimeSpecified
        {
            get { return m_waitTimeSpecified; }
            private set
            {
                if (m_waitTimeSpecified != value)
                {
                    m_waitTimeSpecified = value;
                    OnPropertyChanged("WaitTimeSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ALS B.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is ALS B; otherwise, <c>false</c>.
        /// </value>
        public bool IsExternalTrayInstalled
        {
            get { return m_isExternalTrayInstalled; }
            set
            {
                // This clamps the same way as the thermostat. It cannot be installed on a module
                // without external tray support.
                if (!IsExternalTraySupported)
                    value = false;
                if (IsExternalTrayInstalled != value)
                {
                    m_isExternalTrayInstalled = value;
                    OnPropertyChanged("IsExternalTrayInstalled");
                }
            }
        }
        private bool m_isExternalTrayInstalled;

        private void UpdateIsExternalTrayInstalledSpecified()
        {
            IsExternalTrayInstalledSpecified = IsExternalTraySupported;
        }

        /// <summary>
        /// Gets a value indicating whether IsExternalTrayInstalled is specified.
        /// </summary>
        /// <value><c>true</c> if specified; otherwise, <c>false</c>.</value>
        public bool IsExternalTrayInstalledSpecified
        {
            get { return m_isExternalTrayInstalledSpecified; }
            private set
            {
                if (m_isExternalTrayInstalledSpecified != value)
                {
                    m_isExternalTrayInstalledSpecified = value;
                    OnPropertyChanged("IsExternalTrayInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of syringe volume.
        /// </summary>
        /// <value>The syringe volume unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SyringeVolume_Unit
        {
            get { return m_syringeVolumeUnit; }
            set
            {
                if (m_syringeVolumeUnit != value)
                {
                    m_syringeVolumeUnit = value;
                    OnPropertyChanged("SyringeVolume_Unit");
                }
            }
        }
        private string m_syringeVolumeUnit;

        /// <summary>
        /// Gets or sets the default format string of syringe volume.
        /// </summary>
        /// <value>The syringe volume format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SyringeVolume_FormatString
        {
            get { return m_syringeVolumeFormatString; }
            set
            {
                if (m_syringeVolumeFormatString != value)
                {
                    m_syringeVolumeFormatString = value;
                    OnPropertyChanged("SyringeVolume_FormatString");
                }
            }
        }
        private string m_syringeVolumeFormatString;

        /// <summary>
        /// Gets or sets the input mask of syringe volume.
        /// </summary>
        /// <value>The syringe volume input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SyringeVolume_InputMask
        {
            get { return m_syringeVolumeInputMask; }
            set
            {
                if (m_syringeVolumeInputMask != value)
                {
                    m_syringeVolumeInputMask = value;
                    OnPropertyChanged("SyringeVolume_InputMask");
                }
            }
        }
        private string m_syringeVolumeInputMask;

        /// <summary>
        /// Gets or sets the unit of seat capillary volume.
        /// </summary>
        /// <value>The seat capillary unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SeatCapillary_Unit
        {
            get { return m_seatCapillaryUnit; }
            set
            {
                if (m_seatCapillaryUnit != value)
                {
                    m_seatCapillaryUnit = value;
                    OnPropertyChanged("SeatCapillary_Unit");
                }
            }
        }
        private string m_seatCapillaryUnit;

        /// <summary>
        /// Gets or sets the format string of seat capillary volume.
        /// </summary>
        /// <value>The seat capillary format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SeatCapillary_FormatString
        {
            get { return m_seatCapillaryFormatString; }
            set
            {
                if (m_seatCapillaryFormatString != value)
                {
                    m_seatCapillaryFormatString = value;
                    OnPropertyChanged("SeatCapillary_FormatString");
                }
            }
        }
        private string m_seatCapillaryFormatString;

        /// <summary>
        /// Gets or sets the input mask of seat capillary volume.
        /// </summary>
        /// <value>The seat capillary input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string SeatCapillary_InputMask
        {
            get { return m_seatCapillaryInputMask; }
            set
            {
                if (m_seatCapillaryInputMask != value)
                {
                    m_seatCapillaryInputMask = value;
                    OnPropertyChanged("SeatCapillary_InputMask");
                }
            }
        }
        private string m_seatCapillaryInputMask;

        /// <summary>
        /// Gets or sets the unit of loop capillary volume.
        /// </summary>
        /// <value>The loop capillary unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string LoopCapillary_Unit
        {
            get { return m_loopCapillaryUnit; }
            set
            {
                if (m_loopCapillaryUnit != value)
                {
                    m_loopCapillaryUnit = value;
                    OnPropertyChanged("LoopCapillary_Unit");
                }
            }
        }
        private string m_loopCapillaryUnit;

        /// <summary>
        /// Gets or sets the format string of loop capillary volume.
        /// </summary>
        /// <value>The loop capillary format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string LoopCapillary_FormatString
        {
            get { return m_loopCapillaryFormatString; }
            set
            {
                if (m_loopCapillaryFormatString != value)
                {
                    m_loopCapillaryFormatString = value;
                    OnPropertyChanged("LoopCapillary_FormatString");
                }
            }
        }
        private string m_loopCapillaryFormatString;

        /// <summary>
        /// Gets or sets the input mask of loop capillary volume.
        /// </summary>
        /// <value>The loop capillary input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string LoopCapillary_InputMask
        {
            get { return m_loopCapillaryInputMask; }
            set
            {
                if (m_loopCapillaryInputMask != value)
                {
                    m_loopCapillaryInputMask = value;
                    OnPropertyChanged("LoopCapillary_InputMask");
                }
            }
        }
        private string m_loopCapillaryInputMask;

        /// <summary>
        /// Gets or sets the unit of seat back capillary volume.
        /// </summary>
        /// <value>The back seat capillary unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackSeatCapillary_Unit
        {
            get { return m_backSeatCapillaryUnit; }
            set
            {
                if (m_backSeatCapillaryUnit != value)
                {
                    m_backSeatCapillaryUnit = value;
                    OnPropertyChanged("BackSeatCapillary_Unit");
                }
            }
        }
        private string m_backSeatCapillaryUnit;

        /// <summary>
        /// Gets or sets the format string of back seat capillary volume.
        /// </summary>
        /// <value>The back seat capillary format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackSeatCapillary_FormatString
        {
            get { return m_backSeatCapillaryFormatString; }
            set
            {
                if (m_backSeatCapillaryFormatString != value)
                {
                    m_backSeatCapillaryFormatString = value;
                    OnPropertyChanged("BackSeatCapillary_FormatString");
                }
            }
        }
        private string m_backSeatCapillaryFormatString;

        /// <summary>
        /// Gets or sets the input mask of back seat capillary volume.
        /// </summary>
        /// <value>The back seat capillary input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackSeatCapillary_InputMask
        {
            get { return m_backSeatCapillaryInputMask; }
            set
            {
                if (m_backSeatCapillaryInputMask != value)
                {
                    m_backSeatCapillaryInputMask = value;
                    OnPropertyChanged("BackSeatCapillary_InputMask");
                }
            }
        }
        private string m_backSeatCapillaryInputMask;

        /// <summary>
        /// Gets or sets the unit of loop back capillary volume.
        /// </summary>
        /// <value>The back loop capillary unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackLoopCapillary_Unit
        {
            get { return m_backLoopCapillaryUnit; }
            set
            {
                if (m_backLoopCapillaryUnit != value)
                {
                    m_backLoopCapillaryUnit = value;
                    OnPropertyChanged("BackLoopCapillary_Unit");
                }
            }
        }
        private string m_backLoopCapillaryUnit;

        /// <summary>
        /// Gets or sets the format string of loop back capillary volume.
        /// </summary>
        /// <value>The back loop capillary format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackLoopCapillary_FormatString
        {
            get { return m_backLoopCapillaryFormatString; }
            set
            {
                if (m_backLoopCapillaryFormatString != value)
                {
                    m_backLoopCapillaryFormatString = value;
                    OnPropertyChanged("BackLoopCapillary_FormatString");
                }
            }
        }
        private string m_backLoopCapillaryFormatString;

        /// <summary>
        /// Gets or sets the input mask of loop back capillary volume.
        /// </summary>
        /// <value>The back loop capillary input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string BackLoopCapillary_InputMask
        {
            get { return m_backLoopCapillaryInputMask; }
            set
            {
                if (m_backLoopCapillaryInputMask != value)
                {
                    m_backLoopCapillaryInputMask = value;
                    OnPropertyChanged("BackLoopCapillary_InputMask");
                }
            }
        }
        private string m_backLoopCapillaryInputMask;

        /// <summary>
        /// Gets or sets the unit of wait time.
        /// </summary>
        /// <value>The wait time unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string WaitTime_Unit
        {
            get { return m_waitTimeUnit; }
            set
            {
                if (m_waitTimeUnit != value)
                {
                    m_waitTimeUnit = value;
                    OnPropertyChanged("WaitTime_Unit");
                }
            }
        }
        private string m_waitTimeUnit;

        /// <summary>
        /// Gets or sets the format string of wait time.
        /// </summary>
        /// <value>The wait time format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string WaitTime_FormatString
        {
            get { return m_waitTimeFormatString; }
            set
            {
                if (m_waitTimeFormatString != value)
                {
                    m_waitTimeFormatString = value;
                    OnPropertyChanged("WaitTime_FormatString");
                }
            }
        }
        private string m_waitTimeFormatString;

        /// <summary>
        /// Gets or sets the input mask of wait time.
        /// </summary>
        /// <value>The wait time input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string WaitTime_InputMask
        {
            get { return m_waitTimeInputMask; }
            set
            {
                if (m_waitTimeInputMask != value)
                {
                    m_waitTimeInputMask = value;
                    OnPropertyChanged("WaitTime_InputMask");
                }
            }
        }
        private string m_waitTimeInputMask;

        /// <summary>
        /// Gets or sets the injector ID.
        /// </summary>
        /// <value>The injector ID.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string InjectorID
        {
            get
            {
                // This is the device type's enum name. InjectorName returns the same text.
                return DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the injector name.
        /// </summary>
        /// <value>The injector name.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string InjectorName
        {
            get { return DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString(); }
        }

        #endregion // Public Properties

        #region ISamplerConfiguration

        IThermostatConfigType ISamplerConfiguration.ThermostatConfig
        {
            get { return ThermostatConfig; }
        }

        /// <summary>
        /// Gets the thermostat config.
        /// </summary>
        /// <value>The thermostat config.</value>
        public ThermostatConfigType ThermostatConfig
        {
            get { return m_thermostatConfig; }
        }
        private void UpdateIsThermostatConfigSpecified()
        {
            // The thermostat sub-configuration is written to and read from files only while this
            // is true (see OnCopyToSerializer and OnCopyFromSerializer).
            ThermostatConfigSpecified = IsThermostatInstalledSpecified && IsThermostatInstalled;
        }

        /// <summary>
        /// Gets a value indicating whether [thermostat config specified].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [thermostat config specified]; otherwise, <c>false</c>.
        /// </value>
        public bool ThermostatConfigSpecified
        {
            get { return m_isThermostatConfigSpecified; }
            private set
            {
                if (m_isThermostatConfigSpecified != value)
                {
                    m_isThermostatConfigSpecified = value;
                    OnPropertyChanged("ThermostatConfigSpecified");
                }
            }
        }
        #endregion

        #region Tray Illumination
        private void UpdateIsTrayIlluminationInstalled()
        {
            // This is refreshed when the serial number or the illumination support mode changes.
            IsTrayIlluminationInstalled = IsTrayIlluminationSupported(SerialNumber);
        }

        private bool IsTrayIlluminationSupported(string strSerialNumber)
        {
            int numberInInt = 0;
            switch (TrayIlluminationSupport)
            {
                // Always means illumination regardless of serial number.
                case TrayIlluminationSupportEnum.Always:
                    return true;
                case TrayIlluminationSupportEnum.SerialNumberDependent:
                    // In serial-number-dependent mode, only a 10-character serial can qualify.
                    // Null or any other length gives false.
                    if (strSerialNumber == null)
                        return false;
                    if (strSerialNumber.Length != 10)
                        return false;
                    try
                    {
                        // get 3rd character from serial number
                        char c2 = strSerialNumber[2];
                        // If the third character is a letter, the serial qualifies at once.
                        // Otherwise the last five characters must parse as a number of at least
                        // 55000. Example: a third character that is a digit and a tail of "54999"
                        // give false.
                        if (Char.IsLetter(c2))
                            return true;
                        else
                        {
                            string numberInString = strSerialNumber.Substring(5);
                            if (Int32.TryParse(numberInString, out numberInInt) && numberInInt >= 55000)
                                return true;
                            else
                                return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                // Any other support mode means no illumination.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is tray illumination installed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is tray illumination installed; otherwise, <c>false</c>.
        /// </value>
        public bool IsTrayIlluminationInstalled
        {
            get { return m_isTrayIlluminationInstalled; }
            private set
            {
                if (m_isTrayIlluminationInstalled != value)
                {
                    m_isTrayIlluminationInstalled = value;
                    OnPropertyChanged("IsTrayIlluminationInstalled");
                }
            }
        }

        #endregion

        #region UI Properties

        /// <summary>
        /// Gets or sets the UI syringe volume.
        /// </summary>
        /// <value>The syringe volume.</value>
        [NoLimitCheck]
        public SyringeVolumeEnum UISyringeVolume
        {
            get
            {
                // A syringe volume not among the known sizes shows as SyringeVolume_Unknown.
                // Setting that value back writes 0.
                return SyringeVolumeDoubleToEnum(SyringeVolume);
            }
            set
            {
                SyringeVolume = SyringeVolumeEnumToDouble(value);
            }
        }

        /// <summary>
        /// Gets or sets the UI seat capillary.
        /// </summary>
        /// <value>The seat capillary.</value>
        [NoLimitCheck]
        public SeatCapillaryEnum UISeatCapillary
        {
            get
            {
                return SeatCapillaryDoubleToEnum(SeatCapillary);
            }
            set
            {
                // Unknown converts to 0. Choosing it therefore sets a zero seat volume, which then
                // raises the seat and max-volume notifications.
                SeatCapillary = SeatCapillaryEnumToDouble(value);
            }
        }

        /// <summary>
        /// Gets or sets the UI back seat capillary.
        /// </summary>
        /// <value>The back seat capillary.</value>
        [NoLimitCheck]
        public SeatCapillaryEnum UIBackSeatCapillary
        {
            get
            {
                return SeatCapillaryDoubleToEnum(BackSeatCapillary);
            }
            set
            {
                BackSeatCapillary = SeatCapillaryEnumToDouble(value);
            }
        }

        /// <summary>
        /// Gets or sets the unit of max injection volume.
        /// </summary>
        /// <value>The max injection volume unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolume_Unit
        {
            get { return m_maxInjectionVolumeUnit; }
            set
            {
                if (m_maxInjectionVolumeUnit != value)
                {
                    m_maxInjectionVolumeUnit = value;
                    OnPropertyChanged("MaxInjectionVolume_Unit");
                }
            }
        }
        private string m_maxInjectionVolumeUnit;

        /// <summary>
        /// Gets or sets the format string of max injection volume.
        /// </summary>
        /// <value>The max injection volume format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolume_FormatString
        {
            get { return m_maxInjectionVolumeFormatString; }
            set
            {
                if (m_maxInjectionVolumeFormatString != value)
                {
                    m_maxInjectionVolumeFormatString = value;
                    OnPropertyChanged("MaxInjectionVolume_FormatString");
                }
            }
        }
        private string m_maxInjectionVolumeFormatString;

        /// <summary>
        /// Gets or sets the input mask of max injection volume.
        /// </summary>
        /// <value>The max injection volume input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolume_InputMask
        {
            get { return m_maxInjectionVolumeInputMask; }
            set
            {
                if (m_maxInjectionVolumeInputMask != value)
                {
                    m_maxInjectionVolumeInputMask = value;
                    OnPropertyChanged("MaxInjectionVolume_InputMask");
                }
            }
        }
        private string m_maxInjectionVolumeInputMask;

        /// <summary>
        /// Gets or sets the unit of max injection volume back.
        /// </summary>
        /// <value>The max injection volume back unit.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolumeBack_Unit
        {
            get { return m_maxInjectionVolumeBackUnit; }
            set
            {
                if (m_maxInjectionVolumeBackUnit != value)
                {
                    m_maxInjectionVolumeBackUnit = value;
                    OnPropertyChanged("MaxInjectionVolumeBack_Unit");
                }
            }
        }
        private string m_maxInjectionVolumeBackUnit;

        /// <summary>
        /// Gets or sets the format string of max injection volume back.
        /// </summary>
        /// <value>The max injection volume back format string.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolumeBack_FormatString
        {
            get { return m_maxInjectionVolumeBackFormatString; }
            set
            {
                if (m_maxInjectionVolumeBackFormatString != value)
                {
                    m_maxInjectionVolumeBackFormatString = value;
                    OnPropertyChanged("MaxInjectionVolumeBack_FormatString");
                }
            }
        }
        private string m_maxInjectionVolumeBackFormatString;

        /// <summary>
        /// Gets or sets the input mask of max injection volume back.
        /// </summary>
        /// <value>The max injection volume back input mask.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxInjectionVolumeBack_InputMask
        {
            get { return m_maxInjectionVolumeBackInputMask; }
            set
            {
                if (m_maxInjectionVolumeBackInputMask != value)
                {
                    m_maxInjectionVolumeBackInputMask = value;
                    OnPropertyChanged("MaxInjectionVolumeBack_InputMask");
                }
            }
        }
        private string m_maxInjectionVolumeBackInputMask;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is 'Park' command supported.
        /// </summary>
        /// <value><c>true</c> if this instance is 'Park' command supported; otherwise, <c>false</c>.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsParkSupported
        {
            get { return m_isParkSupported; }
            set
            {
                if (m_isParkSupported != value)
                {
                    m_isParkSupported = value;
                    OnPropertyChanged("IsParkSupported");
                }
            }
        }

        private void UpdateIsParkSupported()
        {
            // Park support depends on the firmware revision. It is refreshed when FirmwareRevision
            // changes and when the capability changes.
            IsParkSupported = DeviceCapability.SupportedSamplerCapabilities.IsParkSupported(FirmwareRevision);
        }

        #endregion // UI Properties

        #region Private Properties

        /// <summary>
        /// Each field is set through its setter. A setter fires its dependent update only when the
        /// value really changes, which keeps repeated capability refreshes cheap. DeviceCapability
        /// must not be null here.
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            IsAls = DeviceCapability.SupportedSamplerCapabilities.IsAls;
            IsThermostatSupported = DeviceCapability.SupportedSamplerCapabilities.IsThermostatSupported;
            IsFlexCubeExtensionSupported = DeviceCapability.SupportedSamplerCapabilities.IsFlexCubeExtensionSupported;
            IsRinseValveSupported = DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported;
            IsExternalTraySupported = DeviceCapability.SupportedSamplerCapabilities.IsExternalTraySupported;
            TrayIlluminationSupport = DeviceCapability.SupportedSamplerCapabilities.TrayIlluminationSupport;
            UpdateIsParkSupported();
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        private bool IsThermostatSupported
        {
            get { return m_isThermostatSupported; }
            set
            {
                if (m_isThermostatSupported != value)
                {
                    m_isThermostatSupported = value;
                    // Support changed, so whether IsThermostatInstalled is meaningful changes with
                    // it.
                    UpdateIsThermostatInstalledSpecified();
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        private bool IsFlexCubeExtensionSupported
        {
            get { return m_isFlexCubeExtensionSupported; }
            set
            {
                if (m_isFlexCubeExtensionSupported != value)
                {
                    m_isFlexCubeExtensionSupported = value;
                    UpdateFlexCubeInstalledSpecified();
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        private bool IsRinseValveSupported
        {
            get { return m_isRinseValveSupported; }
            set
            {
                if (m_isRinseValveSupported != value)
                {
                    m_isRinseValveSupported = value;
                    UpdateRinseValveInstalledSpecified();
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        private bool IsExternalTraySupported
        {
            get { return m_isExternalTraySupported; }
            set
            {
                if (m_isExternalTraySupported != value)
                {
                    m_isExternalTraySupported = value;
                    // Losing support clears the installed flag before its specified flag is
                    // updated. This keeps a stale true from being saved.
                    if (!IsExternalTraySupported)
                        IsExternalTrayInstalled = false;
                    UpdateIsExternalTrayInstalledSpecified();
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        private bool IsAls
        {
            get { return m_isAls; }
            set
            {
                if (m_isAls != value)
                {
                    m_isAls = value;
                    // ALS status is part of the wait-time rule.
                    UpdateWaitTimeSpecified();
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        private TrayIlluminationSupportEnum TrayIlluminationSupport
        {
            get { return m_trayIlluminationSupport; }
            set
            {
                if (m_trayIlluminationSupport != value)
                {
                    m_trayIlluminationSupport = value;
                    UpdateIsTrayIlluminationInstalled();
                }
            }
        }

        #endregion // Private Properties

        #region Private Fields
        private ThermostatConfigType m_thermostatConfig;

        private bool m_isThermostatSupported;
        private bool m_isFlexCubeExtensionSupported;
        private bool m_isRinseValveSupported;
        private bool m_isExternalTraySupported;
        private bool m_isAls;
        private TrayIlluminationSupportEnum m_trayIlluminationSupport;
        private bool m_isParkSupported;

        private bool m_isThermostatInstalledSpecified;
        private bool m_isThermostatControlledByMethodSpecified;
        private bool m_flexCubeInstalledSpecified;
        private bool m_rinseValveInstalledSpecified;
        private bool m_rinseValveEnabledSpecified;
        private bool m_bcdUsageSpecified;
        private bool m_bcdFormatSpecified;
        private bool m_waitTimeSpecified;
        private bool m_isExternalTrayInstalledSpecified;
        private bool m_isTrayIlluminationInstalled;
        private bool m_isThermostatConfigSpecified;
        #endregion

        #region Mapping serializer
        /// <summary>
        /// Unknown serializer values fall back to Location. The reverse mapping below does the
        /// same, so an unknown value never passes through unchanged.
        /// </summary>
        private static BCDUsageEnum MapUsage(Serializer.BCDUsageEnum src)
        {
            switch (src)
            {
                case Serializer.BCDUsageEnum.InjectorProgramOutput:
                    return BCDUsageEnum.InjectorProgramOutput;
                case Serializer.BCDUsageEnum.Location:
                default:
                    return BCDUsageEnum.Location;
            }
        }
        private static Serializer.BCDUsageEnum MapUsage(BCDUsageEnum src)
        {
            switch (src)
            {
                case BCDUsageEnum.InjectorProgramOutput:
                    return Serializer.BCDUsageEnum.InjectorProgramOutput;
                case BCDUsageEnum.Location:
                default:
                    return Serializer.BCDUsageEnum.Location;
            }
        }
        /// <summary>
        /// Unknown formats fall back to BCD in both directions.
        /// </summary>
        private static BCDFormatEnum MapFormat(Serializer.BCDFormatEnum src)
        {
            switch (src)
            {
                case Serializer.BCDFormatEnum.Binary:
                    return BCDFormatEnum.Binary;
                case Serializer.BCDFormatEnum.BCD:
                default:
                    return BCDFormatEnum.BCD;
            }
        }
        private static Serializer.BCDFormatEnum MapFormat(BCDFormatEnum src)
        {
            switch (src)
            {
                case BCDFormatEnum.Binary:
                    return Serializer.BCDFormatEnum.Binary;
                case BCDFormatEnum.BCD:
                default:
                    return Serializer.BCDFormatEnum.BCD;
            }
        }
        #endregion Mapping serializer
        /// <summary>
        /// Syringes the volume double to enum.
        /// </summary>
        /// <param name="syringeVal">The syringe val.</param>
        /// <returns></returns>
        public static SyringeVolumeEnum SyringeVolumeDoubleToEnum(double syringeVal)
        {
            // The volume is rounded to an integer before the lookup, so values near a size still
            // match. Example: 8.4 gives 8, the 8 µl syringe. Any volume that rounds to an unlisted
            // size is Unknown.
            switch (Convert.ToInt32(syringeVal))
            {
                case 8:
                    return SyringeVolumeEnum.SyringeVolume_8microl;
                case 20:
                    return SyringeVolumeEnum.SyringeVolume_20microl;
                case 40:
                    return SyringeVolumeEnum.SyringeVolume_40microl;
                case 100:
                    return SyringeVolumeEnum.SyringeVolume_100microl;
                case 900:
                    return SyringeVolumeEnum.SyringeVolume_900microl;
                default:
                    return SyringeVolumeEnum.SyringeVolume_Unknown;
            }
        }

        /// <summary>
        /// Syringes the volume enum to double.
        /// </summary>
        /// <param name="syringeEnum">The syringe enum.</param>
        /// <returns></returns>
        public static double SyringeVolumeEnumToDouble(SyringeVolumeEnum syringeEnum)
        {
            // Unknown and unlisted values give 0.
            switch (syringeEnum)
            {
                case SyringeVolumeEnum.SyringeVolume_100microl:
                    return 100.0;
                case SyringeVolumeEnum.SyringeVolume_20microl:
                    return 20.0;
                case SyringeVolumeEnum.SyringeVolume_40microl:
                    return 40.0;
                case SyringeVolumeEnum.SyringeVolume_8microl:
                    return 8.0;
                case SyringeVolumeEnum.SyringeVolume_900microl:
                    return 900.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Seats the capillary enum to double.
        /// </summary>
        /// <param name="seatCapillaryEnum">The seat capillary enum.</param>
        /// <returns></returns>
        public static double SeatCapillaryEnumToDouble(SeatCapillaryEnum seatCapillaryEnum)
        {
            switch (seatCapillaryEnum)
            {
                case SeatCapillaryEnum.SeatCapillary_0_3microl:
                    return 0.3;
                case SeatCapillaryEnum.SeatCapillary_0_7microl:
                    return 0.7;
                case SeatCapillaryEnum.SeatCapillary_1_15microl:
                    return 1.15;
                case SeatCapillaryEnum.SeatCapillary_1_2microl:
                    return 1.2;
                case SeatCapillaryEnum.SeatCapillary_1400microl:
                    return 1400.0;
                case SeatCapillaryEnum.SeatCapillary_1500microl:
                    return 1500.0;
                case SeatCapillaryEnum.SeatCapillary_2_3microl:
                    return 2.3;
                case SeatCapillaryEnum.SeatCapillary_20microl:
                    return 20.0;
                case SeatCapillaryEnum.SeatCapillary_24microl:
                    return 24.0;
                case SeatCapillaryEnum.SeatCapillary_400microl:
                    return 400.0;
                case SeatCapillaryEnum.SeatCapillary_5000microl:
                    return 5000.0;
                case SeatCapillaryEnum.SeatCapillary_500microl:
                    return 500.0;
                case SeatCapillaryEnum.SeatCapillary_5microl:
                    return 5.0;
                case SeatCapillaryEnum.SeatCapillary_6microl:
                    return 6.0;
                case SeatCapillaryEnum.SeatCapillary_80microl:
                    return 80.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Seats the capillary double to enum.
        /// </summary>
        /// <param name="seatCapillaryVal">The seat capillary val.</param>
        /// <returns></returns>
        public static SeatCapillaryEnum SeatCapillaryDoubleToEnum(double seatCapillaryVal)
        {
            // The seat volume is scaled by 100 and rounded, so fractional sizes match despite
            // floating-point error. Example: 1.15 × 100 evaluates just below 115 and rounds to
            // 115.
            switch (Convert.ToInt32(seatCapillaryVal * 100.0))
            {
                case 30:
                    return SeatCapillaryEnum.SeatCapillary_0_3microl;
                case 70:
                    return SeatCapillaryEnum.SeatCapillary_0_7microl;
                case 115:
                    return SeatCapillaryEnum.SeatCapillary_1_15microl;
                case 120:
                    return SeatCapillaryEnum.SeatCapillary_1_2microl;
                case 230:
                    return SeatCapillaryEnum.SeatCapillary_2_3microl;
                case 500:
                    return SeatCapillaryEnum.SeatCapillary_5microl;
                case 600:
                    return SeatCapillaryEnum.SeatCapillary_6microl;
                case 8000:
                    return SeatCapillaryEnum.SeatCapillary_80microl;
                case 2000:
                    return SeatCapillaryEnum.SeatCapillary_20microl;
                case 2400:
                    return SeatCapillaryEnum.SeatCapillary_24microl;
                case 40000:
                    return SeatCapillaryEnum.SeatCapillary_400microl;
                case 50000:
                    return SeatCapillaryEnum.SeatCapillary_500microl;
                case 140000:
                    return SeatCapillaryEnum.SeatCapillary_1400microl;
                case 150000:
                    return SeatCapillaryEnum.SeatCapillary_1500microl;
                case 500000:
                    return SeatCapillaryEnum.SeatCapillary_5000microl;
                default:
                    return SeatCapillaryEnum.SeatCapillary_Unknown;
            }
        }

        #region ILCConfiguration method implementation
        /// <summary>
        /// Called when the object is serialized.
        /// </summary>
        /// <returns>Serializer object, actually it is instance of Agilent.LCDrivers.Sampler.Serializer.SamplerConfig</returns>
        protected override object CreateSerializerObject()
        {
            // This creates the file-side counterpart that OnCopyToSerializer fills and
            // OnCopyFromSerializer reads.
            return new Serializer.SamplerConfig();
        }

        /// <summary>
        /// Copy it self from right side object of Level-1 of BO tree.
        /// </summary>
        /// <param name="src">The right side object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The order below matters. IsThermostatInstalled must be set before the "controlled by
            // method" flag and value, because the value setter drops true while the flag is false.
            // Syringe and seat are set before WaitTime so that WaitTimeSpecified reflects the
            // copied volumes.
            base.OnCopyFrom(src);
            // src must be a SamplerConfig, or the cast throws.
            IsExternalContactsBoardInstalled = ((SamplerConfig)(object)src).IsExternalContactsBoardInstalled;
            IsThermostatInstalled = ((SamplerConfig)(object)src).IsThermostatInstalled;
            IsThermostatControlledByMethodSpecified = ((SamplerConfig)(object)src).IsThermostatControlledByMethodSpecified;
            IsThermostatControlledByMethod = ((SamplerConfig)(object)src).IsThermostatControlledByMethod;
            SyringeVolume = ((SamplerConfig)(object)src).SyringeVolume;
            SeatCapillary = ((SamplerConfig)(object)src).SeatCapillary;
            LoopCapillary = ((SamplerConfig)(object)src).LoopCapillary;

            IsBackSeatInstalled = ((SamplerConfig)(object)src).IsBackSeatInstalled;
            // The back-path flags are copied directly from src, even though their setters are
            // private. OnChangeModuleType is the other place that sets them.
            IsBackSeatInstalledSpecified = ((SamplerConfig)(object)src).IsBackSeatInstalledSpecified;
            BackSeatCapillary = ((SamplerConfig)(object)src).BackSeatCapillary;
            BackSeatCapillarySpecified = ((SamplerConfig)(object)src).BackSeatCapillarySpecified;
            BackLoopCapillary = ((SamplerConfig)(object)src).BackLoopCapillary;
            BackLoopCapillarySpecified = ((SamplerConfig)(object)src).BackLoopCapillarySpecified;

            FlexCubeInstalled = ((SamplerConfig)(object)src).FlexCubeInstalled;
            RinseValveInstalled = ((SamplerConfig)(object)src).RinseValveInstalled;
            // This comes after RinseValveInstalled, so RinseValveEnabledSpecified is already
            // recomputed for the copied installation.
            RinseValveEnabled = ((SamplerConfig)(object)src).RinseValveEnabled;
            BCDUsage = ((SamplerConfig)(object)src).BCDUsage;
            BCDFormat = ((SamplerConfig)(object)src).BCDFormat;

            WaitTime = ((SamplerConfig)(object)src).WaitTime;
            // The setter still clamps to false when this module does not support an external tray,
            // whatever src holds.
            IsExternalTrayInstalled = ((SamplerConfig)(object)src).IsExternalTrayInstalled;

            // The nested thermostat settings are copied last, after the flags that decide whether
            // they are specified.
            ThermostatConfig.CopyFrom(((SamplerConfig)(object)src).ThermostatConfig);
        }

        /// <summary>
        /// Copies information from serializer object, only visible member data are copied.
        /// </summary>
        /// <param name="serObj">serialized object. actually it is Agilent.LCDrivers.Sampler.Serializer.SamplerConfig</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Sampler.Serializer.SamplerConfig src = (Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)serObj;

            IsExternalContactsBoardInstalled = src.IsExternalContactsBoardInstalled;
            // As in OnCopyFrom, the installed value is set first. Its change notification
            // recomputes the thermostat-config and "controlled by method" specified flags that the
            // lines below rely on.
            IsThermostatInstalled = src.IsThermostatInstalled;
            IsThermostatControlledByMethodSpecified = src.IsThermostatControlledByMethodSpecified;
            IsThermostatControlledByMethod = src.IsThermostatControlledByMethod;
            SyringeVolume = src.SyringeVolume;
            SeatCapillary = src.SeatCapillary;
            LoopCapillary = src.LoopCapillary;

            IsBackSeatInstalled = src.IsBackSeatInstalled;
            IsBackSeatInstalledSpecified = src.IsBackSeatInstalledSpecified;
            BackSeatCapillary = src.BackSeatCapillary;
            BackSeatCapillarySpecified = src.BackSeatCapillarySpecified;
            BackLoopCapillary = src.BackLoopCapillary;
            BackLoopCapillarySpecified = src.BackLoopCapillarySpecified;

            RinseValveInstalled = src.RinseValveInstalled;
            RinseValveEnabled = src.RinseValveEnabled;

            // File thermostat data is applied only when a thermostat counts as installed on this
            // object. A missing file entry leaves the current thermostat settings as they are.
            if (ThermostatConfigSpecified && src.ThermostatConfig != null)
            {
                FromSerObject(ThermostatConfig, src.ThermostatConfig);
            }

            // Infrastructure data takes file values only where the hardware state makes them
            // meaningful. Otherwise the defaults-aware helpers decide between the file value and
            // the default using both specified flags.
            if (ContainsInfrastructureData)
            {
                FlexCubeInstalled = src.FlexCubeInstalled;
                // The BCD settings are read only with a contacts board, which was set from the
                // file at the top of this method.
                if (IsExternalContactsBoardInstalled)
                {
                    BCDUsage = FromSerEnum<BCDUsageEnum>(MapUsage(src.BCDUsage), src.BCDUsageSpecified);
                    BCDFormat = FromSerEnum<BCDFormatEnum>(MapFormat(src.BCDFormat), src.BCDFormatSpecified);
                }
                // Wait time is read only for ALS modules. Its specified flag in the file is not
                // consulted here.
                if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    WaitTime = ((Serializer.SamplerConfig)serObj).WaitTime;
                }
                if (IsExternalTrayInstalledSpecified)
                {
                    IsExternalTrayInstalled = FromSerBool(src.IsExternalTrayInstalled, src.IsExternalTrayInstalledSpecified);
                }
            }
            else
            {
                FlexCubeInstalled = src.FlexCubeInstalled;
                BCDUsage = FromSerEnum<BCDUsageEnum>(MapUsage(src.BCDUsage), src.BCDUsageSpecified, ((SamplerConfig)Default).BCDUsage, BCDUsageSpecified);
                BCDFormat = FromSerEnum<BCDFormatEnum>(MapFormat(src.BCDFormat), src.BCDFormatSpecified, ((SamplerConfig)Default).BCDFormat, BCDFormatSpecified);
                WaitTime = FromSerInt(src.WaitTime,src.WaitTimeSpecified, ((SamplerConfig)Default).WaitTime, WaitTimeSpecified);

                // Supported and Specified but not Installed is possible in Method.
                if( IsExternalTrayInstalledSpecified && !src.IsExternalTrayInstalledSpecified )
                {
                    src.IsExternalTrayInstalledSpecified = true;
                    src.IsExternalTrayInstalled = ((SamplerConfig)Default).IsExternalTrayInstalled;
                }
                IsExternalTrayInstalled = FromSerBool(src.IsExternalTrayInstalled, src.IsExternalTrayInstalledSpecified, ((SamplerConfig)Default).IsExternalTrayInstalled, IsExternalTrayInstalledSpecified);
            }
        }

        /// <summary>
        /// Copies information to serializable.
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Sampler.Serializer.SamplerConfig dest = (Agilent.LCDrivers.Sampler.Serializer.SamplerConfig)serObj;

            dest.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            dest.IsThermostatInstalled = IsThermostatInstalled;
            dest.IsThermostatControlledByMethodSpecified = IsThermostatControlledByMethodSpecified;
            dest.IsThermostatControlledByMethod = IsThermostatControlledByMethod;
            dest.SyringeVolume = SyringeVolume;
            dest.SeatCapillary = SeatCapillary;
            dest.LoopCapillary = LoopCapillary;

            dest.IsBackSeatInstalled = IsBackSeatInstalled;
            dest.IsBackSeatInstalledSpecified = IsBackSeatInstalledSpecified;
            dest.BackSeatCapillary = BackSeatCapillary;
            dest.BackSeatCapillarySpecified = BackSeatCapillarySpecified;
            dest.BackLoopCapillary = BackLoopCapillary;
            dest.BackLoopCapillarySpecified = BackLoopCapillarySpecified;

            dest.FlexCubeInstalled = FlexCubeInstalled;
            dest.RinseValveInstalled = RinseValveInstalled;
            dest.RinseValveEnabled = RinseValveEnabled;
            // Enums go through the mapping helpers. Their specified flags are written alongside,
            // so a reader can tell real values from placeholders.
            dest.BCDUsage = MapUsage(BCDUsage);
            dest.BCDUsageSpecified = BCDUsageSpecified;
            dest.BCDFormat = MapFormat(BCDFormat);
            dest.BCDFormatSpecified = BCDFormatSpecified;

            dest.WaitTime = WaitTime;
            dest.WaitTimeSpecified = WaitTimeSpecified;
            dest.IsExternalTrayInstalled = IsExternalTrayInstalled;
            dest.IsExternalTrayInstalledSpecified = IsExternalTrayInstalledSpecified;
            // The thermostat is written only when specified. Otherwise it is left null, which
            // OnCopyFromSerializer skips when reading.
            dest.ThermostatConfig = ThermostatConfigSpecified ? ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ThermostatConfigType>(ThermostatConfig) : null;
        }

        /// <summary>
        /// Called when [check config consistency].
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="errors">The errors.</param>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);

            if (IsAls)
            {
                if (WaitTimeSpecified)
                {
                    // The ALS wait time must lie in 0 to 255 when it applies.
                    if (WaitTime < 0 || WaitTime > 255)
                    {
                        string strError = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, SamplerConfigResources.Property_WaitTime, WaitTime, 255, 0, WaitTime_Unit);
                        errors.Add(new BOValidationError("WaitTime", strError, this, Root));
                    }
                }
            }

            if (IsAls)
            {
                // The ALS seat capillary must lie in 0 to 8000, shown with one decimal in the
                // error.
                double maxSeatCapillary = 8000.0;
                if (SeatCapillary < 0.0 || SeatCapillary > maxSeatCapillary)
                {
                    string strError = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, SamplerConfigResources.Property_SeatCapillary, SeatCapillary, string.Format("{0:f1}", maxSeatCapillary), string.Format("{0:f1}", 0.0), SeatCapillary_Unit);
                    errors.Add(new BOValidationError("SeatCapillary", strError, this, Root));
                }
            }

            // The rinse valve and FlexCube cannot both be active. An error is raised on each field
            // so both controls are marked.
            if (RinseValveEnabledSpecified && RinseValveEnabled && FlexCubeInstalledSpecified && FlexCubeInstalled)
            {
                errors.Add(new BOValidationError("RinseValveEnabled", SamplerConfigResources.Validation_ErrorRinseValveAndFlexCubeConfigured, this, Root));
                errors.Add(new BOValidationError("FlexCubeInstalled", SamplerConfigResources.Validation_ErrorRinseValveAndFlexCubeConfigured, this, Root));
            }

            if (DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                // Dual-loop loop volumes must lie in 0 to 50000. The back loop is checked only
                // while it is specified.
                if (LoopCapillary < 0.0 || LoopCapillary > 50000.0)
                {
                    string strError = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, SamplerConfigResources.Property_LoopCapillary, LoopCapillary, 50000, 0, LoopCapillary_Unit);
                    errors.Add(new BOValidationError("LoopCapillary", strError, this, Root));
                }
                if (BackLoopCapillarySpecified)
                {
                    if (BackLoopCapillary < 0.0 || BackLoopCapillary > 50000.0)
                    {
                        string strError = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, SamplerConfigResources.Property_BackLoopCapillary, BackLoopCapillary, 50000, 0, BackLoopCapillary_Unit);
                        errors.Add(new BOValidationError("BackLoopCapillary", strError, this, Root));
                    }
                }
            }
        }

        protected override void OnChangeModuleType()
        {
            base.OnChangeModuleType();

            // These two device types take the display name from the root default configuration
            // when the module type changes.
            if ((DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.DualLoopHipAls)
                    || (DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.PrepAls))
            {
                DisplayName = Root.Default.DisplayName;
            }

            // Switching to dual-loop marks the back seat as installed and resets all four seat and
            // loop volumes to the defaults. Values from the previous module are not kept.
            if (DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                BackLoopCapillarySpecified = true;
                BackSeatCapillarySpecified = true;
                IsBackSeatInstalledSpecified = true;
                IsBackSeatInstalled = true;
                SeatCapillary = ((SamplerConfig)Default).SeatCapillary;
                BackSeatCapillary = ((SamplerConfig)Default).BackSeatCapillary;
                LoopCapillary = ((SamplerConfig)Default).LoopCapillary;
                BackLoopCapillary = ((SamplerConfig)Default).BackLoopCapillary;
            }
            else
            {
                // Outside dual-loop, the back path is marked unspecified and not installed. The
                // back volumes keep their values but are no longer reported as specified.
                BackLoopCapillarySpecified = false;
                BackSeatCapillarySpecified = false;
                IsBackSeatInstalledSpecified = false;
                IsBackSeatInstalled = false;
            }
        }

        /// <summary>
        /// Base handling runs first. Then each property raises or refreshes the properties derived
        /// from it, so bound views of computed values such as MaxInjectionVolume stay current.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "ModuleType":
                    OnPropertyChanged("MaxInjectionVolumeBackSpecified");
                    break;
                case "SerialNumber":
                    UpdateIsTrayIlluminationInstalled();
                    break;
                case "FirmwareRevision":
                    UpdateIsParkSupported();
                    break;
                // The syringe feeds both the front and back maximums and the UI enum, so all three
                // are re-announced.
                case "SyringeVolume":
                    OnPropertyChanged("UISyringeVolume");
                    OnPropertyChanged("MaxInjectionVolume");
                    OnPropertyChanged("MaxInjectionVolumeBack");
                    break;
                case "SeatCapillary":
                    OnPropertyChanged("UISeatCapillary");
                    OnPropertyChanged("MaxInjectionVolume");
                    break;
                case "BackSeatCapillary":
                    OnPropertyChanged("UIBackSeatCapillary");
                    OnPropertyChanged("MaxInjectionVolumeBack");
                    break;
                case "IsExternalContactsBoardInstalledSpecified":
                case "IsExternalContactsBoardInstalled":
                    this.UpdateBCDUsageSpecified();
                    this.UpdateBCDFormatSpecified();
                    break;
                case "IsThermostatInstalledSpecified":
                case "IsThermostatInstalled":
                    // The thermostat state decides whether thermostat traces exist, so the config
                    // capabilities are rebuilt along with the dependent flags.
                    UpdateConfigCapabilities();
                    UpdateIsThermostatControlledByMethodSpecified();
                    this.UpdateIsThermostatConfigSpecified();
                    break;
                case "RinseValveInstalledSpecified":
                case "RinseValveInstalled":
                    OnPropertyChanged("RinseValveEnabledSpecified");
                    break;
                // FlexCube changes cascade: installed, then operation mode specified, then
                // operation mode, then analytic loop size, and finally MaxInjectionVolume.
                case "FlexCubeInstalledSpecified":
                    OnPropertyChanged("FlexCubeInstalled");
                    break;
                case "FlexCubeInstalled":
                    OnPropertyChanged("FlexCubeOperationModeSpecified");
                    break;
                case "FlexCubeOperationModeSpecified":
                    OnPropertyChanged("FlexCubeOperationMode");
                    break;
                case "FlexCubeOperationMode":
                    OnPropertyChanged("AnalyticLoopSizeSpecified");
                    OnPropertyChanged("AnalyticLoopSize");
                    break;
                case "AnalyticLoopSize":
                    OnPropertyChanged("MaxInjectionVolume");
                    break;
            }
        }

        /// <summary>
        /// Called when [update config capabilities].
        /// </summary>
        /// <param name="chromTraces">The chrom traces.</param>
        /// <param name="auxTraces">The aux traces.</param>
        /// <param name="monitorTraces">The monitor traces.</param>
        /// <param name="spectraTraces">The spectra traces.</param>
        /// <param name="spectraMonitorTraces">The spectra monitor traces.</param>
        /// <param name="expectedTraces">The expected traces.</param>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // Base traces are built first. This override only removes entries.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // if thermostat not installed, remove thermostat trace
            if (!IsThermostatInstalledSpecified || !IsThermostatInstalled)
            {
                // The loop runs backwards so that RemoveAt does not shift entries that are still
                // to be visited.
                for (int i = auxTraces.Count - 1; i >= 0; i--)
                {
                    if (auxTraces[i].RawdataChannel == 0)
                    {
                        auxTraces.RemoveAt(i);
                    }
                }

                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel == 0)
                    {
                        monitorTraces.RemoveAt(i);
                    }
                }
            }
        }
        #endregion // ILCConfiguration method implementation

        #region DeviceCapabilities public

        /// <summary>
        /// Gets the device capabilities.
        /// </summary>
        /// <value>The device capabilities.</value>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public SamplerDeviceCapabilityType DeviceCapability { get { return (SamplerDeviceCapabilityType)base.DeviceCapability; } }
        #endregion //DeviceCapabilities public
    }
}
