using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Globalization;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Provides access to the overlapped injection instruction.
    /// </summary>
    class OverlappedInjection : ComplexInstructionsBase<SamplerMethod>
    {
        #region Private Members
        /// <summary>
        /// The name of the instruction that is used for communicating the overlapped injection state to the sampler firmware.
        /// </summary>
        const string InstructionName = "OVLP";

        #endregion

        /// <summary>
        /// Processes the firmware command.
        /// </summary>
        /// <param name="MethodObj">The method object.</param>
        /// <param name="FWCmds">The FW COMMAND cmds.</param>
        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samcfg = MethodObj.Configuration;
            SamplerDeviceCapabilityType deviceCapability = (SamplerDeviceCapabilityType)samcfg.DeviceCapability;

            string cmd = FWCmds[InstructionName];
            if (cmd != null)
            {
                string cmdString = cmd;
                string[] parameters = (cmdString).Split(',');

                // HIP ALS takes precedence over ALS here as in ProcessM2F, so a device reporting
                // both is read with the three fields it is written with.
                if (deviceCapability.SupportedSamplerCapabilities.IsAls && !deviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    // Replies with any other field count are ignored and leave the object
                    // unchanged; a non-numeric field throws from Convert.
                    if (parameters.Length == 2)
                    {
                        int overlapStartParam = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
                        // On ALS the first field carries both the enable and the start mode: 0
                        // means disabled, 1 or 2 is the mode, e.g. "OVLP 2,5" enables overlap in
                        // Previousruntime mode with wait time 5.
                        if (overlapStartParam > 0)
                        {
                            MethodObj.HighThroughput.OverlappedInjection.OverlapEnabled = true;

                            // Field 1 is the start mode
                            MethodObj.HighThroughput.OverlappedInjection.OverlapStartMode = StringToOverlapStartModeEnum(parameters[0], deviceCapability);

                            // Field 2 is the wait time
                            MethodObj.HighThroughput.OverlappedInjection.WaitTime = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // When disabled the old start mode and wait time on the object stay
                            // untouched.
                            MethodObj.HighThroughput.OverlappedInjection.OverlapEnabled = false;
                        }
                    }
                }
                else if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    if (parameters.Length == 3)
                    {
                        // The first field is the enable (0 or 1)
                        bool overlapEnabled = Convert.ToBoolean(Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        MethodObj.HighThroughput.OverlappedInjection.OverlapEnabled = overlapEnabled;

                        // The second field is the start mode
                        // The third field is the wait time
                        if (overlapEnabled)
                        {
                            MethodObj.HighThroughput.OverlappedInjection.OverlapStartMode = StringToOverlapStartModeEnum(parameters[1], deviceCapability);
                            MethodObj.HighThroughput.OverlappedInjection.WaitTime = Convert.ToDouble(parameters[2], CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Processes the business object.
        /// </summary>
        /// <param name="MethodObj">The method object.</param>
        /// <param name="FWCmds">The FW COMMAND cmds.</param>
        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samcfg = MethodObj.Configuration;
            SamplerDeviceCapabilityType deviceCapability = (SamplerDeviceCapabilityType)samcfg.DeviceCapability;

            // Field 1 is the overlap enabled
            // Field 2 is the overlap start mode
            // Field 3 is the overlap wait time
            string cmd = String.Empty;

            // Defaults of wait time "0" and start mode "1" are sent when those values are not
            // specified on the method.
            string overlapWaitTime = "0";
            if (MethodObj.HighThroughput.OverlappedInjection.WaitTimeSpecified)
            {
                overlapWaitTime = MethodObj.HighThroughput.OverlappedInjection.WaitTime.ToString(CultureInfo.InvariantCulture);
            }

            string overlapStartMode = "1";
            if (MethodObj.HighThroughput.OverlappedInjection.OverlapStartModeSpecified)
            {
                overlapStartMode = OverlapStartModeEnumToString(MethodObj.HighThroughput.OverlappedInjection.OverlapStartMode, deviceCapability);
            }

            if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                // Dual loop overrides any start mode set above, so the value written back is
                // always "2" whatever the method holds.
                overlapStartMode = "2"; //Clear ready: Waiting must be released by external instrument, module-ready or sequence step. Used for Dual loop samplers
            }

            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                string overlapEnabled = "0";
                if (MethodObj.HighThroughput.OverlappedInjection.OverlapEnabled)
                {
                    overlapEnabled = "1";
                }

                cmd = InstructionName + " " + overlapEnabled + "," + overlapStartMode + "," + overlapWaitTime;
            }
            else if (deviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // ALS has no separate enable field, so disabling is encoded as start mode 0.
                if (!MethodObj.HighThroughput.OverlappedInjection.OverlapEnabled)
                    overlapStartMode = "0";

                cmd = InstructionName + " " + overlapStartMode + "," + overlapWaitTime;
            }

            // If the device is neither HIP ALS nor ALS, an empty string is still added to the
            // command list.
            FWCmds.Add(cmd);
        }

        /// <summary>
        /// Converts the overlap start mode enum value to a string.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <param name="deviceCapability">The actual device capability.</param>
        /// <returns>The corresponding string.</returns>
        string OverlapStartModeEnumToString(OverlapStartModeEnum value, SamplerDeviceCapabilityType deviceCapability)
        {
            // The dual-loop check keeps dual-loop devices that also report HIP ALS out of this
            // branch; they fall to the dual-loop branch, which accepts only Clearready.
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls && !deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                switch (value)
                {
                    case OverlapStartModeEnum.Waittime:
                        return "1";
                    case OverlapStartModeEnum.Clearready:
                        return "2";
                }
            }
            else if (deviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                switch (value)
                {
                    case OverlapStartModeEnum.Sametime:
                        return "1";
                    case OverlapStartModeEnum.Previousruntime:
                        return "2";
                }
            }
            // Always force 'Clearready' mode on Dual Loop
            else if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                switch (value)
                {
                    case OverlapStartModeEnum.Clearready:
                        return "2";
                }
            }

            // Reached when the mode has no code for the device's sampler type, or when the device
            // is none of HIP ALS, ALS or dual loop, so an unsupported mode fails loudly here.
            throw new Exception(String.Format(CultureInfo.InvariantCulture, "Unknown overlapped start enum: {0}", value));
        }

        /// <summary>
        /// Converts the string value of the firmware to the enumerated value.
        /// </summary>
        /// <param name="value">The string value.</param>
        /// <param name="deviceCapability">The actual device capability.</param>
        /// <returns>The corresponding enumerated value.</returns>
        OverlapStartModeEnum StringToOverlapStartModeEnum(string value, SamplerDeviceCapabilityType deviceCapability)
        {
            int temp = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            // Mirrors the branch order in OverlapStartModeEnumToString, so codes 1 and 2 map to
            // different modes depending on the sampler type, e.g. 1 is Waittime on HIP ALS but
            // Sametime on ALS.
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls && !deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                switch (temp)
                {
                    case 1:
                        return OverlapStartModeEnum.Waittime;
                    case 2:
                        return OverlapStartModeEnum.Clearready;
                }
            }
            else if (deviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                switch (temp)
                {
                    case 1:
                        return OverlapStartModeEnum.Sametime;
                    case 2:
                       return OverlapStartModeEnum.Previousruntime;
                }
            }
            // Always force 'Clearready' mode on Dual Loop
            else if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                switch (temp)
                {
                    // On a dual-loop sampler a reported mode 1 is read as Clearready and the next
                    // download is forced, so the "2" written by ProcessM2F replaces the firmware's
                    // value.
                    case 1:
                        ((SamplerModuleAccess)ModuleAccess).ForceNextDownload();
                        return OverlapStartModeEnum.Clearready;
                    case 2:
                        return OverlapStartModeEnum.Clearready;
                }
            }

            throw new Exception(String.Format(CultureInfo.InvariantCulture, "Unknown overlapped start param: {0}", value));
        }
    }
}
