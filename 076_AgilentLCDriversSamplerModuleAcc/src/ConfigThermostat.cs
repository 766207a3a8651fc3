/*
 * Three read-only translators copy the thermostat's revision, serial number and type from firmware
 * replies into the sampler configuration. Each one looks up its reply by command key and ignores a
 * missing or empty value. It writes only when the configuration marks its thermostat section as
 * specified, and it strips surrounding double quotes first. None of them emits a command in the
 * configuration-to-firmware direction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Handles thermostat revision
    /// </summary>
    internal class Config_ThermostatRevision : ComplexInstructionsBase<SamplerConfig>
    {
        private const string READ_REVISION_CMD = "THRM:REV";

        protected override void ProcessF2M(SamplerConfig MethodObj, NameValueCollection FWCmds)
        {
            string val = FWCmds[READ_REVISION_CMD];

            // Both checks must pass. This keeps an empty reply from overwriting a stored value,
            // and the thermostat section is written only when it is flagged as specified.
            if ((val != null && val.Length > 0) && MethodObj.ThermostatConfigSpecified)
            {
                // Trim removes quote characters only at the ends, so a quoted reply such as "A01"
                // is stored as A01.
                MethodObj.ThermostatConfig.Revision = val.Trim('\"');
            }
        }

        /// <summary>
        /// Left empty because the revision is only read from the device, never written.
        /// </summary>
        protected override void ProcessM2F(SamplerConfig MethodObj, List<string> FWCmds)
        {
        }
    }

    /// <summary>
    /// Handles thermostat serial number
    /// </summary>
    internal class Config_ThermostatSerialNumber : ComplexInstructionsBase<SamplerConfig>
    {
        private const string READ_SERIAL_NUMBER_CMD = "THRM:SER";

        protected override void ProcessF2M(SamplerConfig MethodObj, NameValueCollection FWCmds)
        {
            string val = FWCmds[READ_SERIAL_NUMBER_CMD];

            if ((val != null && val.Length > 0) && MethodObj.ThermostatConfigSpecified)
            {
                MethodObj.ThermostatConfig.SerialNumber = val.Trim('\"');
            }
        }

        protected override void ProcessM2F(SamplerConfig MethodObj, List<string> FWCmds)
        {
        }
    }

    /// <summary>
    /// Handles thermostat type
    /// </summary>
    internal class Config_ThermostatType : ComplexInstructionsBase<SamplerConfig>
    {
        private const string READ_TYPE_CMD = "THRM:TYPE";

        protected override void ProcessF2M(SamplerConfig MethodObj, NameValueCollection FWCmds)
        {
            string val = FWCmds[READ_TYPE_CMD];

            if ((val != null && val.Length > 0) && MethodObj.ThermostatConfigSpecified)
            {
                MethodObj.ThermostatConfig.Type = val.Trim('\"');
            }
        }

        protected override void ProcessM2F(SamplerConfig MethodObj, List<string> FWCmds)
        {
        }
    }
}
