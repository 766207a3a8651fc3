/*
 * Translates the fraction trigger mode through the TMOD instruction, which carries "mode,value".
 * The mode codes are the three DDatMode constants. Timed values are milliseconds on the device
 * side and minutes in FractionCollectorMethod.FractionTriggerMode, converted by a factor of 60000
 * in each direction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Method_FractionTriggerMode : ComplexInstructionsBase<FractionCollectorMethod>
    {
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, NameValueCollection FWCmds)
        {
            string value = FWCmds[InstructionName];

            if (value != null)
            {
                // IMPORTANT: this instructions send two decimal numbers separated by ','

                string[] val = value.Split(new char[] { ',' });
                // Any reply without exactly two comma-separated parts is ignored. Non-integer
                // parts make Convert.ToInt32 throw, though surrounding spaces are accepted.
                if (val.Length == 2)
                {
                    int firstVal = System.Convert.ToInt32(val[0], System.Globalization.CultureInfo.InvariantCulture);
                    int secondVal = System.Convert.ToInt32(val[1], System.Globalization.CultureInfo.InvariantCulture);
                    switch (firstVal)
                    {
                        case DDatModeTimeSlicing:
                            MethodObj.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.TIME;
                            // Dividing by 60000.0 keeps the fraction, so 30000 ms becomes 0.5
                            // minutes. An integer division would give 0.
                            MethodObj.FractionTriggerMode.Timeslices = secondVal / 60000.0; // convert to minutes
                            break;
                        case DDatModePeakCount:
                            MethodObj.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.PEAK;
                            // The second value is stored unchanged as a count of fractions.
                            MethodObj.FractionTriggerMode.NumberOfFractions = secondVal;
                            break;
                        case DDatModePeakCountWithTimeout:
                            MethodObj.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.PEAKTIME;
                            MethodObj.FractionTriggerMode.MaximumPeakDuration = secondVal / 60000.0; // convert to minutes
                            break;
                        default:
                            // Any unknown code, including 0, means OFF. Timeslices,
                            // NumberOfFractions and MaximumPeakDuration keep their previous
                            // values.
                            MethodObj.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.OFF;
                            break;
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            string cmd = string.Empty;
            int first = 0;
            int second = 0;
            switch (MethodObj.FractionTriggerMode.Mode)
            {
                case FractionCollectorTriggerModeEnum.OFF:
                    first = 0;
                    second = 0;
                    break;
                case FractionCollectorTriggerModeEnum.PEAKTIME:
                    first = DDatModePeakCountWithTimeout;
                    // The cast truncates toward zero, so 0.5 minutes gives 30000 while 0.00001
                    // minutes gives 0.
                    second = (int)(MethodObj.FractionTriggerMode.MaximumPeakDuration * 60000); // convert to miliseconds
                    break;
                case FractionCollectorTriggerModeEnum.PEAK:
                    first = DDatModePeakCount;
                    second = MethodObj.FractionTriggerMode.NumberOfFractions;
                    break;
                case FractionCollectorTriggerModeEnum.TIME:
                    first = DDatModeTimeSlicing;
                    second = (int)(MethodObj.FractionTriggerMode.Timeslices * 60000); // convert to miliseconds
                    break;
            }

            // OFF, and any mode not listed above, sends "TMOD 0,0" because both numbers start at
            // 0.
            cmd = InstructionName + string.Format(" {0},{1}", first, second);
            FWCmds.Add(cmd);
        }

        private const string InstructionName = "TMOD";

        /// <summary>
        /// These codes must agree with the switch in ProcessF2M, because a code that reads back
        /// unmatched turns the mode into OFF.
        /// </summary>
        private const int DDatModeTimeSlicing = 1;
        private const int DDatModePeakCount = 2;
        private const int DDatModePeakCountWithTimeout = 4;
    } // class Method_FractionTriggerMode
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
