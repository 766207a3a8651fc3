/*
 * Converts the method's replenish program between its list of typed instructions and firmware COSY
 * commands for program number 100 with the prefix REPL. Writing emits a new-program command and
 * then, per instruction, an event marker followed by a COSY:ISEQ line, closing with one more
 * marker. Reading collects every COSY:ISEQ value and keeps those for program 100. It picks the
 * instruction kind by keyword, extracts the parameters with a regular expression and appends a new
 * instruction. The format strings and the parser must stay in step so that written instructions
 * read back unchanged.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    class ReplenishProgram : ComplexInstructionsBase<CEMethod>
    {
        /// <summary>
        /// Keywords searched for in an upper-cased COSY:ISEQ value to tell the instruction kind;
        /// they match the words written by the GetInstructionInternal overloads.
        /// </summary>
        internal struct CECommand
        {
            public const string Empty = "EMTY";
            public const string Fill = "FILL";
            public const string Refill = "RFIL";
            public const string Flush = "CLEANTUBES";
            public const string Wait = "WAIT";
        }

        /// <summary>
        /// COSY command heads. Iseq is prepended to each value before parsing, so the regular
        /// expression sees a whole command.
        /// </summary>
        internal struct CosyCommand
        {
            public const string Iseq = "COSY:ISEQ";
            public const string Wait = "COSY:WAIT";
            public const string Repeat = "COSY:REPT";
            public const string EndRepeat = "COSY:ERPT";
            public const string Comment = "COSY:REM";
        }

        #region ComplexInstructionsBase<ReplenishProgram> Members

        /// <summary>
        /// Clears first so the list holds exactly the program-100 instructions found in the
        /// firmware commands.
        /// </summary>
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            MethodObj.ReplenishProgram.ProgramInstructions.Clear();
            this.ProcessFW2ProgramInstructions(MethodObj.ReplenishProgram, FWCmds);
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<string> FWCmds)
        {
            // Written even when the instruction list is empty; the literal 100 has to match
            // GetCosyNumber.
            FWCmds.Add("COSY:NEW 100,1");


            ProcessProgramInstructions2FW(MethodObj.ReplenishProgram.ProgramInstructions, FWCmds);
        }

        #endregion

        #region ComplexInstructionsBase<ReplenishProgram> Members

        /// <summary>
        /// Download only when the comparison reports at least one difference in the replenish
        /// program.
        /// </summary>
        protected override bool IsDownloadNecessary(CEMethod downloadData, CEMethod deviceData)
        {
            return (DriverBase.DriverBaseBO.AuditTrailHelper.CompareObjects(downloadData.ReplenishProgram, deviceData.ReplenishProgram).Count > 0);
        }

        #endregion

        #region General Cosy prgram conversion methods

        /// <summary>
        /// Program number used in COSY:ISEQ and COSY:EVNT and to filter incoming values; event
        /// numbers are counted up from it.
        /// </summary>
        private int GetCosyNumber()
        {
            return 100;
        }
        private string GetInstructionPrefix()
        {
            return "REPL";
        }
        /// <summary>
        /// For example, 101 gives "COSY:EVNT 100,101".
        /// </summary>
        private string GetCounterEventInstruction(int number)
        {
            return string.Format(CultureInfo.InvariantCulture, "COSY:EVNT {0},{1}", GetCosyNumber(), number);
        }

        /// <summary>
        /// For two instructions the output is COSY:NEW 100,1, then COSY:EVNT 100,101, the first
        /// COSY:ISEQ line, COSY:EVNT 100,102, the second line, and finally COSY:EVNT 100,103. A
        /// null or empty list adds nothing.
        /// </summary>
        protected void ProcessProgramInstructions2FW(BindingList<ProgramInstructionBaseType> programInstructions, List<string> FWCmds)
        {
            int i = 1;
            if (programInstructions != null && programInstructions.Count > 0)
            {
                FWCmds.Add("COSY:NEW " + GetCosyNumber().ToString(CultureInfo.InvariantCulture) + ",1");
                foreach (ProgramInstructionBaseType pi in programInstructions)
                {
                    string instruction = string.Empty;
                    if (pi is ProgramInstructionFillVialType)
                    {
                        instruction = GetInstructionInternal(pi as ProgramInstructionFillVialType);

                    }
                    else if (pi is ProgramInstructionRefillVialType)
                    {
                        instruction = GetInstructionInternal(pi as ProgramInstructionRefillVialType);

                    }
                    else if (pi is ProgramInstructionFlushReplenishmentType)
                    {
                        instruction = GetInstructionInternal(pi as ProgramInstructionFlushReplenishmentType);
                    }
                    else if (pi is ProgramInstructionEmptyVialType)
                    {
                        instruction = GetInstructionInternal(pi as ProgramInstructionEmptyVialType);
                    }
                    else if (pi is ProgramInstructionWaitType)
                    {
                        instruction = GetInstructionInternal(pi as ProgramInstructionWaitType);
                    }
                    // i starts at 1, so the marker before the n-th instruction is 100 + n.
                    int eventNumber = GetCosyNumber() + i;
                    FWCmds.Add(GetCounterEventInstruction(eventNumber));
                    FWCmds.Add(instruction);
                    i++;
                }
                // The closing marker uses the count after the last increment, one past the last
                // instruction's marker.
                FWCmds.Add(GetCounterEventInstruction(GetCosyNumber() + i));
            }
        }

        protected void ProcessFW2ProgramInstructions(CEProgramType program, NameValueCollection FWCmds)
        {
            // GetValues returns every value stored under the key, or null when the key is absent,
            // in which case no instruction is added.
            string[] insts = FWCmds.GetValues("COSY:ISEQ");
            if (insts != null)
            {
                foreach (string inst in insts)
                {
                    string i = inst.ToUpperInvariant();
                    // The text before the first comma is the program number. A value without a
                    // comma makes Substring throw, and a non-numeric number makes Convert.ToInt32
                    // throw.
                    int k = i.IndexOf(',');
                    string j = i.Substring(0, k);
                    // Values for any other program number, such as 200, are skipped.
                    if (Convert.ToInt32(j) == GetCosyNumber())
                    {
                        // The value is upper-cased and prefixed with COSY:ISEQ; e.g.
                        // 100,"REPL:FILL 2.5,3" becomes COSY:ISEQ 100,"REPL:FILL 2.5,3", which
                        // ParseCommand splits into 2.5 and 3.
                        string[] parameters = ParseCommand(CosyCommand.Iseq + " " + i);
                        // Keywords are matched as substrings anywhere in the value, checked in
                        // this order, and the first hit decides; a value with none of them adds
                        // nothing.
                        if (i.Contains(CECommand.Fill))
                        {
                            ParseFillInstruction(program, parameters);
                        }
                        else if (i.Contains(CECommand.Refill))
                        {
                            ParseRefillInstruction(program, parameters);
                        }
                        else if (i.Contains(CECommand.Empty))
                        {
                            ParseEmptyInstruction(program, parameters);
                        }

                        else if (i.Contains(CECommand.Flush))
                        {
                            ParseFlushReplenishmentInstruction(program, parameters);
                        }

                        else if (i.Contains(CECommand.Wait))
                        {
                            ParseWaitInstruction(program, parameters);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the instruction text in quotes after the program number; e.g. 100 and REPL:WAIT 30
        /// give COSY:ISEQ 100,"REPL:WAIT 30".
        /// </summary>
        private string cosyInsertFormatString = "COSY:ISEQ {0},\"{1}\"";

        /// <summary>
        /// Expects the level and then the vial number, as written by the fill overload; any other
        /// parameter count throws ArgumentException.
        /// </summary>
        private void ParseFillInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 2)
            {
                throw new System.ArgumentException("Wrong number of parameter in ParseFillInstruction()");
            }

            // The instance comes from the program's CreateInstruction and is cast to the requested
            // type; it is appended at the end, so firmware order is kept.
            ProgramInstructionFillVialType pi = (ProgramInstructionFillVialType)program.CreateInstruction(typeof(ProgramInstructionFillVialType));
            pi.Level = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            pi.Vial.Vialnumber = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pi);
        }

        private void ParseRefillInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 2)
            {
                throw new System.ArgumentException("Wrong number of parameter in ParseRefillInstruction()");
            }

            ProgramInstructionRefillVialType pi = (ProgramInstructionRefillVialType)program.CreateInstruction(typeof(ProgramInstructionRefillVialType));
            pi.Level = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            pi.Vial.Vialnumber = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pi);
        }

        /// <summary>
        /// Empty and flush take only a vial number and wait takes only a duration; each throws
        /// ArgumentException for any other count.
        /// </summary>
        private void ParseEmptyInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 1)
            {
                throw new System.ArgumentException("Wrong number of parameter in ParseEmptyInstruction()");
            }

            ProgramInstructionEmptyVialType pi = (ProgramInstructionEmptyVialType)program.CreateInstruction(typeof(ProgramInstructionEmptyVialType));
            pi.Vial.Vialnumber = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pi);
        }

        private void ParseFlushReplenishmentInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 1)
            {
                throw new System.ArgumentException("Wrong number of parameter in ParseFlushReplenishmentInstruction()");
            }

            ProgramInstructionFlushReplenishmentType pi = (ProgramInstructionFlushReplenishmentType)program.CreateInstruction(typeof(ProgramInstructionFlushReplenishmentType));
            pi.Vial.Vialnumber = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pi);
        }

        private void ParseWaitInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 1)
            {
                throw new System.ArgumentException("Wrong number of parameter in ParseWaitInstruction()");
            }

            ProgramInstructionWaitType pi = (ProgramInstructionWaitType)program.CreateInstruction(typeof(ProgramInstructionWaitType));
            pi.Duration = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pi);
        }

        #endregion

        #region Specific Cosy Instruction building methods


        /// <summary>
        /// Level uses invariant culture so the decimal separator is a point; e.g. level 2.5 and
        /// vial 3 give REPL:FILL 2.5,3, matching what ParseFillInstruction expects.
        /// </summary>
        private string GetInstructionInternal(ProgramInstructionFillVialType pi)
        {
            string instruction = GetInstructionPrefix() + ":FILL " + pi.Level.ToString(CultureInfo.InvariantCulture)
                                  + "," + pi.Vial.Vialnumber.ToString();


            return string.Format(cosyInsertFormatString, GetCosyNumber(), instruction);
        }

        private string GetInstructionInternal(ProgramInstructionRefillVialType pi)
        {
            string instruction = GetInstructionPrefix() + ":RFIL " + pi.Level.ToString(CultureInfo.InvariantCulture)
                                  + "," + pi.Vial.Vialnumber.ToString();


            return string.Format(cosyInsertFormatString, GetCosyNumber(), instruction);

        }

        private string GetInstructionInternal(ProgramInstructionEmptyVialType pi)
        {
            string instruction = GetInstructionPrefix() + ":EMTY " + pi.Vial.Vialnumber.ToString();


            return string.Format(cosyInsertFormatString, GetCosyNumber(), instruction);

        }


        private string GetInstructionInternal(ProgramInstructionFlushReplenishmentType pi)
        {
            string instruction = GetInstructionPrefix() + ":CLEANTUBES " + pi.Vial.Vialnumber.ToString();


            return string.Format(cosyInsertFormatString, GetCosyNumber(), instruction);

        }

        private string GetInstructionInternal(ProgramInstructionWaitType pi)
        {
            string instruction = GetInstructionPrefix() + ":WAIT " + pi.Duration.ToString(CultureInfo.InvariantCulture);


            return string.Format(cosyInsertFormatString, GetCosyNumber(), instruction);
        }



        /// <summary>
        /// Returns the captured parameters split at commas, a single unsplit parameter for
        /// COSY:REM, or null when nothing matches.
        /// </summary>
        private string[] ParseCommand(string command)
        {
            // Alternatives cover a COSY:REM comment, a command whose quoted text begins with a
            // keyword, and a plain parameter list after the program number. For COSY:ISEQ
            // 100,"REPL:FILL 2.5,3", the keyword REPL:FILL is consumed by [\w:]+, and the greedy
            // param gives back only the closing quote, capturing 2.5,3.
            Regex parser = new Regex(@"(COSY:REM \d+,(""(?<param>.+)"")|('(?<param>.+)'))|(COSY:\w+ \d+,(""[\w:]+ (?<param>.+)"")|('[\w:]+ (?<param>.+)'))|(COSY:\w+ \d+,(?<param>.+))",
                RegexOptions.Compiled);
            Match match = parser.Match(command);
            if (match.Success)
            {
                if (command.Contains("COSY:REM"))
                {
                    return new string[] {match.Result("${param}")};
                }
                // For a wait instruction the capture 30 yields a one-element array, which
                // ParseWaitInstruction requires.
                return match.Result("${param}").Split(',');
            }
            return null;
        }

        #endregion
    }
}
