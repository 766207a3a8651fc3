namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Analog out test signal instruction
    /// </summary>
    class AnalogOutTestSignalInstruction : ComplexInstructionsBase<UIDDeviceSettings>
    {
        /// <summary>
        /// This setting is only written to the device; ProcessF2M reads nothing back.
        /// </summary>
        private const string InstructionFormatString = "TEST:DAC {0}";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="DeviceSettingsObj">Device settings object to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDDeviceSettings DeviceSettingsObj, NameValueCollection FWCmds)
        {
            // not implemented
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="DeviceSettingsObj">Device settings source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDDeviceSettings DeviceSettingsObj, List<string> FWCmds)
        {
            // Sends 1 when the test signal is enabled and 0 otherwise.
            FWCmds.Add(string.Format(InstructionFormatString,
                DeviceSettingsObj.AnalogOutTestSignalEnabled ? "1" : "0"));
        }
    }
}
