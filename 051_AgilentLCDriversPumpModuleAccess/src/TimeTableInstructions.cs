/*
 * Converts pump timetable entries to and from "AT:" instruction strings in the method file.
 * GetInstruction writes flow, high-pressure-limit, solvent-composition and QuickMix-composition
 * entries as comma-separated text with invariant-culture numbers, and hands any other entry type
 * to the base class. GetTimeTableEntry first takes whatever the base class parses, then, for keys
 * containing the "AT:" prefix, splits each parameter string on commas and appends new entries
 * created through the default timetable. QuickMix compositions are converted from virtual solvent
 * percentages to real device percentages when written, and from device percentages back to virtual
 * ones when read, using the QuickMix settings of the method the entry belongs to.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using System.Globalization;
using BO = Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    /// <summary>
    /// Derived class to implement the handling of the G1312 Extended Timetable Syntax.
    /// </summary>
    /// <remarks>
    /// GetInstruction(): Encode an instruction entry into a string to be sent to the Pump.
    /// GetTimeTable(): Decode an instruction entry into a string and put it into the Timetable.
    /// </remarks>
#pragma warning disable 1591    //disables "Missing XML comment for publicly visible type or member"
    public class TimeTableInstructions : CommonTimetableInstructions<BO.PumpMethod>
#pragma warning restore 1591    //enables "Missing XML comment for publicly visible type or member"
    {
        //Prefix of instruction within a method file: 
        private const string InstructionPrefix = "AT:";
        //Valid fixed instructions : Fill the table below
        private const string FixedCompositionInstr = "COMP";
        private const string FixedPrepPumpCompositionInstr = "CCMP";

        /// <summary>
        ///  Generate the method file entry based on the input parameter.
        ///  Derived class will override GetInstruction() if required.
        /// </summary>
        /// <param name="timeTableEntry">TimeTable entry object</param>
        /// <returns>string to store in method file</returns>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            // Each branch below overwrites this; the final branch stores whatever the base class
            // returns for entry types this class does not handle.
            string InstructionString = "";

            // The type tests run in order: flow, pressure, plain composition, QuickMix
            // composition, then the base class. Plain composition writes CCMP for a prep pump and
            // COMP otherwise, with the same layout for both: time, %B, %C, %D, each formatted with
            // that field's own format string.
            if (timeTableEntry is BO.ChangeFlowType)
            {
                BO.ChangeFlowType change = (BO.ChangeFlowType)timeTableEntry;

                //Flow
                string strFlow;
                // The pump's flow capability selects the unit whose parameters are looked up. A
                // device that supports both µl/min and ml/min uses the µl/min parameters, and any
                // other device uses the ml/min parameters.
                BO.PumpCapabilityFlowUnit flowUnit = ((BO.PumpConfig)change.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit;
                UnitParameter unitParams;
                if (flowUnit == BO.PumpCapabilityFlowUnit.MicroLitersPerMinuteAndMilliLitersPerMinute)
                {
                    // The lookup can return null, so the format-string test below checks for null
                    // before using the result.
                    unitParams = ((BO.PumpConfig)change.Root.Configuration).DeviceCapability.Root.DeviceUnits.GetUnitParams(change, "Flow", change.Root.Configuration.ModuleType, UnitEnum.Flow_mul_min);
                }
                else
                {
                    unitParams = ((BO.PumpConfig)change.Root.Configuration).DeviceCapability.Root.DeviceUnits.GetUnitParams(change, "Flow", change.Root.Configuration.ModuleType, UnitEnum.Flow_ml_min);
                }
                // Without a firmware format string the flow is written in invariant culture, so a
                // period decimal separator keeps it from splitting into extra fields when read
                // back.
                if (unitParams != null && unitParams.FirmwareFormatStringSpecified)
                {
                    // The firmware format string controls how many digits the pump receives, while
                    // the invariant culture keeps the decimal separator a period.
                    strFlow = change.Flow_DisplayValue.ToString(unitParams.FirmwareFormatString, CultureInfo.InvariantCulture);
                }
                else
                {
                    strFlow = change.Flow_DisplayValue.ToString(CultureInfo.InvariantCulture);
                }
                // Time always gets two decimals. For example, Time 1.5 with a flow of 0.4 and no
                // firmware format gives "AT:FLOW 1.50,0.4", which GetTimeTableEntry splits back
                // into exactly two fields.
                InstructionString = "AT:FLOW " + change.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + strFlow;
            }
            else
                if (timeTableEntry is BO.ChangePressureType)
                {
                    BO.ChangePressureType change = (BO.ChangePressureType)timeTableEntry;

                    // Both the time and the pressure limit use two decimals. For example, Time 2
                    // with a limit of 400 gives "AT:HIPR 2.00,400.00".
                    InstructionString = "AT:HIPR " + change.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + String.Format(CultureInfo.InvariantCulture, "{0:f2}", change.HighPressureLimit);
                }
                else
                    if (timeTableEntry is BO.ChangeSolventCompositionType)
                    {
                        //Fixed Composition has 3 entries only
                        BO.ChangeSolventCompositionType change = (BO.ChangeSolventCompositionType)timeTableEntry;
                        //Check domain type
                        if (((BO.PumpConfig)change.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == BO.DeviceTypeEnum.PrepPump)
                        {
                            //PrepPump use CCMP
                            InstructionString = "AT:CCMP " +
                                change.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                                change.PercentB.ToString(change.PercentB_FormatString, CultureInfo.InvariantCulture) + "," +
                                change.PercentC.ToString(change.PercentC_FormatString, CultureInfo.InvariantCulture) + "," +
                                change.PercentD.ToString(change.PercentD_FormatString, CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            //use standard COMP command
                            InstructionString = "AT:COMP " +
                                change.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                                change.PercentB.ToString(change.PercentB_FormatString, CultureInfo.InvariantCulture) + "," +
                                change.PercentC.ToString(change.PercentC_FormatString, CultureInfo.InvariantCulture) + "," +
                                change.PercentD.ToString(change.PercentD_FormatString, CultureInfo.InvariantCulture);
                        }
                    }
                    else
                        if (timeTableEntry is BO.ChangeQuickMixSolventCompositionType)
                        {
                            // A QuickMix entry holds virtual solvent percentages that must be
                            // turned into real channel percentages before they go to the pump.
                            BO.ChangeQuickMixSolventCompositionType change = (BO.ChangeQuickMixSolventCompositionType)timeTableEntry;

                            // The array is sized by the method's QuickMix channel count. The
                            // length guards fill only the slots that exist, so with three channels
                            // Solvent4 is dropped. With more than four channels, the extra slots
                            // stay 0.
                            double[] percentSolventComp = new double[((BO.PumpMethod)change.Root).QuickMix.SolventComposition.QuickMixSolventChannels.Count];
                            if (percentSolventComp.Length > 3) percentSolventComp[3] = change.PercentSolvent4;
                            if (percentSolventComp.Length > 2) percentSolventComp[2] = change.PercentSolvent3;
                            if (percentSolventComp.Length > 1) percentSolventComp[1] = change.PercentSolvent2;
                            if (percentSolventComp.Length > 0) percentSolventComp[0] = change.PercentSolvent1;

                            // The real composition is indexed by channel with A at index 0. Only
                            // indexes 1 to 3 are written, as %B, %C and %D, so the returned array
                            // needs at least four elements or the indexing below throws. Each
                            // value is paired with the format string of the virtual solvent one
                            // position lower.
                            double[] solventOnDevice = ((BO.PumpMethod)change.Root).QuickMix.CalculateRealSolventComposition(percentSolventComp);

                            //use standard COMP command, because quickmix instead BCMP here always A=0, because it's replaced and hardcoded in
                            InstructionString = "AT:COMP " +
                                change.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                                solventOnDevice[1].ToString(change.PercentSolvent1_FormatString, CultureInfo.InvariantCulture) + "," +
                                solventOnDevice[2].ToString(change.PercentSolvent2_FormatString, CultureInfo.InvariantCulture) + "," +
                                solventOnDevice[3].ToString(change.PercentSolvent3_FormatString, CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            //AT instructions are not known to the common timetable, therefore we
                            //try to convert it to normal composition by calling the base implementation.
                            InstructionString = base.GetInstruction(timeTableEntry);
                        }

            // The result is the encoded line for handled types, otherwise the base class result.
            return InstructionString;
        }

        /// <summary>
        ///  Returns Extension time table entries as an array of Timetable objects which is
        ///  then used by the base class to append to the main timetable.
        /// </summary>
        /// <param name="Key">Time table instruction name (used in Method file).</param>
        /// <param name="Params">Corresponding parameters for the time table instruction.</param>
        /// <param name="defaultTimetable">Default timetable object containing reflection functions</param>
        /// <returns>Array of time table entry objects</returns>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, 
            MethodBaseTypeTimetable defaultTimetable)
        {
            // Base-class parsing runs first, so its entries come first in the list and the "AT:"
            // entries are appended after them.
            List<TimeTableEntryBaseType> list = 
                base.GetTimeTableEntry(Key, Params, defaultTimetable);
            // The prefix may appear anywhere in the key. Keys without it return the base list
            // unchanged, and an "AT:" key that matches none of the branches below adds nothing.
            int pos = Key.IndexOf(InstructionPrefix);
            if (pos >= 0)
            {
                //FLOW
                if (Key == "AT:FLOW")
                {
                    // Each string in Params is one occurrence of the instruction in "time,value"
                    // form. A string that splits into any other number of fields is skipped
                    // without error.
                    foreach (string param in Params)
                    {
                        string[] Entries = param.Split(',');
                        if (Entries.Length == 2)
                        {
                            // The default timetable creates the instruction object, and the cast
                            // assumes it returns an object of the requested type.
                            BO.ChangeFlowType change = (BO.ChangeFlowType)
                                defaultTimetable.CreateInstruction(typeof(BO.ChangeFlowType));
                            change.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);
                            change.Flow_DisplayValue = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                            list.Add(change);
                        }
                    }
                }
                else
                    // HIGH PRESSURE LIMIT
                    if (Key == "AT:HIPR")
                    {
                        // Each pressure string must also have exactly two fields, "time,limit".
                        // For example, "2.00,400.00" gives Time 2 and HighPressureLimit 400.
                        foreach (string param in Params)
                        {
                            string[] Entries = param.Split(',');
                            if (Entries.Length == 2)
                            {
                                BO.ChangePressureType change = (BO.ChangePressureType)
                                    defaultTimetable.CreateInstruction(typeof(BO.ChangePressureType));
                                change.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);
                                change.HighPressureLimit = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                                list.Add(change);
                            }
                        }
                    }
                    else
                        // CONSTANT COMPOSITION StartGradient [ %B [ %C [ %D]]]
                        if (Key == "AT:CCMP")
                        {
                            // CCMP needs all four fields, and strings that have fewer are skipped.
                            // It is read back as an ordinary composition entry, whatever the
                            // device type.
                            foreach (string param in Params)
                            {
                                string[] Entries = param.Split(',');
                                if (Entries.Length == 4)
                                {
                                    // For example, "2.00,30,10,0" gives Time 2, %B 30, %C 10 and
                                    // %D 0.
                                    BO.ChangeSolventCompositionType change = (BO.ChangeSolventCompositionType)
                                        defaultTimetable.CreateInstruction(typeof(BO.ChangeSolventCompositionType));
                                    change.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);
                                    change.PercentB = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                                    change.PercentC = Convert.ToDouble(Entries[2], CultureInfo.InvariantCulture);
                                    change.PercentD = Convert.ToDouble(Entries[3], CultureInfo.InvariantCulture);

                                    list.Add(change);
                                }
                            }
                        }
                        else
                            // VARY COMPOSITION StartGradient [ %B [ %C [ %D]]]
                            if (Key == "AT:COMP")
                            {
                                // COMP strings also need four fields. Whether they become QuickMix
                                // or plain composition entries depends on the method's QuickMix
                                // state when they are read.
                                foreach (string param in Params)
                                {
                                    string[] Entries = param.Split(',');
                                    if (Entries.Length == 4)
                                    {
                                        // The plain entry is created before the QuickMix test
                                        // because its Root gives access to the method's QuickMix
                                        // settings. In the QuickMix case it is not added to the
                                        // list.
                                        BO.ChangeSolventCompositionType change = (BO.ChangeSolventCompositionType)
                                            defaultTimetable.CreateInstruction(typeof(BO.ChangeSolventCompositionType));

                                        // QuickMix is used only when it is both specified and
                                        // enabled. Otherwise, the COMP values are stored unchanged
                                        // as %B, %C and %D.
                                        if (((BO.PumpMethod)change.Root).QuickMixSpecified && ((BO.PumpMethod)change.Root).QuickMix.Enabled)
                                        {
                                            BO.ChangeQuickMixSolventCompositionType change2 = (BO.ChangeQuickMixSolventCompositionType)
                                                defaultTimetable.CreateInstruction(typeof(BO.ChangeQuickMixSolventCompositionType));

                                            change2.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);

                                            // The device composition is rebuilt with solvent A as
                                            // the remainder. For example, "1.00,30,10,0" gives B
                                            // 30, C 10, D 0 and A = 100 - 30 - 10 - 0 = 60.
                                            double[] percentSolventComp = new double[4];
                                            percentSolventComp[1] = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                                            percentSolventComp[2] = Convert.ToDouble(Entries[2], CultureInfo.InvariantCulture);
                                            percentSolventComp[3] = Convert.ToDouble(Entries[3], CultureInfo.InvariantCulture);

                                            percentSolventComp[0] = 100 - percentSolventComp[1]-percentSolventComp[2]-percentSolventComp[3];

                                            // The real composition is converted back to virtual
                                            // percentages. Only solvents 2 to 4 are assigned from
                                            // the result, each guarded by the result's length.
                                            double[] solventVirtual = ((BO.PumpMethod)change.Root).QuickMix.CalculateVirtualSolventComposition(percentSolventComp);
                                            if (solventVirtual.Length > 3) change2.PercentSolvent4 = solventVirtual[3];
                                            if (solventVirtual.Length > 2) change2.PercentSolvent3 = solventVirtual[2];
                                            if (solventVirtual.Length > 1) change2.PercentSolvent2 = solventVirtual[1];

                                            list.Add(change2);
                                        }
                                        else
                                        {
                                            // Without QuickMix, the four fields map directly to
                                            // Time, %B, %C and %D.
                                            change.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);
                                            change.PercentB = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                                            change.PercentC = Convert.ToDouble(Entries[2], CultureInfo.InvariantCulture);
                                            change.PercentD = Convert.ToDouble(Entries[3], CultureInfo.InvariantCulture);

                                            list.Add(change);
                                        }
                                    }
                                }
                            }
                            else
                                // B-ONLY COMPOSITION StartGradient [ %B ]
                                if (Key == "AT:BCMP")
                                {
                                    // BCMP carries only a time and %B, so each string must have
                                    // exactly two fields.
                                    foreach (string param in Params)
                                    {
                                        string[] Entries = param.Split(',');
                                        if (Entries.Length == 2)
                                        {
                                            // %C and %D are forced to 0. For example, "1.00,25"
                                            // gives Time 1, %B 25, %C 0 and %D 0.
                                            BO.ChangeSolventCompositionType change = (BO.ChangeSolventCompositionType)
                                                defaultTimetable.CreateInstruction(typeof(BO.ChangeSolventCompositionType));

                                            change.Time = Convert.ToDouble(Entries[0], CultureInfo.InvariantCulture);
                                            change.PercentB = Convert.ToDouble(Entries[1], CultureInfo.InvariantCulture);
                                            change.PercentC = 0;
                                            change.PercentD = 0;

                                            list.Add(change);
                                        }
                                    }
                                }
            }
            // The list holds the base-class entries followed by any "AT:" entries parsed here. It
            // may be returned unchanged when no parameter string matched.
            return list;
        }
    }
}
