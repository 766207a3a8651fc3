/*
 * Converts sampler pretreatment steps to and from the text commands the module firmware uses.
 * GetInstruction picks a writer by the step's runtime type. Each writer builds one COSY line, most
 * often COSY:ISEQ 33 followed by a quoted sampler command; the fields depend on whether the
 * configuration reports an ALS or HipAls sampler and on the firmware platform.
 * GetPretreatmenrInstr runs the other way: ParseCommand splits the arguments, substring tests pick
 * a parser, and the parser fills an entry taken from GetDefaultEntry. Paired helpers map enums,
 * offsets, volumes and speeds to firmware numbers and back, so a writer and its parser must change
 * together.
 */
using System;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;
using Agilent.LCDrivers.LCBaseBO;
using System.Text.RegularExpressions;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Text;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Holds no fields of its own. Device type, capabilities and firmware platform are read at call
    /// time from the Root of the instruction or pretreatment passed in. Only location conversion
    /// goes through the base class's ModuleAccess, so one instance can serve any sampler
    /// configuration the Root describes.
    /// </summary>
    public class PretreatmentInstructions : PretreatmentInstructionsBase<SamplerPretreatment>
    { 
        #region FW Packet Strings

        /// <summary>
        /// Sequence-level command heads. A writer puts one of these at the start of a line,
        /// followed by a space and the number 33. An ISEQ line then carries a quoted
        /// SamplerCommand. WAIT and REPT carry unquoted values after a comma, REM carries quoted
        /// text, and ERPT carries nothing after the number.
        /// </summary>
        internal struct CosyCommand
        {
            public const string Iseq = "COSY:ISEQ";
            /// <summary>
            /// Tested first in GetPretreatmenrInstr. All tests there are substring tests on the
            /// whole line, so a head is matched wherever it appears in the text.
            /// </summary>
            public const string Wait = "COSY:WAIT";
            public const string Repeat = "COSY:REPT";
            public const string EndRepeat = "COSY:ERPT";
            /// <summary>
            /// ParseCommand returns a REM line's quoted text as a single parameter, so commas
            /// inside a comment are not treated as separators.
            /// </summary>
            public const string Comment = "COSY:REM";
        }

        /// <summary>
        /// Command words that appear inside the quotes of a COSY:ISEQ line. The parser finds them
        /// with string.Contains in a fixed order. A new word that is contained in an existing one,
        /// as MIX is contained in SMIX, must be tested after the longer word, or the longer command
        /// will be routed to the wrong parser.
        /// </summary>
        internal struct SamplerCommand
        {
            public const string Output = "NOUT";
            public const string ExternalContact = "EC";
            public const string MoveVial = "MOVV";
            public const string WaitForPulse = "REMO:WPLS";
            public const string WaitForLine = "REMO:WLNE";
            public const string RemotePulse = "REMO:PULS";
            public const string RemoteLine = "REMO:LINE";
            public const string Wash = "WASH";
            public const string Needle = "NDLE";
            public const string Valve = "VLVE";
            public const string Inject = "INJT";
            /// <summary>
            /// ALS samplers write SMIX with volume, speed, repetitions and source. HipAls samplers
            /// write MIX with repetitions first, a constant 0 and then a location tail.
            /// </summary>
            public const string AlsMix = "SMIX";
            public const string HipAlsMix = "MIX";
            public const string Eject = "EJCT";
            public const string Draw = "DRAW";
            public const string IncrementPosition = "PINC";
            public const string ResetPosition = "PRST";

            /// <summary>
            /// Wait words that the writer emits only on the Leonardo firmware platform. Each word
            /// stands for one remote line, so the line is implied by the word and is not passed as
            /// an argument; the only argument is a timeout scaled by 600.
            /// </summary>
            public const string APGWaitReady = "WRMR";
            public const string APGWaitPreparePulse = "WRPR";
            public const string APGWaitShutdown = "WRSD";
            public const string APGWaitStopPulse = "WRSP";
            public const string APGWaitStartRequest = "WRSR";
            public const string APGWaitStart = "WRST";
        }

        #endregion FW Packet Strings

        #region Private Conversion Methods

        const double REMOTETIME_SECONDS_TO_FWUNIT = 80;
        /// <summary>
        /// Delegates to the owning SamplerModuleAccess. The cast throws InvalidCastException if the
        /// base holds another module access type. Parsers call this for every position argument; in
        /// the HipAls cases they first rejoin four parameters with commas.
        /// </summary>
        private string FWLocationToIntermediateLocation(string fwLoc)
        {
            return ((SamplerModuleAccess)base.ModuleAccess).FWLocationToIntermediateLocation(fwLoc);
        }

        /// <summary>
        /// Dispatches on the runtime type with a chain of is-tests. The first type that matches
        /// wins, and a type that is not in the chain throws with its type name. Each overload
        /// returns one complete firmware line, or an empty string where the configured sampler has
        /// no form for the step.
        /// </summary>
        public override string GetInstruction(PretreatmentInstrBaseType pretreatmentInstruction)
        {
             if (pretreatmentInstruction is InstructionOutput)
                return InternalGetInstruction((InstructionOutput)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionExtContacts)
                return InternalGetInstruction((InstructionExtContacts)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionMove)
                return InternalGetInstruction((InstructionMove)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionComment)
                return InternalGetInstruction((InstructionComment)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionRepeatEnd)
                return InternalGetInstruction((InstructionRepeatEnd)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionRepeat)
                return InternalGetInstruction((InstructionRepeat)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionWaitFor)
                return InternalGetInstruction((InstructionWaitFor)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionRemote)
                return InternalGetInstruction((InstructionRemote)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionWash)
                return InternalGetInstruction((InstructionWash)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionNeedle)
                return InternalGetInstruction((InstructionNeedle)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionValve)
                return InternalGetInstruction((InstructionValve)pretreatmentInstruction);
            
             if (pretreatmentInstruction is InstructionInject)
                return InternalGetInstruction((InstructionInject)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionWait)
                return InternalGetInstruction((InstructionWait)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionMix)
                return InternalGetInstruction((InstructionMix)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionEject)
                return InternalGetInstruction((InstructionEject)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionDraw)
                return InternalGetInstruction((InstructionDraw)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionIncrementPosition)
                return InternalGetInstruction((InstructionIncrementPosition)pretreatmentInstruction);

             if (pretreatmentInstruction is InstructionResetPosition)
                return InternalGetInstruction((InstructionResetPosition)pretreatmentInstruction);
            

            // Reached only for instruction types that have no writer in the chain above.
            throw new System.Exception("Unknown pretreatment instruction type: " + pretreatmentInstruction.GetType().ToString());
        }

        /// <summary>
        /// Turns one firmware line back into a filled instruction. The cast to SamplerPretreatment
        /// throws for any other pretreatment type. The out flag starts false, and only the HipAls
        /// MIX path can set it, when IntToMixSourceEnum remaps a firmware source value of 8.
        /// </summary>
        public override PretreatmentInstrBaseType GetPretreatmenrInstr(
            string Command,
            PretreatmentBaseType pretreatmentBase,
            out bool firmwareToPretreatMappingModified)
        {
            SamplerPretreatment pretreatment = (SamplerPretreatment)pretreatmentBase;
            firmwareToPretreatMappingModified = false;
            // Params is computed before dispatch for every line. It is null for a line that has no
            // comma after the number, such as COSY:ERPT 33; the EndRepeat parser never reads
            // Params.
            string[] Params = ParseCommand(Command);
            
            // COSY-level heads are tested before ISEQ. Each branch passes the same Params array
            // and the pretreatment cast above to its parser.
            if (Command.Contains(CosyCommand.Wait))
                return InternalGetPretreatmentInstruction_Wait(Params, pretreatment);
            else if (Command.Contains(CosyCommand.Repeat))
                return InternalGetPretreatmentInstruction_Repeat(Params, pretreatment);
            else if (Command.Contains(CosyCommand.EndRepeat))
                return InternalGetPretreatmentInstruction_EndRepeat(Params, pretreatment);
            else if (Command.Contains(CosyCommand.Comment))
                return InternalGetPretreatmentInstruction_Comment(Params, pretreatment);
            else if (Command.Contains(CosyCommand.Iseq))
            {
                // Inside ISEQ the order matters because every test runs against the whole line,
                // including arguments and any location text. SMIX is tested before MIX so that an
                // ALS mix is not taken for a HipAls one.
                if (Command.Contains(SamplerCommand.Output))
                    return InternalGetPretreatmentInstruction_Output(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.ExternalContact))
                {
                    // The contact number is the single character directly after EC. For COSY:ISEQ
                    // 33,"EC2 1" this gives "2", and ParseCommand gives Params {"1"}, the contact
                    // mode. A contact number with two digits would be cut to its first digit.
                    string sContact = Command.Substring(Command.IndexOf(SamplerCommand.ExternalContact) + SamplerCommand.ExternalContact.Length, 1);
                    return InternalGetPretreatmentInstruction_ExternalContact(Params, sContact, pretreatment);
                }
                else if (Command.Contains(SamplerCommand.MoveVial))
                    return InternalGetPretreatmentInstruction_MoveVial(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.WaitForPulse))
                    return InternalGetPretreatmentInstruction_WaitForPulse(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.WaitForLine))
                    return InternalGetPretreatmentInstruction_WaitForLine(Params, pretreatment);
                
                else if (Command.Contains(SamplerCommand.APGWaitPreparePulse))
                    return InternalGetPretreatmentInstruction_APGWaitPreparePulse(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.APGWaitReady))
                    return InternalGetPretreatmentInstruction_APGWaitReady(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.APGWaitShutdown))
                    return InternalGetPretreatmentInstruction_APGWaitShutdown(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.APGWaitStart))
                    return InternalGetPretreatmentInstruction_APGWaitStart(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.APGWaitStartRequest))
                    return InternalGetPretreatmentInstruction_APGWaitStartRequest(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.APGWaitStopPulse))
                    return InternalGetPretreatmentInstruction_APGWaitStopPulse(Params, pretreatment);
                
                else if (Command.Contains(SamplerCommand.RemotePulse))
                    return InternalGetPretreatmentInstruction_RemotePulse(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.RemoteLine))
                    return InternalGetPretreatmentInstruction_RemoteLine(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.Wash))
                    return InternalGetPretreatmentInstruction_Wash(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.Needle))
                    return InternalGetPretreatmentInstruction_Needle(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.Valve))
                    return InternalGetPretreatmentInstruction_Valve(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.Inject))
                    return InternalGetPretreatmentInstruction_Inject(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.AlsMix))
                    return InternalGetPretreatmentInstruction_AlsMix(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.HipAlsMix))
                    return InternalGetPretreatmentInstruction_HipAlsMix(Params, pretreatment, out firmwareToPretreatMappingModified);
                else if (Command.Contains(SamplerCommand.Eject))
                    return InternalGetPretreatmentInstruction_Eject(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.Draw))
                    return InternalGetPretreatmentInstruction_Draw(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.IncrementPosition))
                    return InternalGetPretreatmentInstruction_IncrementPosition(Params, pretreatment);
                else if (Command.Contains(SamplerCommand.ResetPosition))
                    return InternalGetPretreatmentInstruction_ResetPosition(Params, pretreatment);
            }
            // Reached for any line with no known head, and for an ISEQ line whose quoted word
            // matches none of the tests above.
            throw new System.Exception("Unknown command: " + Command);
        }

        #endregion Public Conversion Methods 

        #region Private Internal Methods

        /// <summary>
        /// Written the same way on every sampler type. Example: OutputValue 5 gives COSY:ISEQ
        /// 33,"NOUT 5". Every number in this class is formatted with the invariant culture, so the
        /// decimal separator is always a point and can never be confused with the comma that
        /// separates arguments.
        /// </summary>
        private string InternalGetInstruction(InstructionOutput pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Iseq);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");
            sb.Append(SamplerCommand.Output);
            sb.Append(" ");
            sb.Append(pi.OutputValue.ToString(CultureInfo.InvariantCulture));
            sb.Append("\"");
            return sb.ToString();
        }

        /// <summary>
        /// The contact number is written directly after EC with no space, which is why the parser
        /// cuts it from the line by position rather than reading it from Params. Returns an empty
        /// string when the configuration reports no external contacts board. Example: contact 2 in
        /// a mode whose enum value is 1 gives COSY:ISEQ 33,"EC2 1".
        /// </summary>
        private string InternalGetInstruction(InstructionExtContacts pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.IsExternalContactsBoardInstalled)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.ExternalContact);
                sb.Append(pi.Contact.ToString(CultureInfo.InvariantCulture));
                sb.Append(" ");
                // ContactModeToInt is a plain enum cast, so the firmware number is the enum's
                // underlying value.
                sb.Append(ContactModeToInt(pi.ContactMode).ToString(CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emitted only for ALS samplers; any other sampler type gets an empty string. Vial numbers
        /// are written as from,to, the same order the MoveVial parser reads them back. Example:
        /// vial 3 to vial 7 gives COSY:ISEQ 33,"MOVV 3,7".
        /// </summary>
        private string InternalGetInstruction(InstructionMove pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.MoveVial);
                sb.Append(" ");
                sb.Append(pi.FromVial.VialNumber.ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(pi.ToVial.VialNumber.ToString(CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            return sb.ToString();
        }

        /// <summary>
        /// The payload sits between double quotes, so embedded double quotes are turned into single
        /// quotes before writing. The parser therefore gives back the text with single quotes where
        /// the user typed double. A null comment writes an empty quoted pair.
        /// </summary>
        private string InternalGetInstruction(InstructionComment pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Comment);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");
            if (pi.Comment != null)
            {
                sb.Append(pi.Comment.Replace("\"", "'"));
            }
            sb.Append("\"");
            return sb.ToString();
        }

        /// <summary>
        /// Writes only the head and the number, with no comma, for example COSY:ERPT 33.
        /// </summary>
        private string InternalGetInstruction(InstructionRepeatEnd pi)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.EndRepeat);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));

            return sb.ToString();
        } 
 
        /// <summary>
        /// Repetitions are written unquoted after a comma. Three repetitions give COSY:REPT 33,3,
        /// which the last pattern of ParseCommand turns into Params {"3"}.
        /// </summary>
        private string InternalGetInstruction(InstructionRepeat pi)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Repeat);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(pi.Repetitions.ToString(CultureInfo.InvariantCulture));

            return sb.ToString();
        } 
 
        /// <summary>
        /// The output depends on the firmware platform. Nucleus uses REMO:WLNE or REMO:WPLS with
        /// the timeout as stored. Leonardo uses one APG wait word per line, with the timeout
        /// multiplied by 600. Any other platform gets an empty string.
        /// </summary>
        private string InternalGetInstruction(InstructionWaitFor pi) 
        { 
            StringBuilder sb = new StringBuilder();

            if (pi.Root.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");

                if (pi.Line == RemoteLineEnum.Line9 || pi.Line == RemoteLineEnum.Line5)
                {
                    sb.Append(SamplerCommand.WaitForLine);
                    sb.Append(" 7,");
                    if (pi.Line == RemoteLineEnum.Line9)
                    { 
                        sb.Append("0");
                    }
                    else if (pi.Line == RemoteLineEnum.Line5)
                    {
                        sb.Append("1");
                    }
                    sb.Append(",");
                }
                else
                {
                    // Every other line is written as its firmware number. Example: Line1 with
                    // timeout 2 gives REMO:WPLS 2,2. RemoteLineEnumToInt throws for a line it has
                    // no case for.
                    sb.Append(SamplerCommand.WaitForPulse);
                    sb.Append(" ");
                    sb.Append(RemoteLineEnumToInt(pi.Line).ToString(CultureInfo.InvariantCulture));
                    sb.Append(",");
                }
  
                sb.Append(pi.Timeout.ToString(CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");

                // Each supported line has its own wait word. Lines without a case here, such as
                // Line4 and Line9, throw RCDriverException.
                switch (pi.Line)
                {
                    case RemoteLineEnum.Line1:
                        sb.Append(SamplerCommand.APGWaitPreparePulse);
                        break;
                    case RemoteLineEnum.Line3:
                        sb.Append(SamplerCommand.APGWaitShutdown);
                        break;
                    case RemoteLineEnum.Line2:
                        sb.Append(SamplerCommand.APGWaitStart);
                        break;
                    case RemoteLineEnum.Line8:
                        sb.Append(SamplerCommand.APGWaitStartRequest);
                        break;
                    case RemoteLineEnum.Line7:
                        sb.Append(SamplerCommand.APGWaitStopPulse);
                        break;
                    case RemoteLineEnum.Line5:
                        sb.Append(SamplerCommand.APGWaitReady);
                        break;
                    default:
                        throw new RCDriverException(string.Format(CultureInfo.InvariantCulture, "Unknown remote line: {0}", pi.Line));
                }

                sb.Append(" ");
                // Multiplies by 600 and truncates toward zero. Example: Timeout 1.5 gives 900, and
                // the APG parsers divide by 600 to get 1.5 back. A Timeout of 1.0005 gives 600.3,
                // written as 600, so any part smaller than one six-hundredth does not survive a
                // round trip.
                int iTimeout = (int)(pi.Timeout * 10 * 60);
                sb.Append(iTimeout.ToString(CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            return sb.ToString();
        }

        private string InternalGetInstruction(InstructionRemote pi)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Iseq);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");

            if (pi.Line == RemoteLineEnum.Line9 || pi.Line == RemoteLineEnum.Line5)
            {
                sb.Append(SamplerCommand.RemoteLine);
                sb.Append(" 7,");
                if (pi.Line == RemoteLineEnum.Line9) 
                { 
                    sb.Append("0"); 
                }
                else if (pi.Line == RemoteLineEnum.Line5) 
                { 
                    sb.Append("1"); 
                }
                else 
                { 
                    throw new System.Exception("Invalid Line in REMO:LINE instruction"); 
                }
            }
            else
            {
                // Example: Line2 with Duration 10 gives COSY:ISEQ 33,"REMO:PULS 3,10". The pulse
                // parser accepts only Line1, Line2, Line7 and Line8, so a pulse written for
                // another line fails to read back.
                sb.Append(SamplerCommand.RemotePulse);
                sb.Append(" ");
                sb.Append(RemoteLineEnumToInt(pi.Line).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(pi.Duration.ToString(CultureInfo.InvariantCulture));
            }

            sb.Append("\"");
            return sb.ToString();
        }

        /// <summary>
        /// ALS and HipAls samplers use different WASH layouts; any other sampler type gets an empty
        /// string. The ALS form always has three fields: the source, the cycle count, and a
        /// trailing constant 1 that the ALS parser does not read.
        /// </summary>
        private string InternalGetInstruction(InstructionWash pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Wash);
                sb.Append(" ");
                // Solvent_backWash is written as 0 and Position as its location string. The ALS
                // parser reads 0 back as Solvent_backWash and any other value as a location.
                switch (pi.WashSource)
                {
                    case (WashSourceEnum.Solvent_backWash):
                        { sb.Append("0"); break; }
                    case (WashSourceEnum.Position):
                        { 
                            sb.Append(pi.SamplerPosition.LocationString); 
                            break; 
                        }
                }
                sb.Append(",");
                // Cycles default to 1 when not specified. Example: a back wash with no cycles set
                // gives WASH 0,1,1.
                if (pi.CyclesSpecified)
                {
                    sb.Append(pi.Cycles.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    sb.Append("1");
                }
                sb.Append(",");
                sb.Append("1");
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Wash);
                // Solvent_backWash is written as the bare word WASH. The HipAls parser recognises
                // that single-element form and restores Solvent_backWash. Any other source writes
                // source,time,cycles, using 1 for each value that is not specified.
                if (pi.WashSource != WashSourceEnum.Solvent_backWash)
                {
                    sb.Append(" ");
                    // WashSourceEnumToInt gives 1 for both Solvent_backWash and Position, so the
                    // parser can only tell them apart by whether a location follows.
                    sb.Append(WashSourceEnumToInt(pi.WashSource).ToString(CultureInfo.InvariantCulture));
                    sb.Append(",");
                    if (pi.TimeSpecified)
                    {
                        sb.Append(pi.Time.ToString(CultureInfo.InvariantCulture));
                    }
                    else 
                    { 
                        sb.Append("1"); 
                    }
                    sb.Append(",");
                    if (pi.CyclesSpecified)
                    {
                        sb.Append(pi.Cycles.ToString(CultureInfo.InvariantCulture));
                    }
                    else 
                    { 
                        sb.Append("1"); 
                    }
                    // When an offset is set it comes before any location, so the parser finds the
                    // offset at index 3 and the four location parts at indexes 4 to 7. Example on
                    // a high capacity sampler: Port, time 1.5, 3 cycles, Specified offset 0.5
                    // gives WASH 2,1.5,3,0.5.
                    if (pi.OffsetSpecified)
                    {
                        sb.Append(",");
                        sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                        if (pi.SamplerPositionSpecified)
                        {
                            sb.Append(",");
                            sb.Append(pi.SamplerPosition.LocationString);
                        }
                    }
                    else 
                    {
                        // Without an offset, a location still needs something in the offset slot,
                        // so -10.1 is written there. On the medium and high capacity types
                        // DoubleToOffset reads that back as SixPortWashPosition; on the other
                        // types it becomes a Specified offset of -10.1.
                        if (pi.SamplerPositionSpecified)
                        {
                            sb.Append(",");
                            sb.Append("-10.1");
                            sb.Append(",");
                            sb.Append(pi.SamplerPosition.LocationString);
                        }
                    }

                }
                sb.Append("\"");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Load and Inject are written with fixed trailing zeros after 1 and 0, the same numbers
        /// NeedleFuncEnumToInt gives them. Only Wash carries an offset, a destination code and an
        /// optional location. Sampler types that are neither ALS nor HipAls get an empty string.
        /// </summary>
        private string InternalGetInstruction(InstructionNeedle pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                switch (pi.NeedleFunc)
                {
                    case(NeedleFuncEnum.Load):
                        sb.Append(SamplerCommand.Needle);
                        sb.Append(" 1,0,0");
                        break;
                    case (NeedleFuncEnum.Inject):
                        {
                            sb.Append(SamplerCommand.Needle);
                            sb.Append(" 0,0,0");
                            break;
                        }
                    // Example on an ALS: Wash with a Default offset and destination Vial 12 gives
                    // NDLE 2,0,1,12, because Wash is 2, a Default offset is 0 and Vial is 1 on
                    // ALS.
                    case (NeedleFuncEnum.Wash):
                    {
                        sb.Append(SamplerCommand.Needle);
                        sb.Append(" ");
                        sb.Append(NeedleFuncEnumToInt(pi.NeedleFunc).ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(NeedleDestinationToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                        // Only Position and Vial add a fourth field. Other destinations end after
                        // the destination code, which matches the three-parameter case of the ALS
                        // parser.
                        switch (pi.Source)
                        {
                            case (NeedleDestinationEnum.Position):
                            {
                                sb.Append(",");
                                sb.Append(pi.SamplerPosition.LocationString);
                                break;
                            }
                            case (NeedleDestinationEnum.Vial):
                            {
                                sb.Append(",");
                                sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                                break;
                            }
                        }
                        break;
                    }
                }
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Needle);
                sb.Append(" ");
                switch (pi.NeedleFunc)
                {
                    case (NeedleFuncEnum.Inject):
                        {
                            sb.Append(" 0,0,0");
                            break;
                        }
                    case (NeedleFuncEnum.Load):
                        {
                            sb.Append(" 1,0,0");
                            break;
                        }
                    case (NeedleFuncEnum.Wash):
                        {
                            sb.Append(NeedleFuncEnumToInt(pi.NeedleFunc).ToString(CultureInfo.InvariantCulture));
                            sb.Append(",");
                            sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                            sb.Append(",");
                            sb.Append(NeedleDestinationToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                            // Vial gives four parameters, read back as a vial number. Tray1 and
                            // Position give seven.
                            if (pi.Source == NeedleDestinationEnum.Vial)
                            {
                                sb.Append(",");
                                sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                            }
                            else if (pi.Source == NeedleDestinationEnum.Tray1)
                            {
                                sb.Append(",");
                                sb.Append(pi.TrayPlus.Tray.ToString(CultureInfo.InvariantCulture));
                                sb.Append(",");
                                sb.Append(pi.TrayPlus.Unit.ToString(CultureInfo.InvariantCulture));
                                sb.Append(",");
                                sb.Append(pi.TrayPlus.Row.ToString(CultureInfo.InvariantCulture));
                                sb.Append(",");
                                sb.Append(pi.TrayPlus.Column.ToString(CultureInfo.InvariantCulture));
                            }
                            else if (pi.Source == NeedleDestinationEnum.Position)
                            {
                                sb.Append(",");
                                sb.Append(pi.SamplerPosition.LocationString);
                            }
                            break;
                        }
                    default:
                        break;
                }
                sb.Append("\"");
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// ALS writes function, source code, an optional location or vial, and time. HipAls writes
        /// function, time and source, then an offset and a location only when an offset is set.
        /// Time is last on ALS and second on HipAls, which is why the two parsers read it from
        /// different indexes.
        /// </summary>
        private string InternalGetInstruction(InstructionValve pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Valve);
                sb.Append(" ");
                sb.Append(ValveFuncEnumToInt(pi.ValveFunc).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(ValveSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                switch (pi.Source)
                {
                    case (ValveSourceEnum.Position):
                        sb.Append(",");
                        sb.Append(pi.SamplerPosition.LocationString);
                        break;
                    case (ValveSourceEnum.Vial):
                        sb.Append(",");
                        sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                        break;
                }
                sb.Append(",");
                // The f0 format writes a whole number: a Time of 2.6 goes out as 3, so fractions
                // of a time do not survive an ALS round trip.
                sb.Append(pi.Time.ToString("f0", CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Valve);
                sb.Append(" ");
                sb.Append(ValveFuncEnumToInt(pi.ValveFunc).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                // The default format keeps the full value here, so 2.5 goes out as 2.5.
                sb.Append(pi.Time.ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(ValveSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                // Location fields are written only after an offset. A HipAls valve step with a
                // vial but no offset set therefore sends only function, time and source.
                if (pi.OffsetSpecified)
                {
                    sb.Append(",");
                    sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                    if (pi.Source == ValveSourceEnum.Vial)
                    {
                        sb.Append(",");
                        sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (pi.Source == ValveSourceEnum.Position)
                    {
                        sb.Append(",");
                        sb.Append(pi.SamplerPosition.LocationString);
                    }
                    else if (pi.Source == ValveSourceEnum.Tray1)
                    {
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Tray.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Unit.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Row.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Column.ToString(CultureInfo.InvariantCulture));
                    }
                }
                sb.Append("\"");
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// ALS samplers get INJT followed by the fixed argument 302; every other sampler type gets
        /// a bare INJT. The Inject parser ignores arguments, so both forms read back to the same
        /// default entry.
        /// </summary>
        private string InternalGetInstruction(InstructionInject pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Iseq);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");
            sb.Append(SamplerCommand.Inject);
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(" 302");
            }
            sb.Append("\"");
            return sb.ToString(); 
        }

        /// <summary>
        /// COSY:WAIT carries the wait time unquoted with two decimals. Nucleus takes the value as
        /// stored; every other platform gets it multiplied by 60. Example: WaitTime 2.5 gives
        /// COSY:WAIT 33,2.50 on Nucleus and COSY:WAIT 33,150.00 elsewhere. The Wait parser divides
        /// by 60 off Nucleus to undo this.
        /// </summary>
        private string InternalGetInstruction(InstructionWait pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Wait);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            if (pi.Root.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                // f2 rounds to two decimals, so a WaitTime of 1.234 is sent and read back as 1.23.
                sb.Append(pi.WaitTime.ToString("f2", CultureInfo.InvariantCulture));
            }
            else
            {
                double d = pi.WaitTime * 60;
                sb.Append(d.ToString("f2",CultureInfo.InvariantCulture));
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// ALS writes SMIX volume,speed,repetitions,source. HipAls writes MIX
        /// repetitions,volume,speed,source, then a constant 0, then the location for a Vial, Tray1
        /// or Position source. The HipAls parser skips the constant at index 4 and reads the
        /// location from index 5.
        /// </summary>
        private string InternalGetInstruction(InstructionMix pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.AlsMix);
                sb.Append(" ");
                // VolumeToDouble and SpeedToDouble turn named modes such as Default into numbers
                // that differ by device type. The matching DoubleToVolume and DoubleToSpeed
                // recognise those numbers on the way back.
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(pi.Repetitions.ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                // Example: Vial on an ALS is written as 1. Air and Rack2 are both written as 4.
                sb.Append(MixSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.HipAlsMix);
                sb.Append(" ");
                sb.Append(pi.Repetitions.ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(MixSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                // The constant 0 sits at parameter index 4, and the HipAls mix parser never reads
                // it.
                sb.Append("0");
                if (pi.Source == MixSourceEnum.Vial)
                {
                    sb.Append(",");
                    sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                }
                else if (pi.Source == MixSourceEnum.Tray1)
                {
                    sb.Append(",");
                    sb.Append(pi.TrayPlus.Tray.ToString(CultureInfo.InvariantCulture));
                    sb.Append(",");
                    sb.Append(pi.TrayPlus.Unit.ToString(CultureInfo.InvariantCulture));
                    sb.Append(",");
                    sb.Append(pi.TrayPlus.Row.ToString(CultureInfo.InvariantCulture));
                    sb.Append(",");
                    sb.Append(pi.TrayPlus.Column.ToString(CultureInfo.InvariantCulture));
                }
                else if (pi.Source == MixSourceEnum.Position)
                {
                    sb.Append(",");
                    sb.Append(pi.SamplerPosition.LocationString);
                }
                sb.Append("\"");
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// ALS puts an optional vial or location before an optional offset. HipAls puts the offset
        /// first and writes a location only when an offset is set. Each layout matches the
        /// parameter counts its parser accepts.
        /// </summary>
        private string InternalGetInstruction(InstructionEject pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Eject);
                sb.Append(" ");
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(EjectDestinationEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                // Example on a sampler that reports IsAls with device type Autosampler: Default
                // volume, Default speed, destination Vial 4 and no offset give EJCT -0.2,8,1,4.
                if (pi.Source == EjectDestinationEnum.Vial)
                {
                    sb.Append(",");
                    sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                }
                else if (pi.Source == EjectDestinationEnum.Position)
                {
                    sb.Append(",");
                    sb.Append(pi.SamplerPosition.LocationString);
                }
                // The offset comes last on ALS. With both a location and an offset the line has
                // five parameters, which the ALS eject parser handles as a separate case.
                if (pi.OffsetSpecified)
                {
                    sb.Append(",");
                    sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                }
                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Eject);
                sb.Append(" ");
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(EjectDestinationEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                if (pi.OffsetSpecified)
                {
                    sb.Append(",");
                    sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                    if (pi.Source == EjectDestinationEnum.Vial)
                    {
                        sb.Append(",");
                        sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (pi.Source == EjectDestinationEnum.Tray1)
                    {
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Tray.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Unit.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Row.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Column.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (pi.Source == EjectDestinationEnum.Position)
                    {
                        sb.Append(",");
                        sb.Append(pi.SamplerPosition.LocationString);
                    }
                }
                sb.Append("\"");
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// Follows the eject writer field for field. DrawSourceEnumToInt chooses the source code,
        /// and it also knows Rack1 and the dual-loop racks Rack2 and Rack3.
        /// </summary>
        private string InternalGetInstruction(InstructionDraw pi) 
        { 
            StringBuilder sb = new StringBuilder();
            if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Draw);
                sb.Append(" ");
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(DrawSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                switch (pi.Source)
                {
                    case (DrawSourceEnum.Vial):
                        sb.Append(",");
                        sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                        break;
                    case (DrawSourceEnum.Position):
                        sb.Append(",");
                        sb.Append(pi.SamplerPosition.LocationString);
                        break;
                }
                if (pi.OffsetSpecified)
                {
                    sb.Append(",");
                    sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                }

                sb.Append("\"");
            }
            else if (pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                sb.Append(CosyCommand.Iseq);
                sb.Append(" ");
                sb.Append(33.ToString(CultureInfo.InvariantCulture));
                sb.Append(",\"");
                sb.Append(SamplerCommand.Draw);
                sb.Append(" ");
                sb.Append(VolumeToDouble(pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(SpeedToDouble(pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));
                sb.Append(",");
                sb.Append(DrawSourceEnumToInt(pi.Source, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities).ToString(CultureInfo.InvariantCulture));
                // As in the HipAls eject form, the offset comes before the location, and the
                // location is written only when an offset is set.
                if (pi.OffsetSpecified)
                {
                    sb.Append(",");
                    sb.Append(OffsetToDouble(pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType).ToString(CultureInfo.InvariantCulture));

                    if (pi.Source == DrawSourceEnum.Vial)
                    {
                        sb.Append(",");
                        sb.Append(pi.VialPlus.VialNumber.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (pi.Source == DrawSourceEnum.Tray1)
                    {
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Tray.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Unit.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Row.ToString(CultureInfo.InvariantCulture));
                        sb.Append(",");
                        sb.Append(pi.TrayPlus.Column.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (pi.Source == DrawSourceEnum.Position)
                    {
                        sb.Append(",");
                        sb.Append(pi.SamplerPosition.LocationString);
                    }
                }
                sb.Append("\"");
            }
            return sb.ToString(); 
        }

        /// <summary>
        /// Written the same on every sampler type as four integers, tray,unit,row,column, for
        /// example PINC 1,0,2,3. The parser reads them back in the same order.
        /// </summary>
        private string InternalGetInstruction(InstructionIncrementPosition pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Iseq);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");
            sb.Append(SamplerCommand.IncrementPosition);
            sb.Append(" ");
            sb.Append(pi.Tray.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(pi.Unit.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(pi.Row.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(pi.Column.ToString(CultureInfo.InvariantCulture));
            sb.Append("\"");
            return sb.ToString();
        }

        /// <summary>
        /// Each flag becomes 1 or 0; for example, only Row set gives PRST 0,0,1,0. The parser
        /// treats any non-zero value as true.
        /// </summary>
        private string InternalGetInstruction(InstructionResetPosition pi) 
        { 
            StringBuilder sb = new StringBuilder();
            sb.Append(CosyCommand.Iseq);
            sb.Append(" ");
            sb.Append(33.ToString(CultureInfo.InvariantCulture));
            sb.Append(",\"");
            sb.Append(SamplerCommand.ResetPosition);
            sb.Append(" ");
            sb.Append(pi.Tray ? "1" : "0");
            sb.Append(",");
            sb.Append(pi.Unit ? "1" : "0");
            sb.Append(",");
            sb.Append(pi.Row ? "1" : "0");
            sb.Append(",");
            sb.Append(pi.Column ? "1" : "0");
            sb.Append("\"");
            return sb.ToString();
        }

        #endregion Private Internal Methods

        #region Private Internal Methods

        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Wait(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWait pi = (InstructionWait)GetDefaultEntry(typeof(InstructionWait), pretreatment);

            if (Params.Length == 1)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
                {
                    pi.WaitTime = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture);
                }
                else
                {
                    pi.WaitTime = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture) / 60;
                }
            }
            else
            {
                throw new System.Exception("Wrong parameters for Wait: " + Params.ToString());
            }
            return pi;
        }


        /// <summary>
        /// Reads one integer, the repetition count, from an unquoted line such as COSY:REPT 33,3.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Repeat(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionRepeat pi = (InstructionRepeat)GetDefaultEntry(typeof(InstructionRepeat), pretreatment);
            // When GetDefaultEntry returns null, the parser returns null without reading Params.
            // Every parser that reads Params has the same guard, except the Wait parser.
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Repetitions = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Repeat: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Params is ignored, so the null that ParseCommand returns for COSY:ERPT 33 does no harm
        /// here.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_EndRepeat(string[] Params, PretreatmentBaseType pretreatment)
        {
            return (InstructionRepeatEnd)GetDefaultEntry(typeof(InstructionRepeatEnd), pretreatment);
        }

        /// <summary>
        /// The single parameter is the whole quoted text, commas included, because ParseCommand
        /// does not split REM lines.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Comment(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionComment pi = (InstructionComment)GetDefaultEntry(typeof(InstructionComment), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Comment = Params[0];
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Comment: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Reads one integer, the output value, for example 5 from COSY:ISEQ 33,"NOUT 5".
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Output(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionOutput pi = (InstructionOutput)GetDefaultEntry(typeof(InstructionOutput), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.OutputValue = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Output: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// The contact number comes from the caller, which cut it from the line by position; the
        /// mode comes from the single parameter. IntToContactMode is a plain cast, so the enum
        /// takes whatever integer the firmware sent.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_ExternalContact(string[] Params, string contact, PretreatmentBaseType pretreatment)
        {
            InstructionExtContacts pi = (InstructionExtContacts)GetDefaultEntry(typeof(InstructionExtContacts), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Contact = System.Convert.ToInt32(contact, CultureInfo.InvariantCulture);
                    pi.ContactMode = IntToContactMode(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                }
                else
                {
                    throw new System.Exception("Wrong parameters for ExtContacts: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Reads two vial numbers in the order from,to. FromVial and ToVial come from the default
        /// entry and are written into, not replaced.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_MoveVial(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionMove pi = (InstructionMove)GetDefaultEntry(typeof(InstructionMove), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 2)
                {
                    pi.FromVial.VialNumber = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                    pi.ToVial.VialNumber = System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for MoveVial: " + Params.ToString());
                }
            }
            return pi;
        }

        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_WaitForPulse(string[] Params, PretreatmentBaseType pretreatment)
        {
        
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
                {
                    if (Params.Length == 2)
                    {
                        RemoteLineEnum rl = IntToRemoteLineEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        if (rl == RemoteLineEnum.Line1 || rl == RemoteLineEnum.Line2 || rl == RemoteLineEnum.Line8
                            || rl == RemoteLineEnum.Line7)
                        {
                            pi.Line = rl;
                        }
                        else
                        {
                            throw new System.Exception("Invalid remoteline in REMO:WPLS upload");
                        }

                        //Level is not specified in the command arguments. Assume false
                        pi.Level = false;

                        // The timeout is taken as sent, matching the Nucleus writer, which does
                        // not scale it.
                        pi.Timeout = System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for WaitPulse: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.FirmwarePlatform != FirmwarePlatformEnum.Leonardo)
                {
                    throw new RCDriverException(string.Format(CultureInfo.InvariantCulture, "Unknown FW platform: " + pretreatment.Root.Configuration.DeviceCapability.FirmwarePlatform));
                }
            }
            return pi;
        }

        /// <summary>
        /// Expects line,state,timeout, and the line must decode to Line9 (firmware 7). A state of 1
        /// gives Line5 and 0 gives Line9, the same encoding the writer uses. Convert.ToBoolean on
        /// the integer treats any non-zero value as true, so a state of 2 also gives Line5.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_WaitForLine(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 3)
                {
                    RemoteLineEnum rl = IntToRemoteLineEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                    if (rl != RemoteLineEnum.Line9)
                    {
                        throw new System.Exception("Invalid remoteline in REMO:WLNE upload");
                    }
                    bool state = System.Convert.ToBoolean(System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture));
                    pi.Line = state ? RemoteLineEnum.Line5 : RemoteLineEnum.Line9;

                    // As on the pulse path, the timeout is not scaled.
                    pi.Timeout = System.Convert.ToDouble(Params[2], CultureInfo.InvariantCulture);
                    
                }
                else
                {
                    throw new RCDriverException("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Each APG parser sets the line from its command word, sets Level to false, and divides
        /// the single timeout parameter by 600 to undo the Leonardo writer's multiplication.
        /// Example: WRSP 900 gives Line7 with a Timeout of 1.5.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitStopPulse(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line7;

                    //Level not specified in WRSP. Assume false
                    pi.Level = false; 

                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same scheme as the stop-pulse parser; WRSR maps to Line8.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitStartRequest(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line8;
                    //Level not specified in WRSR. Assume false
                    pi.Level = false;

                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same scheme; WRST maps to Line2.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitStart(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line2;
                    //Level not specified in WRST. Assume false
                    pi.Level = false;
                    
                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same scheme; WRSD maps to Line3.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitShutdown(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line3;
                    //Level not specified in WRSD. Assume false
                    pi.Level = false;
                    
                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same scheme; WRMR maps to Line5. The Nucleus line form also produces Line5, so the two
        /// encodings read back to the same line.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitReady(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line5;
                    //Level not specified in WRMR. Assume false
                    pi.Level = false;
                    
                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same scheme; WRPR maps to Line1.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_APGWaitPreparePulse(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionWaitFor pi = (InstructionWaitFor)GetDefaultEntry(typeof(InstructionWaitFor), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 1)
                {
                    pi.Line = RemoteLineEnum.Line1;
                    //Level not specified in WRPR. Assume false
                    pi.Level = false;
                    
                    pi.Timeout = System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture)/600;
                }
                else
                {
                    throw new System.Exception("Wrong parameters for WaitLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Reads line and duration, then rejects any line other than Line1, Line2, Line8 or Line7,
        /// that is firmware numbers 2, 3, 9 or 8. The line is set before the check, but the throw
        /// means the partly filled entry is never returned.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_RemotePulse(string[] Params, PretreatmentBaseType pretreatment)
        {

            InstructionRemote pi = (InstructionRemote)GetDefaultEntry(typeof(InstructionRemote), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 2)
                {
                    pi.Line = IntToRemoteLineEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                    // Duration must be an integer; text such as 1.5 makes Convert.ToInt32 throw
                    // FormatException.
                    pi.Duration = System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture);

                    if (pi.Line != RemoteLineEnum.Line1 && pi.Line != RemoteLineEnum.Line2 && pi.Line != RemoteLineEnum.Line8
                        && pi.Line != RemoteLineEnum.Line7)
                    {
                        throw new System.Exception("Invalid remoteline in REMO:PULS upload");
                    }
                }
                else
                {
                    throw new System.Exception("Wrong parameters for RemotePulse: " + Params.ToString());
                }
            }
            return pi;
        }

        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_RemoteLine(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionRemote pi = (InstructionRemote)GetDefaultEntry(typeof(InstructionRemote), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 2)
                {
                    RemoteLineEnum rl = IntToRemoteLineEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                    bool state = System.Convert.ToBoolean(System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture));

                    if (rl == RemoteLineEnum.Line9)
                    {
                        if (state)
                        {
                            pi.Line = RemoteLineEnum.Line5;
                        }
                        else
                        {
                            pi.Line = RemoteLineEnum.Line9;
                        }
                    }
                    else
                    {
                        throw new System.Exception("Invalid remoteline in REMO:LINE upload");
                    }
                }
                else
                {
                    throw new System.Exception("Wrong parameters for RemoteLine: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// ALS expects source,cycles,constant and does not read the constant. HipAls accepts the
        /// bare WASH form or three or more values. Any other sampler type throws with the device
        /// type in the message.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Wash(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionWash pi = (InstructionWash)GetDefaultEntry(typeof(InstructionWash), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    if (Params.Length == 3)
                    {
                        // Params[0] must parse as an integer. Zero selects the back wash; any
                        // other value makes the source Position, with the location converted from
                        // the same text.
                        int wash_mode = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                        if (wash_mode == 0)
                        {
                            pi.WashSource = WashSourceEnum.Solvent_backWash;
                        }
                        else
                        {
                            pi.WashSource = WashSourceEnum.Position;
                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[0]);
                        }

                        pi.Cycles = System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Wash: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    // One parameter is the bare WASH line. ParseCommand's last pattern gives the
                    // quoted word itself as the only element, and its value is not read.
                    if (Params.Length == 1)
                    {
                        pi.WashSource = WashSourceEnum.Solvent_backWash;
                    }
                    else if (Params.Length >= 3)
                    {
                        // Example: WASH 2,1.5,3 gives source Port, time 1.5 and three cycles. A
                        // source of 1 decodes to Solvent_backWash here even if the writer meant
                        // Position.
                        pi.WashSource = IntToWashSourceEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        pi.Time = System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture);
                        pi.Cycles = System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture);
                        if (Params.Length >= 4) // Six Port Wash Port Offset
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                            // Eight values mean four location parts follow the offset. Because the
                            // writer sends Position as 1, which decodes to Solvent_backWash, a
                            // location switches the source to Position.
                            if (Params.Length == 8)  // Six Port Wash Port Position
                            {
                                if (pi.WashSource == WashSourceEnum.Solvent_backWash)
                                {
                                    pi.WashSource = WashSourceEnum.Position;
                                }
                                pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture ,"{0},{1},{2},{3}", Params[4], Params[5], Params[6], Params[7]));
                            }
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Wash: " + Params.ToString());
                    }
                }
                else
                {
                    throw new System.Exception("Unknown sampler type: " + pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// For ALS, at least three values are needed. Only a Wash function reads the offset and
        /// destination, and a fourth value is a vial number for Vial and a location otherwise. Load
        /// and Inject keep the default entry's values for everything but NeedleFunc.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Needle(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionNeedle pi = (InstructionNeedle)GetDefaultEntry(typeof(InstructionNeedle), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    if (Params.Length >= 3)
                    {                      
                        pi.NeedleFunc = IntToNeedleFuncEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        switch (pi.NeedleFunc)
                        {
                            case (NeedleFuncEnum.Wash):
                                {
                                    DoubleToOffset(System.Convert.ToDouble(Params[1],CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                                    pi.Source = IntToNeedleDestination(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                                    if (Params.Length == 4)
                                    {
                                        if (pi.Source == NeedleDestinationEnum.Vial)
                                        {
                                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                                        }
                                        else
                                        {
                                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[3]);
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Needle: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    // HipAls reads function, offset and destination for every function. Then four
                    // values add a vial number, seven add tray parts or a location, and any other
                    // count throws.
                    if (Params.Length >= 3)
                    {
                        pi.NeedleFunc = IntToNeedleFuncEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        DoubleToOffset(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToNeedleDestination(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (Params.Length == 3)
                        {
                            // Do Nothing
                        }
                        else if (Params.Length == 4)
                        {
                            // A fourth value is taken as a vial number here whatever the
                            // destination, matching the HipAls writer, which sends a single extra
                            // value only for Vial.
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                        }
                        else if (Params.Length == 7)
                        {
                            if (pi.Source == NeedleDestinationEnum.Tray1)
                            {
                                pi.TrayPlus.Tray = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Unit = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Row = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Column = System.Convert.ToInt32(Params[6], CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                // The four parts are rejoined with commas before conversion, since
                                // ParseCommand split the location along with the other arguments.
                                pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Params[3], Params[4], Params[5], Params[6]));
                            }
                        }
                        else
                        {
                            throw new System.Exception("Wrong parameters for Needle: " + Params.ToString());
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Needle: " + Params.ToString());
                    }
                }
                else
                {
                    throw new System.Exception("Unknown sampler type: " + pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// ALS: three values are function, source and time; four put a location or vial between
        /// source and time, matching the ALS writer. HipAls: function, time and source, then an
        /// offset at index 3 and a location from index 4, chosen by count.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Valve(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionValve pi = (InstructionValve)GetDefaultEntry(typeof(InstructionValve), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    if (Params.Length == 3)
                    {
                        pi.ValveFunc = IntToValveFuncEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        pi.Source = IntToValveSourceEnum(System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        pi.Time = System.Convert.ToDouble(Params[2], CultureInfo.InvariantCulture);
                    }
                    else if (Params.Length == 4)
                    {
                        pi.ValveFunc = IntToValveFuncEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        pi.Source = IntToValveSourceEnum(System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        // Time is read from index 3 here because index 2 holds the location or
                        // vial.
                        pi.Time = System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture);
                        switch (pi.Source)
                        {
                            case (ValveSourceEnum.Position):
                                pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[2]);
                                break;
                            case (ValveSourceEnum.Vial):
                                pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture);
                                break;
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Valve: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    if (Params.Length >= 3)
                    {
                        pi.ValveFunc = IntToValveFuncEnum(System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture));
                        pi.Time = System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture);
                        // HipAls puts time before source, the reverse of the ALS order.
                        pi.Source = IntToValveSourceEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (Params.Length >= 4)
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                            if (Params.Length == 4)
                            {
                                // Do Nothing
                            }
                            else if (Params.Length == 5)
                            {
                                pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                            }
                            else if (Params.Length == 8)
                            {
                                if (pi.Source == ValveSourceEnum.Tray1)
                                {
                                    pi.TrayPlus.Tray = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Unit = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Row = System.Convert.ToInt32(Params[6], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Column = System.Convert.ToInt32(Params[7], CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Params[4], Params[5], Params[6], Params[7]));
                                }
                            }
                            else
                            {
                                throw new System.Exception("Wrong parameters for Valve: " + Params.ToString());
                            } 
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Valve: " + Params.ToString());
                    }
                }
                else
                {
                    throw new System.Exception("Unknown sampler type: " + pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Arguments are ignored, so INJT and INJT 302 both give the default entry.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Inject(string[] Params, PretreatmentBaseType pretreatment)
        {
            return (InstructionInject)GetDefaultEntry(typeof(InstructionInject), pretreatment);
        }

        /// <summary>
        /// Needs exactly four values in SMIX order: volume, speed, repetitions, source. The repair
        /// flag from IntToMixSourceEnum is dropped here; only the HipAls MIX parser passes it to
        /// the caller.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_AlsMix(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionMix pi = (InstructionMix)GetDefaultEntry(typeof(InstructionMix), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 4)
                {
                    DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    pi.Repetitions = System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture);
                    bool mappingRepaired;
                    pi.Source = IntToMixSourceEnum(System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities, out mappingRepaired);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for SMix: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Reads repetitions, volume, speed and source. Then, by count: five values stop at the
        /// constant, six add a vial at index 5, and nine add tray parts or a location at indexes 5
        /// to 8. Four values are also accepted and read without the constant.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_HipAlsMix(string[] Params, SamplerPretreatment pretreatment, out bool firmwareToPretreatMappingModified)
        {
            firmwareToPretreatMappingModified = false;
            InstructionMix pi = (InstructionMix)GetDefaultEntry(typeof(InstructionMix), pretreatment);

            if (pi != null)
            {
                if (Params.Length >= 4)
                {
                    pi.Repetitions = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                    DoubleToVolume(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    DoubleToSpeed(System.Convert.ToDouble(Params[2], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    // The out flag becomes true when the firmware source was 8, which
                    // IntToMixSourceEnum maps to Rack2.
                    pi.Source = IntToMixSourceEnum(System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities, out firmwareToPretreatMappingModified);
                    if (Params.Length >= 5)
                    {
                        if (Params.Length == 5)
                        {
                            // Do Nothing
                        }
                        else if (Params.Length == 6)
                        {
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                        }
                        else if (Params.Length == 9)
                        {
                            if (pi.Source == MixSourceEnum.Tray1)
                            {
                                pi.TrayPlus.Tray = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Unit = System.Convert.ToInt32(Params[6], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Row = System.Convert.ToInt32(Params[7], CultureInfo.InvariantCulture);
                                pi.TrayPlus.Column = System.Convert.ToInt32(Params[8], CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Params[5], Params[6], Params[7], Params[8]));
                            }
                        }
                        else
                        {
                            throw new System.Exception("Wrong parameters for Mix: " + Params.ToString());
                        }
                    }
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Mix: " + Params.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// ALS: three values have no location or offset. Four hold a vial, a location or, for other
        /// destinations, an offset. Five hold a vial or location and then an offset. Example: EJCT
        /// -0.2,8,1,4 on an ALS Autosampler gives Default volume and speed, destination Vial and
        /// vial 4.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Eject(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionEject pi = (InstructionEject)GetDefaultEntry(typeof(InstructionEject), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    if (Params.Length == 3)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToEjectDestinationEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                    }
                    else if (Params.Length == 4)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToEjectDestinationEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (pi.Source == EjectDestinationEnum.Vial)
                        {
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                        }
                        else if (pi.Source == EjectDestinationEnum.Position)
                        {
                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[3]);
                        }
                        else
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        }
                    }
                    else if (Params.Length == 5)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToEjectDestinationEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (pi.Source == EjectDestinationEnum.Vial)
                        {
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[3]);
                        }
                        DoubleToOffset(System.Convert.ToDouble(Params[4], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Eject: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    // HipAls follows its writer: an offset at index 3, then five values add a
                    // vial, and eight add tray parts or a location.
                    if (Params.Length >= 3)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToEjectDestinationEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (Params.Length >= 4)
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                            if (Params.Length == 4)
                            {
                                // Do Nothing
                            }
                            else if (Params.Length == 5)
                            {
                                pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                            }
                            else if (Params.Length == 8)
                            {
                                if (pi.Source == EjectDestinationEnum.Tray1)
                                {
                                    pi.TrayPlus.Tray = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Unit = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Row = System.Convert.ToInt32(Params[6], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Column = System.Convert.ToInt32(Params[7], CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Params[4], Params[5], Params[6], Params[7]));
                                }
                            }
                            else
                            {
                                throw new System.Exception("Wrong parameters for Eject: " + Params.ToString());
                            } 
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Eject: " + Params.ToString());
                    }
                }
                else
                {
                    throw new System.Exception("Unknown sampler type: " + pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Same parameter layout and counts as the eject parser, with DrawSourceEnum deciding
        /// between a vial, tray parts, a location and an offset.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_Draw(string[] Params, SamplerPretreatment pretreatment)
        {
            InstructionDraw pi = (InstructionDraw)GetDefaultEntry(typeof(InstructionDraw), pretreatment);
            if (pi != null)
            {
                if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    if (Params.Length == 3)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToDrawSourceEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                    }
                    else if (Params.Length == 4)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToDrawSourceEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (pi.Source == DrawSourceEnum.Vial)
                        {
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                        }
                        else if (pi.Source == DrawSourceEnum.Position)
                        {
                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[3]);
                        }
                        else
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        }
                    }
                    else if (Params.Length == 5)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToDrawSourceEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (pi.Source == DrawSourceEnum.Vial)
                        {
                            pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(Params[3]);
                        }
                        DoubleToOffset(System.Convert.ToDouble(Params[4], CultureInfo.InvariantCulture), pi.Offset, pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Eject: " + Params.ToString());
                    }
                }
                else if (pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    if (Params.Length >= 3)
                    {
                        DoubleToVolume(System.Convert.ToDouble(Params[0], CultureInfo.InvariantCulture), pi.Volume, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        DoubleToSpeed(System.Convert.ToDouble(Params[1], CultureInfo.InvariantCulture), pi.Speed, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                        pi.Source = IntToDrawSourceEnum(System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture), pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities);
                        if (Params.Length >= 4)
                        {
                            DoubleToOffset(System.Convert.ToDouble(Params[3], CultureInfo.InvariantCulture), pi.Offset, pi.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType);
                            if (Params.Length == 4)
                            {
                                // Do Nothing
                            }
                            else if (Params.Length == 5)
                            {
                                pi.VialPlus.VialNumber = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                            }
                            else if (Params.Length == 8)
                            {
                                if (pi.Source == DrawSourceEnum.Tray1)
                                {
                                    pi.TrayPlus.Tray = System.Convert.ToInt32(Params[4], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Unit = System.Convert.ToInt32(Params[5], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Row = System.Convert.ToInt32(Params[6], CultureInfo.InvariantCulture);
                                    pi.TrayPlus.Column = System.Convert.ToInt32(Params[7], CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    pi.SamplerPosition.LocationString = FWLocationToIntermediateLocation(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Params[4], Params[5], Params[6], Params[7]));
                                }
                            }
                            else
                            {
                                throw new System.Exception("Wrong parameters for Draw: " + Params.ToString());
                            } 
                        }
                    }
                    else
                    {
                        throw new System.Exception("Wrong parameters for Draw: " + Params.ToString());
                    }
                }
                else
                {
                    throw new System.Exception("Unknown sampler type: " + pretreatment.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString());
                }
            }
            return pi;
        }

        /// <summary>
        /// Reads four integers in PINC order: tray, unit, row, column.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_IncrementPosition(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionIncrementPosition pi = (InstructionIncrementPosition)GetDefaultEntry(typeof(InstructionIncrementPosition), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 4)
                {
                    pi.Tray = System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                    pi.Unit = System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture);
                    pi.Row = System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture);
                    pi.Column = System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Output: " + Params.ToString());
                }
            } 
            return pi;
        }

        /// <summary>
        /// Reads four flags in PRST order; any non-zero value counts as set.
        /// </summary>
        private PretreatmentInstrBaseType InternalGetPretreatmentInstruction_ResetPosition(string[] Params, PretreatmentBaseType pretreatment)
        {
            InstructionResetPosition pi = (InstructionResetPosition)GetDefaultEntry(typeof(InstructionResetPosition), pretreatment);
            if (pi != null)
            {
                if (Params.Length == 4)
                {
                    pi.Tray = (System.Convert.ToInt32(Params[0], CultureInfo.InvariantCulture) == 0 ? false : true);
                    pi.Unit = (System.Convert.ToInt32(Params[1], CultureInfo.InvariantCulture) == 0 ? false : true);
                    pi.Row = (System.Convert.ToInt32(Params[2], CultureInfo.InvariantCulture) == 0 ? false : true);
                    pi.Column = (System.Convert.ToInt32(Params[3], CultureInfo.InvariantCulture) == 0 ? false : true);
                }
                else
                {
                    throw new System.Exception("Wrong parameters for Output: " + Params.ToString());
                }
            }
            return pi;
        }

        #endregion Private EntryPoints

        #region Getter/Setter methods

        /// <summary>
        /// Plain casts in both directions, so the firmware number and the enum's underlying value
        /// are the same.
        /// </summary>
        private int ContactModeToInt(ExtContactsModeEnum contactMode)
        {
            return (int)contactMode;
        }

        private ExtContactsModeEnum IntToContactMode(int contactMode)
        {
            return (ExtContactsModeEnum)contactMode;
        }

        /// <summary>
        /// Firmware numbers are one more than the line number for Line1 to Line5; then Line9 is 7,
        /// Line7 is 8 and Line8 is 9. Lines without a case throw. IntToRemoteLineEnum is the exact
        /// inverse, so a change here must be made there too.
        /// </summary>
        private int RemoteLineEnumToInt(RemoteLineEnum rl)
        {
            switch (rl)
            {
                case RemoteLineEnum.Line1:
                    return 2;
                case RemoteLineEnum.Line2:
                    return 3;
                case RemoteLineEnum.Line3:
                    return 4;
                case RemoteLineEnum.Line4:
                    return 5;
                case RemoteLineEnum.Line5:
                    return 6;
                case RemoteLineEnum.Line9:
                    return 7;
                case RemoteLineEnum.Line7:
                    return 8;
                case RemoteLineEnum.Line8:
                    return 9;
                default:
                    throw new System.Exception("Unknown RemoteLineEnum: " + rl.ToString());
            }
        }

        /// <summary>
        /// Accepts only 2 to 9; any other number throws, so a bad line number in an uploaded
        /// command stops the parse.
        /// </summary>
        private RemoteLineEnum IntToRemoteLineEnum(int n)
        {
            switch (n)
            {
                case 2:
                    return RemoteLineEnum.Line1;
                case 3:
                    return RemoteLineEnum.Line2;
                case 4:
                    return RemoteLineEnum.Line3;
                case 5:
                    return RemoteLineEnum.Line4;
                case 6:
                    return RemoteLineEnum.Line5;
                case 7:
                    return RemoteLineEnum.Line9;
                case 8:
                    return RemoteLineEnum.Line7;
                case 9:
                    return RemoteLineEnum.Line8;
                default:
                    throw new System.Exception("Unknown RemoteLineEnum int: " + n.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Not one-to-one: Solvent_backWash and Position both give 1, and IntToWashSourceEnum turns
        /// 1 into Solvent_backWash. The HipAls wash parser restores Position from the presence of a
        /// location.
        /// </summary>
        private int WashSourceEnumToInt(WashSourceEnum ws)
        {
            int n = -1;

            switch (ws)
            {
                case (WashSourceEnum.Position_MoveNoFlush):
                    n = 0;
                    break;

                case (WashSourceEnum.Solvent_backWash):
                case (WashSourceEnum.Position):
                    n = 1;
                    break;

                case (WashSourceEnum.Port):
                    n = 2;
                    break;

                default:
                    throw new System.Exception("Unknown WashSourceEnum: " + ws.ToString());
            }

            return n;
        }

        private WashSourceEnum IntToWashSourceEnum(int n)
        {
            switch (n)
            {
                case 0:
                    return WashSourceEnum.Position_MoveNoFlush;
                case 1:
                    return WashSourceEnum.Solvent_backWash;
                case 2:
                    return WashSourceEnum.Port;
                default:
                    throw new System.Exception("Unknown WashSourceEnum: " + n.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// 0 is Inject, 1 is Load and 2 is Wash, the same numbers the needle writer hard-codes for
        /// Load and Inject. IntToNeedleFuncEnum is the exact inverse.
        /// </summary>
        private int NeedleFuncEnumToInt(NeedleFuncEnum nf)
        {
            switch (nf)
            {
                case NeedleFuncEnum.Inject:
                    return 0;
                case NeedleFuncEnum.Load:
                    return 1;
                case NeedleFuncEnum.Wash:
                    return 2;
                default:
                    throw new System.Exception("Unknown NeedleFuncEnum: " + nf.ToString());
            }
        }

        private NeedleFuncEnum IntToNeedleFuncEnum(int n)
        {
            switch (n)
            {
                case 0:
                    return NeedleFuncEnum.Inject;
                case 1:
                    return NeedleFuncEnum.Load;
                case 2:
                    return NeedleFuncEnum.Wash;
                default:
                    throw new System.Exception("Unknown NeedleFuncEnum: " + n.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Codes depend on sampler capabilities. Vial is 1 on ALS and 5 otherwise; Tray1 is 1 and
        /// only valid on HipAls; Rack2 and Rack3 are 3 and 4 only when IsDualLoop. Example: on
        /// HipAls, Tray1 gives 1, and IntToNeedleDestination(1) gives Tray1 back.
        /// </summary>
        private int NeedleDestinationToInt(NeedleDestinationEnum src, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (src)
            {
                case (NeedleDestinationEnum.Default):
                    return 0;
                case (NeedleDestinationEnum.Vial):
                    return supportedCapabilities.IsAls ? 1 : 5;
                case (NeedleDestinationEnum.Position):
                    return 2;
                case (NeedleDestinationEnum.Tray1):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return 1;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid NeedleDestinationEnum for ALS: {0}", src));
                case (NeedleDestinationEnum.Rack2):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return 3;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid NeedleDestinationEnum for ALS: {0}", src));
                case (NeedleDestinationEnum.Rack3):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return 4;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid NeedleDestinationEnum for ALS: {0}", src));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid NeedleDestinationEnum: {0}", src));   
            }
        }

        /// <summary>
        /// Code 1 means different things on different samplers and is resolved by IsAls: Vial on
        /// ALS, Tray1 otherwise. Code 5 decodes to Vial only on HipAls and throws elsewhere.
        /// </summary>
        private NeedleDestinationEnum IntToNeedleDestination(int nValue, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (nValue)
            {
                case (0):
                    return NeedleDestinationEnum.Default;
                case (1):
                    return supportedCapabilities.IsAls ? NeedleDestinationEnum.Vial : NeedleDestinationEnum.Tray1;
                case (2):
                    return NeedleDestinationEnum.Position;
                case (3):
                    return NeedleDestinationEnum.Rack2;
                case (4):
                    return NeedleDestinationEnum.Rack3;
                case (5):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return NeedleDestinationEnum.Vial;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW NeedleDestination value for ALS: {0}", nValue));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW NeedleDestination value: {0}", nValue));   
            }
        }

        /// <summary>
        /// Same scheme as needle destinations, except that Rack0 is 3 and Rack2 is 4 with no
        /// capability check.
        /// </summary>
        private int ValveSourceEnumToInt(ValveSourceEnum src, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (src)
            {
                case (ValveSourceEnum.Default):
                    return 0;
                case (ValveSourceEnum.Vial):
                    return supportedCapabilities.IsAls ? 1 : 5;
                case (ValveSourceEnum.Position):
                    return 2;
                case (ValveSourceEnum.Rack0):
                    return 3;
                case (ValveSourceEnum.Rack2):
                    return 4;
                case (ValveSourceEnum.Tray1):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return 1;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid ValveSourceEnum for ALS: {0}", src));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid ValveSourceEnum: {0}", src));   
            }
        }

        /// <summary>
        /// Inverse of ValveSourceEnumToInt, with code 1 resolved by IsAls and code 5 valid only on
        /// HipAls.
        /// </summary>
        private ValveSourceEnum IntToValveSourceEnum(int nValue, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (nValue)
            {
                case (0):
                    return ValveSourceEnum.Default;
                case (1):
                    return supportedCapabilities.IsAls ? ValveSourceEnum.Vial : ValveSourceEnum.Tray1;
                case (2):
                    return ValveSourceEnum.Position;
                case (3):
                    return ValveSourceEnum.Rack0;
                case (4):
                    return ValveSourceEnum.Rack2;
                case (5):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return ValveSourceEnum.Vial;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW ValveSource value for ALS: {0}", nValue));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW ValveSource value: {0}", nValue));   
            }
        }

        /// <summary>
        /// Has the widest range of codes: Rack0 3, Rack1 4, Vial 5 off ALS, and the dual-loop racks
        /// Rack2 6 and Rack3 7, both of which throw unless IsDualLoop.
        /// </summary>
        private int DrawSourceEnumToInt(DrawSourceEnum src, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (src)
            {
                case (DrawSourceEnum.Default):
                    return 0;
                case (DrawSourceEnum.Vial):
                    return supportedCapabilities.IsAls ? 1 : 5;
                case (DrawSourceEnum.Position):
                    return 2;
                case (DrawSourceEnum.Rack0):
                    return 3;
                case (DrawSourceEnum.Rack1):
                    return 4;
                case (DrawSourceEnum.Tray1):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return 1;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid DrawSourceEnum for ALS: {0}", src));
                case (DrawSourceEnum.Rack2):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return 6;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid DrawSourceEnum for ALS: {0}", src));
                case (DrawSourceEnum.Rack3):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return 7;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid DrawSourceEnum for ALS: {0}", src));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid DrawSourceEnum: {0}", src));   
            }
        }

        /// <summary>
        /// Codes 6 and 7 decode only when IsDualLoop and throw on other samplers; code 5 decodes
        /// only on HipAls.
        /// </summary>
        private DrawSourceEnum IntToDrawSourceEnum(int nValue, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (nValue)
            {
                case (0):
                    return DrawSourceEnum.Default;
                case (1):
                    return supportedCapabilities.IsAls ? DrawSourceEnum.Vial : DrawSourceEnum.Tray1;
                case (2):
                    return DrawSourceEnum.Position;
                case (3):
                    return DrawSourceEnum.Rack0;
                case (4):
                    return DrawSourceEnum.Rack1;
                case (5):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return DrawSourceEnum.Vial;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW DrawSource value for ALS: {0}", nValue));
                case (6):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return DrawSourceEnum.Rack2;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW DrawSource value for ALS: {0}", nValue));
                case (7):
                    if (supportedCapabilities.IsDualLoop)
                    {
                        return DrawSourceEnum.Rack3;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW DrawSource value for ALS: {0}", nValue));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW DrawSource value: {0}", nValue));   
            }
        }

        /// <summary>
        /// Rack2 is 4 on every sampler type; Tray1 is valid only on HipAls, and Vial switches
        /// between 1 and 5 on IsAls.
        /// </summary>
        private int EjectDestinationEnumToInt(EjectDestinationEnum src, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (src)
            {
                case (EjectDestinationEnum.Default):
                    return 0;
                case (EjectDestinationEnum.Vial):
                    return supportedCapabilities.IsAls ? 1 : 5;
                case (EjectDestinationEnum.Position):
                    return 2;
                case (EjectDestinationEnum.Rack0):
                    return 3;
                case (EjectDestinationEnum.Tray1):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return 1;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid EjectDestinationEnum for ALS: {0}", src));
                case (EjectDestinationEnum.Rack2):
                    return 4;
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid EjectDestinationEnum: {0}", src));   
            }
        }

        private EjectDestinationEnum IntToEjectDestinationEnum(int nValue, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (nValue)
            {
                case (0):
                    return EjectDestinationEnum.Default;
                case (1):
                    return supportedCapabilities.IsAls ? EjectDestinationEnum.Vial : EjectDestinationEnum.Tray1;
                case (2):
                    return EjectDestinationEnum.Position;
                case (3):
                    return EjectDestinationEnum.Rack0;
                case (4):
                    return EjectDestinationEnum.Rack2;
                case (5):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return EjectDestinationEnum.Vial;
                    }
                    throw new System.Exception(String.Format(CultureInfo.InvariantCulture, "Unknown FW EjectDestination value for ALS: {0}", nValue));
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW EjectDestination value: {0}", nValue));   
            }
        }

        /// <summary>
        /// Air and Rack2 are both written as 4, so a mix from Air comes back from
        /// IntToMixSourceEnum as Rack2. Tray1 throws unless the sampler is HipAls. Air also writes
        /// a debug log entry.
        /// </summary>
        private static int MixSourceEnumToInt(MixSourceEnum src, SupportedSamplerCapabilitiesType supportedCapabilities)
        {
            switch (src)
            {
                case (MixSourceEnum.Default):
                    return 0;
                case (MixSourceEnum.Vial):
                    return supportedCapabilities.IsAls ? 1 : 5;
                case (MixSourceEnum.Position):
                    return 2;
                case (MixSourceEnum.Rack0):
                    return 3;
                case (MixSourceEnum.Rack2):
                    return 4;
                case (MixSourceEnum.Tray1):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return 1;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid MixSourceEnum for ALS: {0}", src));
                case (MixSourceEnum.Air):
                    CustomLogger.AddDebugLog(string.Format("Map the enum {0} to FirmwareValue 4 (4th Paramter of MIX command, Source)", src), LoggingPriorities.Debug);
                    return 4;

                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Invalid MixSourceEnum: {0}", src));
            }
        }

        /// <summary>
        /// Besides the usual codes, firmware value 8 is accepted: it maps to Rack2 and sets
        /// mappingRepaired, which the MIX parser reports through firmwareToPretreatMappingModified.
        /// Example: a HipAls MIX line with source 8 gives source Rack2 and a flag of true.
        /// </summary>
        private static MixSourceEnum IntToMixSourceEnum(int nValue, SupportedSamplerCapabilitiesType supportedCapabilities, out bool mappingRepaired)
        {
            mappingRepaired = false;
            switch (nValue)
            {
                case (0):
                    return MixSourceEnum.Default;
                case (1):
                    return supportedCapabilities.IsAls ? MixSourceEnum.Vial : MixSourceEnum.Tray1;
                case (2):
                    return MixSourceEnum.Position;
                case (3):
                    return MixSourceEnum.Rack0;
                case (4):
                    return MixSourceEnum.Rack2;
                case (5):
                    if (supportedCapabilities.IsHipAls)
                    {
                        return MixSourceEnum.Vial;
                    }
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW MixSource value for ALS: {0}", nValue));
                case (8):
                    CustomLogger.AddDebugLog("Map FirmwareValue 8 (4th Paramter of MIX command, WashPort) to the enum MixSourceEnum.Source_Air in method", LoggingPriorities.Debug);
                    mappingRepaired = true;
                    return MixSourceEnum.Rack2;
                default:
                    throw new System.Exception(string.Format(CultureInfo.InvariantCulture, "Unknown FW MixSource value: {0}", nValue));
            }
        }

        /// <summary>
        /// Default is always 0, and Specified passes OffsetValue through. SixPortWashPosition has a
        /// number that depends on the device type: -2.6 on NotApplicable, Autosampler and
        /// BenchtopAutosampler, and -10.1 on the medium and high capacity types. Unknown device
        /// types throw.
        /// </summary>
        private double OffsetToDouble(OffsetType offset, SamplerDeviceTypeEnum samplerDeviceType)
        {
            double retval = 0;
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    switch (offset.OffsetMode)
                    {
                        case (OffsetEnum.Default):
                            retval = 0;
                            break;
                        case (OffsetEnum.Specified):
                            retval = offset.OffsetValue;
                            break;
                        case (OffsetEnum.SixPortWashPosition):
                            retval = -2.6;
                            break;
                        default:
                            throw new System.Exception("Unknown OffsetMode: " + offset.OffsetMode.ToString());
                    }
                    break;
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                    switch (offset.OffsetMode)
                    {
                        case (OffsetEnum.Default):
                            retval = 0;
                            break;
                        case (OffsetEnum.Specified):
                            retval = offset.OffsetValue;
                            break;
                        case (OffsetEnum.SixPortWashPosition):
                            retval = -2.6;
                            break;
                        default:
                            throw new System.Exception("Unknown OffsetMode: " + offset.OffsetMode.ToString());
                    }
                    break;
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                    switch (offset.OffsetMode)
                    {
                        case (OffsetEnum.Default):
                            retval = 0;
                            break;
                        case (OffsetEnum.Specified):
                            retval = offset.OffsetValue;
                            break;
                        case (OffsetEnum.SixPortWashPosition):
                            retval = -10.1;
                            break;
                        default:
                            throw new System.Exception("Unknown OffsetMode: " + offset.OffsetMode.ToString());
                    }
                    break;
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                    switch (offset.OffsetMode)
                    {
                        case (OffsetEnum.Default):
                            retval = 0;
                            break;
                        case (OffsetEnum.Specified):
                            retval = offset.OffsetValue;
                            break;
                        case (OffsetEnum.SixPortWashPosition):
                            retval = -10.1;
                            break;
                        default:
                            throw new System.Exception("Unknown OffsetMode: " + offset.OffsetMode.ToString());
                    }
                    break;
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
            return retval;
        }

        private void DoubleToOffset(double nValue, OffsetType offset, SamplerDeviceTypeEnum samplerDeviceType)
        {
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    if (nValue.Equals(0))
                    {
                        offset.OffsetMode = OffsetEnum.Default;
                    }
                    else if (nValue.Equals(-2.6))
                    {
                        offset.OffsetMode = OffsetEnum.SixPortWashPosition;
                        offset.OffsetValue = nValue;
                    }
                    else
                    {
                        offset.OffsetMode = OffsetEnum.Specified;
                        offset.OffsetValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                    if (nValue.Equals(0))
                    {
                        offset.OffsetMode = OffsetEnum.Default;
                    }
                    else if (nValue.Equals(-2.6))
                    {
                        offset.OffsetMode = OffsetEnum.SixPortWashPosition;
                        offset.OffsetValue = nValue;
                    }
                    else
                    {
                        offset.OffsetMode = OffsetEnum.Specified;
                        offset.OffsetValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                    if (nValue.Equals(0))
                    {
                        offset.OffsetMode = OffsetEnum.Default;
                    }
                    else if (nValue.Equals(-10.1))
                    {
                        offset.OffsetMode = OffsetEnum.SixPortWashPosition;
                        offset.OffsetValue = nValue;
                    }
                    else
                    {
                        offset.OffsetMode = OffsetEnum.Specified;
                        offset.OffsetValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                    if (nValue.Equals(0))
                    {
                        offset.OffsetMode = OffsetEnum.Default;
                    }
                    else if (nValue.Equals(-10.1))
                    {
                        offset.OffsetMode = OffsetEnum.SixPortWashPosition;
                        offset.OffsetValue = nValue;
                    }
                    else
                    {
                        offset.OffsetMode = OffsetEnum.Specified;
                        offset.OffsetValue = nValue;
                    }
                    break;
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
        }

        /// <summary>
        /// Named modes become negative numbers: Default -0.2 and HalfVolume -0.1 on NotApplicable,
        /// Autosampler and Benchtop, and -0.02 and -0.01 on the medium and high capacity types.
        /// Specified volumes pass through unchanged.
        /// </summary>
        private double VolumeToDouble(VolumeType volume, SamplerDeviceTypeEnum samplerDeviceType)
        {
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    switch (volume.VolumeMode)
                    {
                        case (VolumeModeEnum.Default):
                            return -0.2;
                        case (VolumeModeEnum.Specified):
                            return volume.VolumeValue;
                        case (VolumeModeEnum.HalfVolume):
                            return -0.1;
                        default:
                            throw new System.Exception("Unknown VolumeMode: " + volume.VolumeMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                     switch (volume.VolumeMode)
                    {
                        case (VolumeModeEnum.Default):
                             return -0.2;
                        case (VolumeModeEnum.Specified):
                            return volume.VolumeValue;
                        case (VolumeModeEnum.HalfVolume):
                            return -0.1;
                        default:
                            throw new System.Exception("Unknown VolumeMode: " + volume.VolumeMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                     switch (volume.VolumeMode)
                    {
                        case (VolumeModeEnum.Default):
                             return -0.02;
                        case (VolumeModeEnum.Specified):
                            return volume.VolumeValue;
                        case (VolumeModeEnum.HalfVolume):
                            return -0.01;
                        default:
                            throw new System.Exception("Unknown VolumeMode: " + volume.VolumeMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                     switch (volume.VolumeMode)
                    {
                        case (VolumeModeEnum.Default):
                             return -0.02;
                        case (VolumeModeEnum.Specified):
                            return volume.VolumeValue;
                        case (VolumeModeEnum.HalfVolume):
                            return -0.01;
                        default:
                            throw new System.Exception("Unknown VolumeMode: " + volume.VolumeMode.ToString());
                    }
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
        }

        /// <summary>
        /// Matches those numbers by exact equality, so a Specified volume equal to one of them
        /// reads back as that named mode. Example: -0.02 is Default on a medium capacity sampler
        /// but a Specified -0.02 on an Autosampler. Named modes leave VolumeValue untouched.
        /// </summary>
        private void DoubleToVolume(double nValue, VolumeType volume, SamplerDeviceTypeEnum samplerDeviceType)
        {
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    if (nValue.Equals(-0.2))
                    {
                        volume.VolumeMode = VolumeModeEnum.Default;
                    }
                    else if (nValue.Equals(-0.1))
                    {
                        volume.VolumeMode = VolumeModeEnum.HalfVolume;
                    }
                    else
                    {
                        volume.VolumeMode = VolumeModeEnum.Specified;
                        volume.VolumeValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                     if (nValue.Equals(-0.2))
                    {
                        volume.VolumeMode = VolumeModeEnum.Default;
                    }
                    else if (nValue.Equals(-0.1))
                    {
                        volume.VolumeMode = VolumeModeEnum.HalfVolume;
                    }
                    else
                    {
                        volume.VolumeMode = VolumeModeEnum.Specified;
                        volume.VolumeValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                     if (nValue.Equals(-0.02))
                    {
                        volume.VolumeMode = VolumeModeEnum.Default;
                    }
                    else if (nValue.Equals(-0.01))
                    {
                        volume.VolumeMode = VolumeModeEnum.HalfVolume;
                    }
                    else
                    {
                        volume.VolumeMode = VolumeModeEnum.Specified;
                        volume.VolumeValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                     if (nValue.Equals(-0.02))
                    {
                        volume.VolumeMode = VolumeModeEnum.Default;
                    }
                    else if (nValue.Equals(-0.01))
                    {
                        volume.VolumeMode = VolumeModeEnum.HalfVolume;
                    }
                    else
                    {
                        volume.VolumeMode = VolumeModeEnum.Specified;
                        volume.VolumeValue = nValue;
                    }
                    break;               
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
        }

        /// <summary>
        /// The numbers differ by type: Autosampler uses 8 and 9, Benchtop -0.2 and -0.1, and the
        /// medium and high capacity types 0.5, 0.6 and Fast 0.4. Fast has a number only on the
        /// medium and high capacity types and throws on the others.
        /// </summary>
        private double SpeedToDouble(SpeedType speed, SamplerDeviceTypeEnum samplerDeviceType)
        {
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    switch (speed.SpeedMode)
                    {
                        case (SpeedModeEnum.Default):
                            return 8;
                        case (SpeedModeEnum.Specified):
                            return speed.SpeedValue;
                        case (SpeedModeEnum.SplitFlush):
                            return 9;
                        default:
                            throw new System.Exception("Unknown SpeedMode: " + speed.SpeedMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                    switch (speed.SpeedMode)
                    {
                        case (SpeedModeEnum.Default):
                            return -0.2;
                        case (SpeedModeEnum.Specified):
                            return speed.SpeedValue;
                        case (SpeedModeEnum.SplitFlush):
                            return -0.1;
                        default:
                            throw new System.Exception("Unknown SpeedMode: " + speed.SpeedMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                    switch (speed.SpeedMode)
                    {
                        case (SpeedModeEnum.Default):
                            return 0.5;
                        case (SpeedModeEnum.Specified):
                            return speed.SpeedValue;
                        case (SpeedModeEnum.SplitFlush):
                            return 0.6;
                        case(SpeedModeEnum.Fast):
                            return 0.4;
                        default:
                            throw new System.Exception("Unknown SpeedMode: " + speed.SpeedMode.ToString());
                    }
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                    switch (speed.SpeedMode)
                    {
                        case (SpeedModeEnum.Default):
                            return 0.5;
                        case (SpeedModeEnum.Specified):
                            return speed.SpeedValue;
                        case (SpeedModeEnum.SplitFlush):
                            return 0.6;
                        case(SpeedModeEnum.Fast):
                            return 0.4;
                        default:
                            throw new System.Exception("Unknown SpeedMode: " + speed.SpeedMode.ToString());
                    }
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
        }

        /// <summary>
        /// Recognises the same numbers by exact equality. On medium and high capacity samplers a
        /// Specified speed of 0.4, 0.5 or 0.6 therefore reads back as Fast, Default or SplitFlush.
        /// </summary>
        private void DoubleToSpeed(double nValue, SpeedType speed, SamplerDeviceTypeEnum samplerDeviceType)
        {
            switch (samplerDeviceType)
            {
                case (SamplerDeviceTypeEnum.NotApplicable):
                case (SamplerDeviceTypeEnum.Autosampler):
                    if (nValue.Equals(8.0))
                    {
                        speed.SpeedMode = SpeedModeEnum.Default;
                    }
                    else if (nValue.Equals(9.0))
                    {
                        speed.SpeedMode = SpeedModeEnum.SplitFlush;
                    }
                    else
                    {
                        speed.SpeedMode = SpeedModeEnum.Specified;
                        speed.SpeedValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.BenchtopAutosampler):
                    if (nValue.Equals(-0.2))
                    {
                        speed.SpeedMode = SpeedModeEnum.Default;
                    }
                    else if (nValue.Equals(-0.1))
                    {
                        speed.SpeedMode = SpeedModeEnum.SplitFlush;
                    }
                    else
                    {
                        speed.SpeedMode = SpeedModeEnum.Specified;
                        speed.SpeedValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.MediumCapacityAutosampler):
                    if (nValue.Equals(0.5))
                    {
                        speed.SpeedMode = SpeedModeEnum.Default;
                    }
                    else if (nValue.Equals(0.6))
                    {
                        speed.SpeedMode = SpeedModeEnum.SplitFlush;
                    }
                    else if (nValue.Equals(0.4))
                    {
                        speed.SpeedMode = SpeedModeEnum.Fast;
                    }
                    else
                    {
                        speed.SpeedMode = SpeedModeEnum.Specified;
                        speed.SpeedValue = nValue;
                    }
                    break;
                case (SamplerDeviceTypeEnum.HighCapacityAutosampler):
                    if (nValue.Equals(0.5))
                    {
                        speed.SpeedMode = SpeedModeEnum.Default;
                    }
                    else if (nValue.Equals(0.6))
                    {
                        speed.SpeedMode = SpeedModeEnum.SplitFlush;
                    }
                    else if (nValue.Equals(0.4))
                    {
                        speed.SpeedMode = SpeedModeEnum.Fast;
                    }
                    else
                    {
                        speed.SpeedMode = SpeedModeEnum.Specified;
                        speed.SpeedValue = nValue;
                    }
                    break;
                default:
                    throw new System.Exception("Unknown SamplerDeviceType: " + samplerDeviceType.ToString());
            }
        }

        /// <summary>
        /// Default is 0, FillLoop 1, FlushNeedle 2 and FlushLoop 3, and IntToValveFuncEnum is the
        /// exact inverse; any other value throws in either direction.
        /// </summary>
        private int ValveFuncEnumToInt(ValveFuncEnum vf)
        {
            switch (vf)
            {
                case (ValveFuncEnum.Default):
                    return 0;
                case (ValveFuncEnum.FillLoop):
                    return 1;
                case (ValveFuncEnum.FlushNeedle):
                    return 2;
                case (ValveFuncEnum.FlushLoop):
                    return 3;
                default:
                    throw new System.Exception("Unknown ValveFuncEnum: " + vf.ToString());
            }
        }

        private ValveFuncEnum IntToValveFuncEnum(int n)
        {
            switch (n)
            {
                case 0:
                    return ValveFuncEnum.Default;
                case 1:
                    return ValveFuncEnum.FillLoop;
                case 2:
                    return ValveFuncEnum.FlushNeedle;
                case 3:
                    return ValveFuncEnum.FlushLoop;
                default:
                    throw new System.Exception("Unknown ValveFuncEnum: " + n.ToString(CultureInfo.InvariantCulture));
            }
        }

        #endregion Getter/Setter methods

        #region Helper Methods

        /// <summary>
        /// Uses one regular expression with three alternatives, each capturing a group named param:
        /// a REM line's quoted text, a quoted sampler command whose param is everything after its
        /// first word and a space, and an unquoted argument list after the comma. REM text comes
        /// back as one element and everything else is split on commas. Returns null when nothing
        /// matches. Example: COSY:ISEQ 33,"DRAW 5,8,1" gives {"5","8","1"}.
        /// </summary>
        private string[] ParseCommand(string command)
        {
            // The quoted-command alternative is tried before the plain one, so a quoted line gives
            // only the arguments after the command word. A quoted word with no arguments, such as
            // "WASH" or "INJT", falls through to the last alternative and comes back, quotes
            // included, as the single element.
            Regex regex = new Regex(@"(COSY:REM \d+,(""(?<param>.+)"")|('(?<param>.+)'))|(COSY:\w+ \d+,(""[\w:]+ (?<param>.+)"")|('[\w:]+ (?<param>.+)'))|(COSY:\w+ \d+,(?<param>.+))", RegexOptions.Compiled);
            Match match = regex.Match(command);
            if (match.Success)
            {
                // Checked on the whole line, so REM text is kept whole even when it contains
                // commas.
                if (command.Contains(CosyCommand.Comment))
                {
                    return new string[] { match.Result("${param}") };
                }
                else
                {
                    return match.Result("${param}").Split(new char[] { ',' });
                }
            }
            return null;
        }
        #endregion Helper Methods
  }
}
