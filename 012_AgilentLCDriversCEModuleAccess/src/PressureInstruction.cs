/*
 * Converts the method's pressure setting to and from three firmware commands. CPRS carries an
 * internal pressure. HPRS_PRESSURE carries an external one scaled by 1000, or the marker -1 for
 * maximum pressure. HPRS_LIFTER carries a lifter setting. The mode is encoded by which of the two
 * values is non-zero, so reading derives the mode from the pair and writing derives the pair from
 * the mode. IsDownloadNecessary filters out unchanged settings before the base class decides.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.Specialized;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    class PressureInstruction : FWInstructionBuilder.ComplexInstructionsBase<CEMethod>
    {
        private const string InstructionNameInternal = "CPRS";
        private const string InstructionNameExternal = "HPRS_PRESSURE";

        #region ComplexInstructionsBase<CEMethod> Members

        /// <summary>
        /// A change of a specified flag alone counts as a difference, and values are compared only
        /// when both sides have them set, so two unspecified values that differ are ignored.
        /// </summary>
        protected override bool IsDownloadNecessary(CEMethod downloadData, CEMethod deviceData)
        {
            bool changed = false;
            if (downloadData.Pressure.PressureMode != deviceData.Pressure.PressureMode)
            {
                changed = true;
            }
            if (downloadData.Pressure.PressureValueSpecified != deviceData.Pressure.PressureValueSpecified)
            {
                changed = true;
            }
            else if ((downloadData.Pressure.PressureValueSpecified && deviceData.Pressure.PressureValueSpecified) &&
                     (downloadData.Pressure.PressureValue != deviceData.Pressure.PressureValue))
            {
                changed = true;
            }
            if (downloadData.Pressure.PressureValueExternalSpecified != deviceData.Pressure.PressureValueExternalSpecified)
            {
                changed = true;
            }
            else if ((downloadData.Pressure.PressureValueExternalSpecified && deviceData.Pressure.PressureValueExternalSpecified) && 
                     (downloadData.Pressure.PressureValueExternal != deviceData.Pressure.PressureValueExternal))
            {
                changed = true;
            }
            // With nothing changed the download is skipped without asking the base; otherwise the
            // base class still makes the final decision.
            if (!changed) { return false; }
            return base.IsDownloadNecessary(downloadData, deviceData);
        }
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            string s = FWCmds[InstructionNameInternal];
            string t = FWCmds[InstructionNameExternal];
            // Both keys must be present; if either is missing, the method's pressure stays as it
            // was.
            if (s != null && t != null)
            {
                double d = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                double e = Convert.ToDouble(t, CultureInfo.InvariantCulture);

                // Both values zero means no pressure, and both stored values fall back to the
                // method defaults.
                if (d == 0 && e == 0)
                { // no pressure, switch off
                    MethodObj.Pressure.PressureMode = PressureModeEnum.PressureModeNoPressure;
                    MethodObj.Pressure.PressureValue = MethodObj.Default.Pressure.PressureValue;
                    MethodObj.Pressure.PressureValueExternal = MethodObj.Default.Pressure.PressureValueExternal;
                }
                else
                {
                    // A non-zero internal value selects constant pressure even when HPRS_PRESSURE
                    // is also non-zero.
                    if (d != 0)
                    {//internal pressure
                        MethodObj.Pressure.PressureMode = PressureModeEnum.PressureModeConstantPressure;
                        MethodObj.Pressure.PressureValue = d;
                        MethodObj.Pressure.PressureValueExternal = MethodObj.Default.Pressure.PressureValueExternal;
                    }
                    else
                    { //external pressure
                        // With internal 0, an external -1 marks maximum pressure. Any other value
                        // is an external pressure scaled down by 1000, e.g. 2500 becomes 2.5.
                        if (e == -1)
                        {
                            MethodObj.Pressure.PressureMode = PressureModeEnum.PressureModeMaxPressure;
                            MethodObj.Pressure.PressureValue = MethodObj.Default.Pressure.PressureValue;
                            MethodObj.Pressure.PressureValueExternal = MethodObj.Default.Pressure.PressureValueExternal;
                        }
                        else
                        {
                            if (e != 0)
                            {
                                MethodObj.Pressure.PressureMode = PressureModeEnum.PressureModeExternalPressure;
                                MethodObj.Pressure.PressureValue = MethodObj.Default.Pressure.PressureValue;
                                //externer Druck = muss durch 1000 geteilt werden
                                MethodObj.Pressure.PressureValueExternal = e / 1000;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Always emits CPRS, HPRS_PRESSURE and HPRS_LIFTER in that order, the first two with two
        /// decimals in invariant culture.
        /// </summary>
        protected override void ProcessM2F(CEMethod MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            double pressureint;
            double pressureext;


            // Only the value belonging to the mode is sent and the other is 0. For an external
            // pressure of 2.5 the output is CPRS 0.00 and HPRS_PRESSURE 2500.00.
            if (MethodObj.Pressure.PressureMode == PressureModeEnum.PressureModeConstantPressure)
            {
                pressureint = MethodObj.Pressure.PressureValue;
                pressureext = 0f;
            }
            else if (MethodObj.Pressure.PressureMode == PressureModeEnum.PressureModeExternalPressure)
            {
                pressureint = 0;
                //externer Druck = muss immer mit 1000 multipiziert werden, ausser die Funktionen in firmware werden angepasst
                pressureext = MethodObj.Pressure.PressureValueExternal * 1000;
            }
            else if (MethodObj.Pressure.PressureMode == PressureModeEnum.PressureModeMaxPressure)
            {
                pressureint = 0;
                pressureext = -1;
            }
            else
            {
                // NoPressure and any other mode send 0 for both, which reading maps back to
                // NoPressure.
                pressureint = 0;
                pressureext = 0;
            }
            FWCmds.Add("CPRS " + string.Format(CultureInfo.InvariantCulture, "{0:f2}", pressureint));
            FWCmds.Add("HPRS_PRESSURE " + string.Format(CultureInfo.InvariantCulture, "{0:f2}", pressureext));
            // The lifter is set only for the two modes that use HPRS_PRESSURE, with 1 when
            // Configuration.IsMSInstalled is true and 3 when it is not; every other mode sends 0.
            if (MethodObj.Pressure.PressureMode == PressureModeEnum.PressureModeMaxPressure ||
                 MethodObj.Pressure.PressureMode == PressureModeEnum.PressureModeExternalPressure)
            {
                if (MethodObj.Configuration.IsMSInstalled)
                {
                    FWCmds.Add("HPRS_LIFTER 1");
                }
                else
                {
                    FWCmds.Add("HPRS_LIFTER 3");
                }
            }
            else
            {
                FWCmds.Add("HPRS_LIFTER 0");
            }
        }

        #endregion
    }
}
