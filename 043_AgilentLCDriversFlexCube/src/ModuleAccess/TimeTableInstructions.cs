/*
 * Converts FlexCube timetable entries to and from firmware "AT:" instruction text. GetInstruction
 * turns a pump-for-volume, pump-for-time, left-valve or right-valve entry into one line, such as
 * "AT:VLV1:POS 1.50,-6", and passes any other entry type to the base class. GetTimeTableEntry
 * works in the other direction. It lets the base class parse first. Then, when the key equals one
 * of the pump or valve constants, it builds one new entry from each comma-separated parameter
 * string and appends it. TTPumpForHelper produces the extra pump argument when writing and
 * consumes the extra pump fields when reading.
 */
namespace Agilent.LCDrivers.FlexCube.ModuleAccess
{
	using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FlexCube.BusinessObjects;
    using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Valve positions are carried as a single signed integer code: 0 means no switch, -2 means
    /// bypass, the negated position count of the valve head means inject, and a positive number is
    /// an explicit position.
    /// </summary>
    public class TimeTableInstructions : TimeTableInstructionsBase<FlexCubeMethod>
	{
        /// <summary>
        /// The fields are the prefix, the module, the parameter, the two-decimal time and one
        /// value, as in "AT:VLV2:POS 0.50,3".
        /// </summary>
        private const string FORMAT_STRING_INSTRUCTION = "AT:{0}:{1} {2},{3}";
        /// <summary>
        /// This is the same layout with a fifth field, which holds the pump argument built by
        /// TTPumpForHelper.
        /// </summary>
        private const string FORMAT_STRING_INSTRUCTION_EXT = "AT:{0}:{1} {2},{3},{4}";
        /// <summary>
        /// This is only tested for presence in the key. The switch further down still compares the
        /// whole key against the full constants.
        /// </summary>
        private const string INSTRUCTION_PREFIX = "AT:";
        // PumpForTime instruction string
        private const string PUMP_FOR_TIME = "AT:PPMP:TIME";

        // PumpForVolume instruction string
        private const string PUMP_FOR_VOLUME = "AT:PPMP:VOL";

        // PumpForTime instruction string (extended)
        private const string PUMP_FOR_TIME_EXT = "AT:PPMP:TIMB";

        // PumpForVolume instruction string (extended)
        private const string PUMP_FOR_VOLUME_EXT = "AT:PPMP:VOLB";

        // Valve 1 (Left) instruction string 
        private const string VLV1 = "AT:VLV1:POS";

        // Valve 2 (Right) instruction string 
        private const string VLV2 = "AT:VLV2:POS";


