/*
 * Converts the program instructions of a CEMethod into firmware sequence commands and back. On the
 * way out, ProcessProgramInstructions2FW chooses a GetInstructionInternal overload by each
 * instruction's runtime type, wraps the text in a COSY:ISEQ line and puts a COSY:EVNT counter
 * event before each line and one after the last. On the way in, ProcessFW2ProgramInstructions
 * keeps only the COSY:ISEQ values whose sequence number equals GetCosyNumber. It splits their
 * parameters with ParseCommand and passes them to the Parse method for the keyword it finds, which
 * adds a new instruction to the program. Subclasses supply the sequence number and the prefix, and
 * both directions must agree on the CECommand keywords and the order of the parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;


namespace Agilent.LCDrivers.CE.ModuleAccess
{
    /// <summary>
    /// Base for one firmware sequence. Each subclass has its own sequence number, so several
    /// subclasses can read the same firmware reply without taking each other's instructions.
    /// </summary>
    internal abstract class GenericProgramInstructions : ComplexInstructionsBase<CEMethod> 
    {
        #region Commands
        /// <summary>
        /// Instruction keywords are used to build the outgoing text. They are also used, through
        /// Contains on the uppercased reply, to recognise incoming instructions, so a new keyword
        /// must not occur inside another instruction's text, or an earlier branch in
        /// ProcessFW2ProgramInstructions would take it.
        /// </summary>
        internal struct CECommand
        {
            public const string ApplyPressure = "CPRS";
            /// <summary>
            /// FLSH is tested before HIGHPRESSUREFLUSH when reading. This works because the long
            /// keyword spells FLUSH and so does not contain FLSH.
            /// </summary>
            public const string Flush = "FLSH";
            public const string LoadInlet = "INLT";
            public const string HighFlush = "HIGHPRESSUREFLUSH";
            public const string LoadOutlet = "OUTL";
            public const string ApplyVoltage = "ELECTRICITY";
            public const string Wait = "WAIT";
            public const string WashElectrode = "WASHELECTRODE";
        }

        /// <summary>
        /// Sequence-level firmware commands. Iseq is also the key under which the firmware reply
        /// collection holds the inserted instructions.
        /// </summary>
        internal struct CosyCommand
        {
            public const string Iseq = "COSY:ISEQ";
            public const string Wait = "COSY:WAIT";
            public const string Repeat = "COSY:REPT";
            public const string EndRepeat = "COSY:ERPT";
            public const string Comment = "COSY:REM";
        }
        /// <summary>
        /// Wraps one instruction in a sequence insert: sequence 300 and the text COND:WAIT 5 give
        /// COSY:ISEQ 300,"COND:WAIT 5". ParseCommand's quoted branch expects this quoted form when
        /// the value is read back.
        /// </summary>
        private string cosyInsertFormatString = "COSY:ISEQ {0},\"{1}\"";
        #endregion

        #region Abstract interface members
        /// <summary>
        /// The prefix for all instructions
        /// </summary>
        protected abstract String GetInstructionPrefix();

        /// <summary>
        /// Number of the firmware sequence this class writes and reads. It is also the base for the
        /// counter event numbers, so sequence 300 emits events 301, 302 and so on.
        /// </summary>
        protected abstract int GetCosyNumber();
        #endregion

        #region creating text for instructions
        /// <summary>
        /// create the "COSY:EVNT 300,1" command 
        /// </summary>
        private String GetCounterEventInstruction(int number)
        {
            // Sequence 300 and number 301 give COSY:EVNT 300,301.
            return string.Format("COSY:EVNT {0},{1}", GetCosyNumber(), number);
        }
        #endregion
      
        /// <summary>
        /// For each instruction, appends a counter event and then its COSY:ISEQ line, and ends with
        /// one closing event. For sequence 300 with a pressure and a wait instruction the output is
        /// EVNT 300,301, the pressure ISEQ, EVNT 300,302, the wait ISEQ, EVNT 300,303. A null or
        /// empty list adds nothing, not even the closing event.
        /// </summary>
        protected void ProcessProgramInstructions2FW(System.ComponentModel.BindingList<Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType> programInstructions, System.Collections.Generic.List<String> FWCmds) 
        {
            // Starting at 1 puts the first event number one above the sequence number.
            int counter = 1;
            if(programInstructions != null && programInstructions.Count > 0)
            {
                foreach(Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType instruction in programInstructions)
                {   
                    // An instruction of none of the types tested below keeps this empty string,
                    // and the empty string is still added after its event.
                    String cmd = string.Empty;                   
                    // The list holds the base type, so these is-tests pick the overload at run
                    // time. Each as-cast follows a passed is-test, so it cannot yield null.
                    if(instruction is ProgramInstructionApplyPressureType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionApplyPressureType);
                    }
                    else if(instruction is ProgramInstructionApplyVoltageType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionApplyVoltageType);
                    }
                    else if(instruction is ProgramInstructionFlushType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionFlushType);
                    }
                    else if(instruction is ProgramInstructionHighFlushType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionHighFlushType);
                    }
                    else if(instruction is ProgramInstructionLoadInletType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionLoadInletType);
                    }
                    else if(instruction is ProgramInstructionLoadOutletType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionLoadOutletType);
                    }
                    else if(instruction is ProgramInstructionWaitType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionWaitType);
                    }
                    else if(instruction is ProgramInstructionWashElectrodeType)
                    {
                        cmd = GetInstructionInternal(instruction as ProgramInstructionWashElectrodeType);
                    }

                    // Post-increment: this event uses the current counter, and the next event gets
                    // one more.
                    FWCmds.Add(GetCounterEventInstruction(GetCosyNumber() + counter++));
                    FWCmds.Add(cmd);
                }
                // Closing event, numbered one above the last event before it.
                FWCmds.Add(GetCounterEventInstruction(GetCosyNumber() + counter++));
            }
        }

        /// <summary>
        /// Rebuilds instructions from the firmware reply in the order the reply lists its COSY:ISEQ
        /// values and appends them to program.ProgramInstructions. The shown callers clear that
        /// list first. Values for other sequence numbers are skipped.
        /// </summary>
        protected void ProcessFW2ProgramInstructions(CEProgramType program, NameValueCollection FWCmds) 
        {
            // GetValues returns null when the reply holds no COSY:ISEQ entry, and then the program
            // is left untouched.
            string[] cosyInstructions = FWCmds.GetValues(CosyCommand.Iseq);
            if(cosyInstructions != null)
            {
                foreach(String instruction in cosyInstructions)
                {
                    // Uppercasing lets the uppercase keyword constants match whatever case the
                    // firmware uses. The parameter text is uppercased as well.
                    string completeInstruction = instruction.ToUpperInvariant();
                    // The sequence number is the text before the first comma, for example 300 in
                    // 300,"COND:WAIT 5". A value without a comma gives pos -1, and Substring then
                    // throws.
                    int pos = completeInstruction.IndexOf(',');
                    string cosyNr = completeInstruction.Substring(0,pos);
                    // Only lines of this class's own sequence are parsed, which lets injection
                    // (300) and postconditioning (400) share one reply.
                    if(Convert.ToInt32(cosyNr) == GetCosyNumber())
                    {                         
                        // The key is put back in front because ParseCommand's pattern needs the
                        // COSY command word. For 300,"COND:CPRS 50.00,10,1,2" it yields the four
                        // strings 50.00, 10, 1 and 2.
                        string[] parameters = ParseCommand(CosyCommand.Iseq + " " + completeInstruction);
                        // The first keyword found anywhere in the value, prefix included, decides
                        // the branch. A value with no known keyword is ignored.
                        if(completeInstruction.Contains(CECommand.ApplyPressure))
                        {                            
                            ParseApplyPressureInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.ApplyVoltage))
                        {                           
                            ParseApplyVoltageInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.Flush))
                        {                           
                            ParseFlushInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.HighFlush))
                        {
                            ParseHighFlushInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.LoadInlet))
                        {
                            ParseLoadInletInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.LoadOutlet))
                        {
                            ParseLoadOutletInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.Wait))
                        {                            
                            ParseWaitInstruction(program, parameters);
                        }
                        else if(completeInstruction.Contains(CECommand.WashElectrode))
                        {
                            ParseWashElectrodeInstruction(program, parameters);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads fields in the order the ApplyPressure overload of GetInstructionInternal writes
        /// them: pressure, duration, inlet vial, outlet vial. A wrong count throws
        /// ArgumentException, which ends the loop in ProcessFW2ProgramInstructions; instructions
        /// added before that stay in the program.
        /// </summary>
        private void ParseApplyPressureInstruction(CEProgramType program, string[] parameters)
        {
            if (parameters.Length != 4)
                throw new ArgumentException("Wrong number of parameter in ParseApplyPressureInstruction()");

            ProgramInstructionApplyPressureType ppi = (ProgramInstructionApplyPressureType)program.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
            // InvariantCulture expects a '.' decimal point, matching how the values were written.
            ppi.Pressure = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            ppi.Duration = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
            ppi.InletVial.Vialnumber = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
            ppi.OutletVial.Vialnumber = Convert.ToInt32(parameters[3], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(ppi);
        }

        /// <summary>
        /// Six fields, in the order the ApplyVoltage overload writes them: voltage, current, power,
        /// duration, inlet vial, outlet vial.
        /// </summary>
        private void ParseApplyVoltageInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 6)
                throw new ArgumentException("Wrong number of parameter in ParseApplyVoltageInstruction()");

            ProgramInstructionApplyVoltageType pvi = (ProgramInstructionApplyVoltageType)program.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
            pvi.Voltage = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            pvi.Current = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
            pvi.Power = Convert.ToDouble(parameters[2], CultureInfo.InvariantCulture);
            pvi.Duration = Convert.ToDouble(parameters[3], CultureInfo.InvariantCulture);
            pvi.InletVial.Vialnumber = Convert.ToInt32(parameters[4], CultureInfo.InvariantCulture);           
            pvi.OutletVial.Vialnumber = Convert.ToInt32(parameters[5], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pvi);
        }
        /// <summary>
        /// Three fields: duration, inlet vial and outlet vial, as the Flush overload writes them.
        /// </summary>
        private void ParseFlushInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 3)
                throw new ArgumentException("Wrong number of parameter in ParseFlushInstruction()");

            ProgramInstructionFlushType fi = (ProgramInstructionFlushType)program.CreateInstruction(typeof(ProgramInstructionFlushType));
            fi.Duration = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            fi.InletVial.Vialnumber = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
            fi.OutletVial.Vialnumber = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(fi);
        }
        /// <summary>
        /// Eight fields: voltage, current, power, pressure, duration, external mode, inlet vial,
        /// outlet vial. The mode sits at index 5, between the duration and the vials.
        /// </summary>
        private void ParseHighFlushInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 8)
                throw new ArgumentException("Wrong number of parameter in ParseHighFlushInstruction()");

            ProgramInstructionHighFlushType hfi = (ProgramInstructionHighFlushType)program.CreateInstruction(typeof(ProgramInstructionHighFlushType));
            hfi.Voltage = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            hfi.Current = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
            hfi.Power = Convert.ToDouble(parameters[2], CultureInfo.InvariantCulture);
            double highPressureFlushpressure = Convert.ToDouble(parameters[3], CultureInfo.InvariantCulture);
            // -1 marks a missing pressure, which the HighFlush overload writes when
            // PressureSpecified is false. Any other value is divided back from the written scale,
            // so 2500.00 becomes 2.5.
            if (highPressureFlushpressure == -1)
            {
                hfi.HighPressureValueMode = HighPressureValueModeEnum.NoPressureValue;
            }
            else
            {
                hfi.HighPressureValueMode = HighPressureValueModeEnum.HighPressureValue;
                hfi.Pressure = highPressureFlushpressure / 1000.0; // [bar]
            }
            hfi.Duration = Convert.ToDouble(parameters[4], CultureInfo.InvariantCulture);
            hfi.InletVial.Vialnumber = Convert.ToInt32(parameters[6],CultureInfo.InvariantCulture);
            hfi.OutletVial.Vialnumber = Convert.ToInt32(parameters[7], CultureInfo.InvariantCulture);
            
            // Codes 1, 2 and 3 mirror the HighFlush overload, compared as exact strings. Any other
            // text leaves ExternalPressureMode unchanged.
            if (parameters[5] == "1")
            {
                hfi.ExternalPressureMode = ExternalPressureModeEnum.OutsideAndLiquid;
            }
            else if (parameters[5] == "2")
            {
                hfi.ExternalPressureMode = ExternalPressureModeEnum.NoEnsureConstantFlow;
            }
            else if (parameters[5] == "3")
            {
                hfi.ExternalPressureMode = ExternalPressureModeEnum.EnsureConstantFlow;
            }

            program.ProgramInstructions.Add(hfi);
        }


        /// <summary>
        /// Single field: the inlet vial, as the LoadInlet overload writes it.
        /// </summary>
        private void ParseLoadInletInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 1)
                throw new ArgumentException("Wrong number of parameter in ParseLoadInletInstruction()");

            ProgramInstructionLoadInletType li = (ProgramInstructionLoadInletType)program.CreateInstruction(typeof(ProgramInstructionLoadInletType));
            li.InletVial.Vialnumber = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(li);
        }

        /// <summary>
        /// Single field: the outlet vial, as the LoadOutlet overload writes it.
        /// </summary>
        private void ParseLoadOutletInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 1)
                throw new ArgumentException("Wrong number of parameter in ParseLoadOutletInstruction()");

            ProgramInstructionLoadOutletType pio = (ProgramInstructionLoadOutletType)program.CreateInstruction(typeof(ProgramInstructionLoadOutletType));
            pio.OutletVial.Vialnumber = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(pio);
        }
 
        /// <summary>
        /// Single field: the duration.
        /// </summary>
        private void ParseWaitInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 1)
                throw new ArgumentException("Wrong number of parameter in ParseWaitInstruction()");

            ProgramInstructionWaitType wi = (ProgramInstructionWaitType)program.CreateInstruction(typeof(ProgramInstructionWaitType));
            wi.Duration = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(wi);
        }

        /// <summary>
        /// Two fields: the inlet vial, then the outlet vial.
        /// </summary>
        private void ParseWashElectrodeInstruction(CEProgramType program, string[] parameters) 
        {
            if (parameters.Length != 2)
                throw new ArgumentException("Wrong number of parameter in ParseWashElectrodeInstruction()");

            ProgramInstructionWashElectrodeType iwe = (ProgramInstructionWashElectrodeType)program.CreateInstruction(typeof(ProgramInstructionWashElectrodeType));
            iwe.InletVial.Vialnumber = Convert.ToInt32(parameters[0],CultureInfo.InvariantCulture);
            iwe.OutletVial.Vialnumber = Convert.ToInt32(parameters[1],CultureInfo.InvariantCulture);
            program.ProgramInstructions.Add(iwe);
        }

        /// <summary>
        /// Builds, for example, COND:CPRS 50.00,10,1,2. Pressure is rounded to two decimals, so
        /// 50.456 becomes 50.46, while duration uses the plain invariant text form.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionApplyPressureType pi)
        {
            string pressureInstruction = GetInstructionPrefix() + ":" + CECommand.ApplyPressure + " " +
                                                          string.Format(CultureInfo.InvariantCulture, "{0:f2}", pi.Pressure) +
                                                          "," +
                                                          pi.Duration.ToString(CultureInfo.InvariantCulture) + "," +
                                                          pi.InletVial.Vialnumber + "," +
                                                          pi.OutletVial.Vialnumber;

            return(string.Format(cosyInsertFormatString, GetCosyNumber(), pressureInstruction));
        }

        /// <summary>
        /// Same field order as ParseApplyVoltageInstruction reads. Invariant culture keeps a comma
        /// decimal separator from colliding with the field separator.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionApplyVoltageType pi)
        {
            string pressureInstruction = GetInstructionPrefix() + ":" + CECommand.ApplyVoltage + " " +
                                                          pi.Voltage.ToString(CultureInfo.InvariantCulture) + "," +
                                                          pi.Current.ToString(CultureInfo.InvariantCulture) + "," +
                                                          pi.Power.ToString(CultureInfo.InvariantCulture) + "," +
                                                          pi.Duration.ToString(CultureInfo.InvariantCulture) + "," +
                                                          pi.InletVial.Vialnumber + "," +
                                                          pi.OutletVial.Vialnumber;
            return(string.Format(cosyInsertFormatString, GetCosyNumber(),pressureInstruction));
        }

        /// <summary>
        /// Duration, inlet vial and outlet vial, in that order.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionFlushType pi)
        {
            String pressureInstruction = GetInstructionPrefix() + ":" + CECommand.Flush + " " +
                                         pi.Duration.ToString(CultureInfo.InvariantCulture) + "," +
                                         pi.InletVial.Vialnumber + "," +
                                         pi.OutletVial.Vialnumber;

            return(string.Format(cosyInsertFormatString, GetCosyNumber(),pressureInstruction));
        }

        /// <summary>
        /// Writes the eight fields in the order ParseHighFlushInstruction expects.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionHighFlushType pi)
        {
            string externalRegulationMode = String.Empty;
            string pressureValue = String.Empty;

            // Maps the mode to the codes 1 to 3. Any other mode leaves the field empty, which
            // produces two adjacent commas in the output.
            if (pi.ExternalPressureMode == ExternalPressureModeEnum.OutsideAndLiquid)
            {
                externalRegulationMode = "1";
            }
            else if (pi.ExternalPressureMode == ExternalPressureModeEnum.NoEnsureConstantFlow)
            {
                externalRegulationMode = "2";
            }
            else if (pi.ExternalPressureMode == ExternalPressureModeEnum.EnsureConstantFlow)
            {
                externalRegulationMode = "3";
            }
            
            // Pressure is sent multiplied by 1000 with two decimals, so 2.5 becomes 2500.00.
            pressureValue = string.Format(CultureInfo.InvariantCulture, "{0:f2}", pi.Pressure * 1000.0);
            // When no pressure is specified, -1 replaces the computed value, and
            // ParseHighFlushInstruction maps -1 to NoPressureValue.
            if (pi.PressureSpecified == false)
            {
                pressureValue = "-1";
            }

            string highPressureFlushInstruction = GetInstructionPrefix() + ":" + CECommand.HighFlush + " " +
                                                            pi.Voltage.ToString(CultureInfo.InvariantCulture) + "," +
                                                            pi.Current.ToString(CultureInfo.InvariantCulture) + "," +
                                                            pi.Power.ToString(CultureInfo.InvariantCulture) + "," +
                                                            pressureValue + "," +
                                                            pi.Duration.ToString(CultureInfo.InvariantCulture) + "," +
                                                            externalRegulationMode + "," +
                                                            pi.InletVial.Vialnumber + "," +
                                                            pi.OutletVial.Vialnumber;

            return(string.Format(cosyInsertFormatString, GetCosyNumber(), highPressureFlushInstruction));
        }

        /// <summary>
        /// Only the inlet vial is sent, for example COND:INLT 3.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionLoadInletType pi)
        {            
            string loadInstruction = GetInstructionPrefix() + ":" + CECommand.LoadInlet + " " +
                                     pi.InletVial.Vialnumber;
            return (string.Format(cosyInsertFormatString, GetCosyNumber(),loadInstruction));
        }

        /// <summary>
        /// Only the outlet vial is sent, for example COND:OUTL 4.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionLoadOutletType pi)
        {   
            string loadInstruction = GetInstructionPrefix() + ":" + CECommand.LoadOutlet + " " +
                                     pi.OutletVial.Vialnumber;

            return(string.Format(cosyInsertFormatString, GetCosyNumber(), loadInstruction));
        }

        /// <summary>
        /// Only the duration is sent, for example COND:WAIT 5.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionWaitType pi)
        {
            string waitInstruction = GetInstructionPrefix() + ":" + CECommand.Wait + " " +
                                     pi.Duration.ToString(CultureInfo.InvariantCulture);

            return(string.Format(cosyInsertFormatString, GetCosyNumber(),waitInstruction));
        }

        /// <summary>
        /// Inlet vial, then outlet vial, for example COND:WASHELECTRODE 1,2.
        /// </summary>
        private String GetInstructionInternal(ProgramInstructionWashElectrodeType pi)
        {
            string washelectrodeInstruction = GetInstructionPrefix() + ":" + CECommand.WashElectrode + " " +                                                        
                                              pi.InletVial.Vialnumber + "," +                                             
                                              pi.OutletVial.Vialnumber;
            return(string.Format(cosyInsertFormatString, GetCosyNumber(),washelectrodeInstruction));
        }

		/// <summary>
		/// Parses a command. This function is generic - not aware of any instructions, it simply parses.
		/// </summary>
		/// <param name="command">Full string of the FW defined command</param> 
		/// <returns>Array of parameters</returns>
		private String[] ParseCommand(String command) 
		{
			// For COSY:ISEQ 300,"COND:CPRS 50.00,10,1,2", the quoted COSY branch matches. It skips
			// the command word COND:CPRS and captures 50.00,10,1,2 without the closing quote.
			Regex regex = new Regex (@"(COSY:REM \d+,(""(?<param>.+)"")|('(?<param>.+)'))|(COSY:\w+ \d+,(""[\w:]+ (?<param>.+)"")|('[\w:]+ (?<param>.+)'))|(COSY:\w+ \d+,(?<param>.+))", RegexOptions.Compiled);
			Match match = regex.Match(command);
			if (match.Success)
			{
				// Comment text is returned as a single element, so commas inside it are not split.
				if (command.Contains("COSY:REM"))
				{
					return new String[]{match.Result("${param}")};
				}
				// Every other command is split on each comma, so a parameter value itself must not
				// contain a comma.
				return match.Result("${param}").Split(new Char[]{','});
			}
			return null;
		}
    }
}
