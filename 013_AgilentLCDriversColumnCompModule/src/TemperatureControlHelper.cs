using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// TemperatureControlHelper class
    /// </summary>
    /// <remarks>
    /// All common code for left and right temperature control is implemented in the TemperatureControlHelper class
    /// </remarks>
    class TemperatureControlHelper
    {
        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="InstrTemp">The instruction name for temperature</param>
        /// <param name="InstrTempRemote">The instruction name for temperature remote</param>
        /// <param name="InstrSepMode">The instruction name for separate mode</param>
        /// <param name="InstrTempNotReady">The instruction name for not ready temperature</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        /// <param name="bCombinedPossible">Boolean parameter to specify if combined mode is possible</param>
        /// <param name="TemperatureControl">The temperature control of the method object</param>
        public static void ProcessF2M(string InstrTemp,
                                        string InstrTempRemote,
                                        string InstrSepMode,
                                        string InstrTempNotReady,
                                        NameValueCollection FWCmds,
                                        bool bCombinedPossible,
                                        ColumnCompTemperatureControlType TemperatureControl)
        {
            // These defaults apply whenever an answer is missing: temperature 0.0 falls into the
            // fixed-value branch, and separate mode 0 selects Combined when combined mode is
            // possible.
            double fTemp = 0.0;
            int iTempRemote = 0;
            double fTempNotReady = 0.0;
            int iSepMode = 0;

            string strVal = FWCmds[InstrTemp];
            if (null != strVal)
                fTemp = Convert.ToDouble(strVal, CultureInfo.InvariantCulture);

            strVal = FWCmds[InstrTempRemote];
            if (null != strVal)
                iTempRemote = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);

            strVal = FWCmds[InstrTempNotReady];
            if (null != strVal)
                fTempNotReady = Convert.ToDouble(strVal, CultureInfo.InvariantCulture);

            strVal = FWCmds[InstrSepMode];
            if (null != strVal)
                iSepMode = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);

            // check not_ready_temp
            ColumnCompConfig config = TemperatureControl.Root.Configuration as ColumnCompConfig;
            // The threshold is taken from LowerLimit and the reset value from Default.
            ColumnCompTemperatureControlType LimitsTemperatureControl = TemperatureControl.LowerLimit as ColumnCompTemperatureControlType;
            ColumnCompTemperatureControlType DefaultTemperatureControl = TemperatureControl.Default as ColumnCompTemperatureControlType;

            if (config.DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported)
            {
                // A not-ready value below the lower limit reads as off; for example, with a limit
                // of 0.5 a value of 0 turns the limit off and restores the default value.
                if (fTempNotReady < LimitsTemperatureControl.NotReadyLimit.NotReadyLimitValue)
                {
                    TemperatureControl.NotReadyLimit.NotReadyLimitOn = false;
                    TemperatureControl.NotReadyLimit.NotReadyLimitValue = DefaultTemperatureControl.NotReadyLimit.NotReadyLimitValue;
                }
                else
                {
                    TemperatureControl.NotReadyLimit.NotReadyLimitOn = true;
                    TemperatureControl.NotReadyLimit.NotReadyLimitValue = fTempNotReady;
                }

                
            }
            
            // The checks run in a fixed order: Combined wins over Remote, Remote wins over a fixed
            // temperature, and Off is used only when the temperature is at or below -273.
            if (iSepMode == 0 && bCombinedPossible)
            {
                TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.Combined;
            }
            else if (iTempRemote == 1 && config.DeviceCapability.SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.Remote;
            }
            else if (fTemp > -273.0)
            {
                TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.UseFixedValue;
                // The temperature is stored only in fixed-value mode; in the other modes the
                // caller's preset value is left in place.
                TemperatureControl.Temperature = fTemp;
            }
            else
            {
                TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
            }
        }

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="InstrTemp">The instruction name for temperature</param>
        /// <param name="InstrTempRemote">The instruction name for temperature remote</param>
        /// <param name="InstrSepMode">The instruction name for separate mode</param>
        /// <param name="InstrTempNotReady">The instruction name for not ready temperature</param>
        /// <param name="FWCmds">Firmware Commands</param>
        /// <param name="bCombinedPossible">Boolean parameter to specify if combined mode is possible</param>
        /// <param name="TemperatureControl">The temperature control of the method object</param>
        public static void ProcessM2F(string InstrTemp,
                           string InstrTempRemote,
                           string InstrSepMode,
                           string InstrTempNotReady,
                           List<string> FWCmds,
                           bool bCombinedPossible,
                           ColumnCompTemperatureControlType TemperatureControl)
        {
            ColumnCompConfig config = TemperatureControl.Root.Configuration as ColumnCompConfig;
            string strValTmp;
            string strTemp;
            // An unspecified temperature is sent as -274, which the read side turns back into Off
            // because it is not above -273; specified values get two decimals, so 40 becomes
            // "40.00".
            strTemp = ((TemperatureControl.TemperatureSpecified) ? TemperatureControl.Temperature.ToString("f2", CultureInfo.InvariantCulture) : "-274");
            FWCmds.Add(InstrTemp + " " + strTemp);

            if (config.DeviceCapability.SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                strValTmp = (TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.Remote) ? "1" : "0";

                FWCmds.Add(InstrTempRemote + " " + strValTmp);
            }


            if (bCombinedPossible)
            {
                // The separate-mode flag is the inverse of combined: Combined sends 0 and every
                // other mode sends 1.
                strValTmp = (TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.Combined) ? "0" : "1";
                FWCmds.Add(InstrSepMode + " " + strValTmp);
            }

            if (config.DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported)
            {
                if (true == TemperatureControl.NotReadyLimitSpecified)
                {
                    // Not Ready Temperature
                    if (TemperatureControl.NotReadyLimit.NotReadyLimitValueSpecified)
                    {
                        strValTmp = TemperatureControl.NotReadyLimit.NotReadyLimitValue.ToString(CultureInfo.InvariantCulture);
                    }
                    else strValTmp = "0";

                    FWCmds.Add(InstrTempNotReady + " " + strValTmp);
                }
            }
        }
    }
}