        /// <summary>
        /// Builds one instruction line per entry. The time is always written in invariant culture
        /// with two decimals, so 1.234 becomes "1.23" and 2 becomes "2.00". Pump entries are always
        /// written in the extended VOLB/TIMB form, while parsing still accepts both the plain and
        /// the extended forms.
        /// </summary>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string instruction , argument;
            if (timeTableEntry is PumpForVolume)
            {
                PumpForVolume pumpForVolumeInstruction = (PumpForVolume)timeTableEntry;
                argument = TTPumpForHelper.GetPumpInstruction(pumpForVolumeInstruction); 
                // For example, a time of 1.5 and a volume of 250 give "AT:PPMP:VOLB 1.50,250,"
                // followed by the helper argument. The volume is formatted invariantly, so a
                // fractional volume keeps a dot separator.
                instruction = string.Format(CultureInfo.InvariantCulture,
                        FORMAT_STRING_INSTRUCTION_EXT, "PPMP", "VOLB", pumpForVolumeInstruction.Time.ToString("f2",CultureInfo.InvariantCulture), pumpForVolumeInstruction.Volume,argument);
                return instruction;
            }
            else if(timeTableEntry is PumpForTime)
            {
                PumpForTime pumpForTimeInstruction = (PumpForTime)timeTableEntry;

                argument = TTPumpForHelper.GetPumpInstruction(pumpForTimeInstruction);
                // PumpOnTime is written unformatted as the fourth field, and the helper argument
                // follows it.
                instruction = string.Format(CultureInfo.InvariantCulture,
                       FORMAT_STRING_INSTRUCTION_EXT, "PPMP", "TIMB", pumpForTimeInstruction.Time.ToString("f2", CultureInfo.InvariantCulture), pumpForTimeInstruction.PumpOnTime, argument);
                return instruction;
            }
            else if (timeTableEntry is ChangePositionValveLeft)
            {
                ChangePositionValveLeft valveLeft = (ChangePositionValveLeft)timeTableEntry;
                int switchMode;
                // Maps the switch mode to its signed code. Any mode other than inject, bypass or
                // position is written as 0, and parsing reads 0 back as NONE.
                switch (valveLeft.PositionSwitchMode)
                {
                    case SwitchPositionEnum.INJECT:
                        // The inject code depends on the configured left valve head. With a
                        // six-position head the code is -6, so changing the head configuration
                        // changes the text emitted for the same entry.
                        switchMode = -valveLeft.Root.Configuration.ValveHeadLeft.NumPositions;
                        break;
                    case SwitchPositionEnum.BYPASS:
                        switchMode = -2;
                        break;
                    case SwitchPositionEnum.POSITION:
                        // The stored position is written as it is. Parsing only reads it back as
                        // POSITION when it is greater than zero.
                        switchMode = valveLeft.Position;
                        break;
                    default:
                        switchMode = 0;
                        break;
                }
                // For example, a bypass entry at time 2 yields "AT:VLV1:POS 2.00,-2".
                instruction = string.Format(CultureInfo.InvariantCulture,
                      FORMAT_STRING_INSTRUCTION, "VLV1", "POS", valveLeft.Time.ToString("f2", CultureInfo.InvariantCulture), switchMode);
                return instruction;
            }
            else if (timeTableEntry is ChangePositionValveRight)
            {
                ChangePositionValveRight valveRight = (ChangePositionValveRight)timeTableEntry;
                int switchMode;
                // Follows the same mapping as the left valve, but reads the right valve head's
                // position count for inject and writes the module as VLV2.
                switch (valveRight.PositionSwitchMode)
                {
                    case SwitchPositionEnum.INJECT:
                        switchMode = -valveRight.Root.Configuration.ValveHeadRight.NumPositions;
                        break;
                    case SwitchPositionEnum.BYPASS:
                        switchMode = -2;

                        break;
                    case SwitchPositionEnum.POSITION:
                        switchMode = valveRight.Position;
                        break;
                    default:
                        switchMode = 0;
                        break;
                }

                 instruction = string.Format(CultureInfo.InvariantCulture,
                       FORMAT_STRING_INSTRUCTION, "VLV2", "POS", valveRight.Time.ToString("f2", CultureInfo.InvariantCulture), switchMode);
                return instruction;
            }
            else
            {
                // Entry types without a branch here are formatted by the base implementation.
                return base.GetInstruction(timeTableEntry);
            }
        }

        /// <summary>
        /// Creates timetable entries from the parameters of the given instruction
        /// </summary>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // Base parsing runs first, so its entries stay at the front of the list and the
            // entries built here are appended after them. A key that matches no case below returns
            // the base result unchanged.
            List<TimeTableEntryBaseType> ttEntries = base.GetTimeTableEntry(Key, Params, defaultTimetable);
            string[] instructionParam;
            // A negative result means the key has no prefix, and the base entries are returned
            // unchanged.
            int IndexOfInstructionPrefix = Key.IndexOf(INSTRUCTION_PREFIX);

