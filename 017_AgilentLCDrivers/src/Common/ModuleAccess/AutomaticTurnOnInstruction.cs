using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This instructions handler will deal with instructions concerning the 
    /// automatic turn on time.
    /// </summary>
    public class AutomaticTurnOnInstruction : Agilent.LCDrivers.FWInstructionBuilder.ComplexInstructionsBase<DeviceSettingsBaseType>
    {
        /// <summary>
        /// The instruction used by FW to get or set the time of automatic turn on.
        /// </summary>
        private const string InstructionName = "ATON";

        /// <summary>
        /// The instruction used to find out if an automatic turn on is set or not.
        /// </summary>
        private const string QueryInstructionName = "ACT:ATON";

        /// <summary>
        /// The reference date for automatic turn on functionality.
        /// </summary>
        private DateTime referenceDate = new DateTime(1970, 1, 1);

        /// <summary>
        /// Instructions to machine values.
        /// </summary>
        /// <param name="MethodObj">
        /// Corresponding device settings object to be filled.
        /// </param>
        /// <param name="FWCmds">
        /// Instructions.
        /// </param>
        protected override void ProcessF2M(DeviceSettingsBaseType MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // The cast throws if the settings are not LCDeviceSettingsType.
            LCDeviceSettingsType LCMethodObj = (LCDeviceSettingsType)MethodObj;

            //Converting the seconds since the reference date into a date and time
            string timeIntervalInSeconds = FWCmds[InstructionName];
            string queryInstructionName = FWCmds[QueryInstructionName];
            // Both the time and the ACT:ATON flag must be present and non-empty; otherwise the
            // settings are left untouched.
            if (timeIntervalInSeconds != null && timeIntervalInSeconds != string.Empty
                && queryInstructionName != null && queryInstructionName != string.Empty)
            {
                // The value is seconds since 1970-01-01. For example, 86400 gives 1970-01-02
                // 00:00.
                double time = Convert.ToDouble(timeIntervalInSeconds,
                    System.Globalization.CultureInfo.InvariantCulture);

                double isAutomaticTurnOnSet = Convert.ToDouble(queryInstructionName,
                    System.Globalization.CultureInfo.InvariantCulture);
                // Any positive flag value counts as turn-on being set.
                if (isAutomaticTurnOnSet > 0)
                {
                    LCMethodObj.AutomaticTurnOn.TurnOn = true;
                    LCMethodObj.AutomaticTurnOn.DateTime = referenceDate.AddSeconds(time);
                }
                else
                {
                    LCMethodObj.AutomaticTurnOn.TurnOn = false;
                    // When turn-on is off, the shown time defaults to the current local hour,
                    // truncated. For example, 14:37 becomes 14:00 today.
                    DateTime makeFullTurnHour = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                                    DateTime.Now.Day, DateTime.Now.Hour, 0, 0);
                    LCMethodObj.AutomaticTurnOn.DateTime = makeFullTurnHour;
                }
            }
        }

        /// <summary>
        /// Machine values to instructions.
        /// </summary>
        /// <param name="MethodObj">
        /// The method.
        /// </param>
        /// <param name="FWCmds">
        /// Instructions to be filled.
        /// </param>
        protected override void ProcessM2F(DeviceSettingsBaseType MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            LCDeviceSettingsType LCMethodObj = (LCDeviceSettingsType)MethodObj;
            if (LCMethodObj.AutomaticTurnOn.TurnOn)
            {
                //Converting the date and time into seconds since the reference date
                TimeSpan timeSpan = (LCMethodObj.AutomaticTurnOn.DateTime) - referenceDate;
                // TotalSeconds is rounded to the nearest whole second. For example, 2000-01-01
                // 00:00 gives 946684800.
                Int64 secondsSinceStartOf2000 = Convert.ToInt64(timeSpan.TotalSeconds);
                string cmd = InstructionName + " " + secondsSinceStartOf2000.ToString(
                                                                CultureInfo.InvariantCulture);
                if (cmd != string.Empty)
                {
                    FWCmds.Add(cmd);
                    // This is only sent together with an enabled turn-on time.
                    FWCmds.Add("FILE:AMET \" \",\"ON\"");
                }
            }
            else
            {
                // A time of 0 tells firmware that no automatic turn-on is set.
                string instruction = InstructionName + " " + "0";
                if (instruction != string.Empty)
                {
                    FWCmds.Add(instruction);
                }
            }
        }
    }
}