            if (IndexOfInstructionPrefix >= 0)
            {
                Key.Substring(IndexOfInstructionPrefix + INSTRUCTION_PREFIX.Length);
                {
                    // Cases match only when Key equals a constant exactly, including the "AT:"
                    // prefix and letter case. For example, "AT:VLV1:POS" matches but "VLV1:POS"
                    // does not.
                    switch (Key)
                    {
                        case VLV1:
                            {
                                // Each parameter string describes at most one entry.
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    // Strings that do not hold exactly a time and a code are
                                    // skipped without notice. A field that is not a number makes
                                    // Convert throw, which ends the whole call.
                                    if (instructionParam.Length == 2)
                                    {
                                        // The entry is created through the default timetable
                                        // rather than with new. The cast assumes CreateInstruction
                                        // returns an instance of the requested type.
                                        ChangePositionValveLeft valveLeft = (ChangePositionValveLeft)defaultTimetable.CreateInstruction(typeof(ChangePositionValveLeft));
                                        valveLeft.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        int switchMode = Convert.ToInt32(instructionParam[1], CultureInfo.InvariantCulture);
                                        // The codes are tested in order: 0, then -2, then the
                                        // negated left head count, then any positive value.
                                        // Because -2 comes first, the inject code of a
                                        // two-position head reads back as BYPASS. With a
                                        // six-position head, "1.00,-6" gives INJECT, "1.00,4"
                                        // gives POSITION 4, and "1.00,-3" gives no entry. The
                                        // configuration cast throws InvalidCastException if the
                                        // root's configuration is not a FlexCubeConfig.
                                        if (switchMode == 0)
                                        {
                                            valveLeft.PositionSwitchMode = SwitchPositionEnum.NONE;
                                        }
                                        else if (switchMode == -2)
                                        {
                                            valveLeft.PositionSwitchMode = SwitchPositionEnum.BYPASS;
                                        }
                                        else if (switchMode == (-((FlexCubeConfig)defaultTimetable.Root.Configuration).ValveHeadLeft.NumPositions))
                                        {
                                            valveLeft.PositionSwitchMode = SwitchPositionEnum.INJECT;
                                        }
                                        else if (switchMode > 0)
                                        {
                                            valveLeft.PositionSwitchMode = SwitchPositionEnum.POSITION;
                                            valveLeft.Position = switchMode;
                                        }
                                        else
                                        {
                                            // A negative code that matches neither bypass nor
                                            // inject is dropped instead of being added.
                                            continue;
                                        }
                                        ttEntries.Add(valveLeft);
                                    }
                                }
                            }
                            break;
                        case VLV2:
                            {
                                // Decodes the same way as VLV1, but inject is compared against the
                                // right valve head's position count.
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    if (instructionParam.Length == 2)
                                    {
                                        ChangePositionValveRight valveRight = (ChangePositionValveRight)defaultTimetable.CreateInstruction(typeof(ChangePositionValveRight));

                                        valveRight.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        int switchMode = Convert.ToInt32(instructionParam[1], CultureInfo.InvariantCulture);
                                        if (switchMode == 0)
                                        {
                                            valveRight.PositionSwitchMode = SwitchPositionEnum.NONE;
                                        }
                                        else if (switchMode == -2)
                                        {
                                            valveRight.PositionSwitchMode = SwitchPositionEnum.BYPASS;
                                        }
                                        else if (switchMode == (-((FlexCubeConfig)defaultTimetable.Root.Configuration).ValveHeadRight.NumPositions))
                                        {
                                            valveRight.PositionSwitchMode = SwitchPositionEnum.INJECT;
                                        }
                                        else if (switchMode > 0)
                                        {
                                            valveRight.PositionSwitchMode = SwitchPositionEnum.POSITION;
                                            valveRight.Position = switchMode;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                        ttEntries.Add(valveRight);
                                    }
                                }
                            }
                            break;
                        case PUMP_FOR_TIME:
                            {
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    // The plain TIME form carries only the time and a whole-number
                                    // on-time. A fractional on-time makes ToInt32 throw.
                                    if (instructionParam.Length == 2)
                                    {
                                        PumpForTime pumpForTimeInstruction = (PumpForTime)defaultTimetable.CreateInstruction(typeof(PumpForTime));
                                        pumpForTimeInstruction.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        pumpForTimeInstruction.PumpOnTime = Convert.ToInt32(instructionParam[1], CultureInfo.InvariantCulture);
                                        // The array is padded to five fields so the helper sees
                                        // the same shape as the extended TIMB form. The padding
                                        // values are fixed here and are not read from the
                                        // instruction text.
                                        instructionParam = new string[5] { instructionParam[0], instructionParam[1], "-1.0", "-1", "-1"};

                                        // The helper receives the whole array, including the time
                                        // and on-time that are already assigned above.
                                        TTPumpForHelper.SetITTPumpForData(instructionParam, pumpForTimeInstruction);

                                        ttEntries.Add(pumpForTimeInstruction);
                                    }
                                }
                            }
                            break;
                        case PUMP_FOR_TIME_EXT:
                            {
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    // The extended form must have exactly five fields. Time and
                                    // on-time are read here, and the full array goes to the helper
                                    // unchanged.
                                    if (instructionParam.Length == 5)
                                    {
                                        PumpForTime pumpForTimeInstruction = (PumpForTime)defaultTimetable.CreateInstruction(typeof(PumpForTime));
                                        pumpForTimeInstruction.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        pumpForTimeInstruction.PumpOnTime = Convert.ToInt32(instructionParam[1], CultureInfo.InvariantCulture);

                                        TTPumpForHelper.SetITTPumpForData(instructionParam, pumpForTimeInstruction);

                                        ttEntries.Add(pumpForTimeInstruction);
                                    }
                                }
                            }
                            break;
                        case PUMP_FOR_VOLUME:
                            {
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    if (instructionParam.Length == 2)
                                    {
                                        PumpForVolume pumpForVolumeInstruction = (PumpForVolume)defaultTimetable.CreateInstruction(typeof(PumpForVolume));
                                        pumpForVolumeInstruction.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        // The volume is parsed as a double, unlike the integer
                                        // on-time of the pump-for-time forms.
                                        pumpForVolumeInstruction.Volume = Convert.ToDouble(instructionParam[1], CultureInfo.InvariantCulture);

                                        // The padding is the same as for the plain TIME form,
                                        // except that the third field is "0.0" instead of "-1.0".
                                        instructionParam = new string[5] { instructionParam[0], instructionParam[1], "0.0", "-1","-1"};
                                        TTPumpForHelper.SetITTPumpForData(instructionParam, pumpForVolumeInstruction);

                                        ttEntries.Add(pumpForVolumeInstruction);
                                    }
                                }
                            }
                            break;
                        case PUMP_FOR_VOLUME_EXT:
                            {
                                foreach (string param in Params)
                                {
                                    instructionParam = param.Split(',');
                                    // As with TIMB, exactly five fields are required, and any
                                    // other count is skipped.
                                    if (instructionParam.Length == 5)
                                    {
                                        PumpForVolume pumpForVolumeInstruction = (PumpForVolume)defaultTimetable.CreateInstruction(typeof(PumpForVolume));
                                        pumpForVolumeInstruction.Time = Convert.ToDouble(instructionParam[0], CultureInfo.InvariantCulture);
                                        pumpForVolumeInstruction.Volume = Convert.ToDouble(instructionParam[1], CultureInfo.InvariantCulture);

                                        TTPumpForHelper.SetITTPumpForData(instructionParam, pumpForVolumeInstruction);

                                        ttEntries.Add(pumpForVolumeInstruction);
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            // The list may contain only the entries produced by the base class, for example when
            // no parameter string had a usable shape.
            return ttEntries;
        }

        /// <summary>
        /// Returns solvent channel enum
        /// </summary>
        static private bool GetSolventChannelPosition(int fwPosition, out TTSolventChannelEnum solventEnum)
        {
            // The out value must be assigned on every path. For -1 and for any value other than 0
            // or 1, the method returns false and leaves SOLVENT_A here, so callers must check the
            // return value rather than the out value.
            solventEnum = TTSolventChannelEnum.SOLVENT_A;
            // Firmware position 0 maps to SOLVENT_A and position 1 maps to SOLVENT_B.
            switch (fwPosition)
            {
                case -1:
                    return false;

                case 0:
                    solventEnum = TTSolventChannelEnum.SOLVENT_A;
                    return true;

                case 1:
                    solventEnum = TTSolventChannelEnum.SOLVENT_B;
                    return true;

                default:
                    return false;
            }
        }
    }
}
