using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

using System.Runtime.Remoting;
using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// This class build FW (Firmware) commands from an method object an visa versa according to
    /// the xml file FwInstructionBuilder.xml. This XML file contains simple and complex instructions.
    /// </summary>
    /// <remarks>
    /// This component is designed for the LCModuleBase (see LC driver architecture document), that 
    /// uses the method as the central data model. For other systems (e.g. IC, CE) it can be seen as
    /// a helper class.
    /// The examples are for a very simple methodobj, in reality the use can be a little more complicated.
    /// </remarks>
    /// 
    /// <example>
    /// <code>
    /// 	// Method --&gt; Firmware commands<br/>
    /// 	FwInstructionBuilder&lt;task1methodobj&gt; task1 = new FWInstructionBuilder&lt;Task1MethodObj&gt;(); 	 <br/>
    /// 	Task1MethodObj Method1 = new Task2MethodObj();<br/>
    /// 	M2FProcessSimpleInstructions(Method1, FWCommands);<br/>
    /// 	 <br/>
    /// 	// Firmware commands --&gt; Method<br/>
    /// 	FwInstructionBuilder&lt;task1methodobj&gt; task1 = new FWInstructionBuilder&lt;Task1MethodObj&gt;();<br/>
    /// 	Task1MethodObj Method1 = new Task1MethodObj();<br/>
    /// 	F2MProcessSimpleInstructions(Method1, FWCommands)<br/>	
    /// </code>
    /// </example>
    public class FWInstructionBuilder<METH> where METH : class, IBusinessObject
    {
        /// <summary>
        /// File path containing the FWInstructionBuilder.xml file.
        /// </summary>
        private string m_FilePath = "";

        /// <summary>
        /// Passed to every plug-in instruction through Connect before it runs, so it must be set
        /// before any conversion call; the constructor assigns it after Init.
        /// </summary>
        private IGenericModuleAccess m_moduleAccess;

        /// <summary>
        /// The list of all SimpleInstructions found in FwInstructionBuilder.xml file.
        /// </summary>
        public List<SimpleInstruction> SimpleInstructions
        {
            get { return m_SimpleInstructions; }
        }

        /// <summary>
        /// The list of all ComplexInstructions found in FwInstructionBuilder.xml file.
        /// </summary>
        public List<ComplexInstruction> ComplexInstructions
        {
            get { return m_ComplexInstructions; }
        }

        /// <summary>
        /// Filled only by Init; the order here is the order commands are emitted in
        /// MethodToFirmware and applied in FirmwareToMethod.
        /// </summary>
        protected List<SimpleInstruction> m_SimpleInstructions = new List<SimpleInstruction>();
        protected List<ComplexInstruction> m_ComplexInstructions = new List<ComplexInstruction>();

        #region Constructor
        /// <summary>
        /// The constructor of this class forces the caller to provide 
        /// the XML string, containing the information of FW commands and
        /// references back to some IGenericModuleAccess related information
        /// declared such as, the FPGA communication, the ADC and/or the RS232
        /// Communication.
        /// 
        /// </summary>
        /// <param name="moduleAccess"> Declare which module is being used.</param>
        /// <param name="XML"> XML String containing all the instructions.</param>
        public FWInstructionBuilder(IGenericModuleAccess moduleAccess, string XML)
        {
            // The logger is initialised before parsing so that later conversion errors can be
            // logged.
            StaticAppLogger.Init();
            // Parsing runs before the module access is stored; Init does not use it, so the order
            // only matters if Init ever starts creating plug-ins.
            Init(XML);
            m_moduleAccess = moduleAccess;
        }
        #endregion


        #region Private methods
        /// <summary>
        /// This method reads the XML string to fill up the list SimpleInstructions and ComplexInstructions.
        /// </summary>
        /// <param name="XML"></param>
        /// <returns></returns>
        private bool Init(string XML)
        {
            //reader to XML
            XmlReader reader = null;
            // Comments are ignored so that they never appear as nodes between instruction
            // elements.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;

            //Save path to simpleinstructions.xml
            m_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";

            //Clear lists first
            m_SimpleInstructions.Clear();
            // Both lists are cleared so that a second Init call does not append duplicate
            // instructions.
            m_ComplexInstructions.Clear();

            // Create a reader to read the XML string from a instance of StringReader System.IO name space.
            StringReader sr = new StringReader(XML);
            // The string is read through a StringReader, so the XML text itself is parsed and no
            // file is opened here.
            reader = XmlReader.Create(sr, settings);

            //read in xml
            reader.ReadStartElement("MethodFirmwareCommands");
            // Elements other than SimpleInstruction and ComplexInstruction are skipped without
            // error, so unknown sections in the XML are ignored.
            do
            {
                // Matching is on LocalName, so a namespace prefix on the element does not prevent
                // a match.
                String name = reader.LocalName;

                if (name == "SimpleInstruction")
                {
                    //* simpleinstruction section *//
                    SimpleInstruction instr = new SimpleInstruction(reader.ReadSubtree());
                    // Each instruction parses its own subtree; ReadSubtree limits it to that
                    // element, so a malformed child cannot read past into the next instruction.
                    m_SimpleInstructions.Add(instr);
                }
                else if (name == "ComplexInstruction")
                {
                    //* complexInstruction section *//
                    ComplexInstruction cinstr = new ComplexInstruction(reader.ReadSubtree());
                    m_ComplexInstructions.Add(cinstr);
                }
            } while (reader.Read());
            // This always returns true; malformed content either throws from ReadStartElement or
            // is swallowed inside the instruction constructors.
            return true;
        }

        /// <summary>
        /// This method converts a data type to a type we can use in building the instruction string
        /// </summary>
        /// <param name="val">The input string</param>
        /// <returns></returns>
        static private object PrepareDataTypeForFwCommand(object val)
        {

            // A null property value stays null, and GetFwString turns it into an empty field, so
            // "CMD 1,,3" results for a null middle parameter.
            if (val == null)
                return null;

            if (val.GetType() == typeof(int))
            {
                return val;
            }
            if (val.GetType() == typeof(double))
            {
                return val;
            }
            if (val.GetType() == typeof(bool))
            {
                // Booleans go to the firmware as 0 or 1; ReflectionHelper.SetValue reads only "1"
                // as true on the way back.
                if ((bool)val)
                    return "1";
                else
                    return "0";
            }
            if (val.GetType() == typeof(string))
            {
                // Strings are wrapped in double quotes so that commas inside them survive the CSV
                // split in F2MProcessSimpleInstructions; ReflectionHelper strips the quotes again.
                return "\"" + (string)val + "\"";
            }
            if (val is Enum)
            {
                // An enum is sent as its numeric value, so values of 2 and 3 for members B and C
                // go out as "2" and "3". The cast assumes an int-backed enum.
                return (int)val;
            }
            // Any other type, such as float, long or decimal, throws here, so a method property of
            // such a type cannot be listed as a Parameter.
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The usage of type {0} in SimpleInstructions is not implemented", val.GetType().FullName));
        }

        /// <summary>
        /// This method converts a object type to a string we can use in building the instruction string
        /// </summary>
        /// <param name="val">The input object</param>
        /// <returns></returns>
        static private string GetFwString(object val)
        {
            object preparedVal = PrepareDataTypeForFwCommand(val);
            if (preparedVal == null)
            {
                return string.Empty;
            }
            //get string representation from the method
            if (preparedVal.GetType() == typeof(int))
            {
                // The invariant culture keeps the decimal separator a dot, because a comma would
                // split the value into two firmware parameters.
                return ((int)preparedVal).ToString(CultureInfo.InvariantCulture);
            }
            if (preparedVal.GetType() == typeof(double))
            {
                // A value of 1.5 is written as "1.5" under every culture.
                return ((double)preparedVal).ToString(CultureInfo.InvariantCulture);
            }
            if (preparedVal.GetType() == typeof(string))
            {
                return (string)preparedVal;
            }
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The conversion from type {0} to string is not implemented", val.GetType().FullName));
        }
        #endregion


        #region Public methods
        /// <summary>
        /// This method generates the FW commands from the method by using the 
        /// reflection and the instructions in the xml file. Note this a overload 
        /// method that forces the caller to declare the method of download object
        /// solely, if ones doesn not want to set the device object for comparison.
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command</param>
        /// <param name="FWCmd">A ref to the class enables the use to check for new Command Parameters in FWInstructionBuilder.xml</param>
        /// <returns>success</returns>
        public bool MethodToFirmware(METH downloadObj, List<String> FWCmd)
        {
            // With no device object nothing is compared, so every instruction whose conditions
            // hold produces a command.
            return MethodToFirmware(downloadObj, default(METH), false, FWCmd);
        }

        /// <summary>
        /// This method generates the FW commands from the method by using the 
        /// reflection and the instructions in the xml file. 
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command</param>
        /// <param name="deviceObj">Current method on the LC instrument; for comparision of the downloadObj</param>
        /// <param name="forceCommandGeneration">if set to true, all commands are generated (independing on comparison result)</param>
        /// <param name="FWCmd">A ref to the class enables the use to check for new Command Parameters in FWInstructionBuilder.xml</param>
        /// <returns>success</returns>
        public bool MethodToFirmware(METH downloadObj, METH deviceObj, bool forceCommandGeneration, List<String> FWCmd)
        {
            bool success = false;

            // A null compare object makes IsDownloadNecessary and the complex plug-ins treat every
            // instruction as needing download.
            METH devObjForCompare = default(METH);
            // if forceCommandGeneration, then deviceObj is ignored.
            if (forceCommandGeneration == false)
                devObjForCompare = deviceObj;

            //PERFORM SIMPLE INSTRUCTIONS
            success = M2FProcessSimpleInstructions(downloadObj, devObjForCompare, FWCmd);

            //PERFORM COMPLEX INSTRUCTIONS
            if (success == true)
                success = M2FProcessComplexInstructions(downloadObj, devObjForCompare, FWCmd);

            // Complex instructions run only after all simple ones have succeeded, so their
            // commands always come after the simple commands in FWCmd.
            return success;
        }


        /// <summary>
        /// This method generates a method object from the FW commands via the reflection and the
        /// instructions in the xml file.
        /// </summary>
        /// <param name="MethodObj">The method you want to fill up with FW command data</param>
        /// <param name="FWCmd">The list of FW commands</param>
        /// <returns>success</returns>
        public bool FirmwareToMethod(METH MethodObj, List<string> FWCmd)
        {
            // Each command is expected as "NAME params". A command with no space is read as a name
            // with no parameters.
            int seperationIndex;

            //put all commands and parameters in an collection
            NameValueCollection nvcFWCmds = new NameValueCollection();
            // Null or empty entries are skipped, but a blank "   " is not, because the check runs
            // before Trim.
            foreach (var command in FWCmd)
            {
                if (!String.IsNullOrEmpty(command))
                {
                    //trim spaces
                    var trimmedCmd = command.Trim();
                    //split string in commandname & parameter
                    seperationIndex = trimmedCmd.IndexOf(' ');
                    if (seperationIndex < 0)
                        seperationIndex = trimmedCmd.Length;
                    // The split uses the trimmed string, so leading spaces do not shift the
                    // command name.
                    string commandName = trimmedCmd.Substring(0, seperationIndex);
                    string parameters = trimmedCmd.Substring(seperationIndex);
                    //assure commands are not case sensitive
                    commandName = commandName.Trim();
                    // Names are upper-cased to match SimpleInstruction.Instruction, which is
                    // upper-cased when parsed. Keys in a NameValueCollection are case-insensitive
                    // anyway.
                    commandName = commandName.ToUpper(CultureInfo.InvariantCulture);
                    parameters = parameters.Trim();

                    // A NameValueCollection keeps every value of a repeated command under one key,
                    // so the same command sent twice is applied twice, in order.
                    nvcFWCmds.Add(commandName.ToUpper(CultureInfo.InvariantCulture), parameters);
                }
            }

            //PERFORM SIMPLE INSTRUCTIONS
            if (!this.F2MProcessSimpleInstructions(MethodObj, nvcFWCmds))
                return false;

            //PERFORM COMPLEX INSTRUCTIONS
            if (!this.F2MProcessComplexInstructions(MethodObj, nvcFWCmds))
                return false;

            // Complex plug-ins see the collection after the simple instructions have already
            // written their values into the method object.
            return true;
        }


        /// <summary>
        /// The return value is always true; results from F2MProcessSimpleInstruction are ignored,
        /// and conversion failures surface as exceptions.
        /// </summary>
        protected virtual bool F2MProcessSimpleInstructions(Object MethodObj, NameValueCollection FWCmds)
        {
            bool success = true;
            string[] commandParamsArray = null;

            // This splits the comma seperated parameter list into words putting the parameters
            // for each instruction into a separate string in FWCmds, excluding commas active
            // in a string.
            // By using this regular expression, for each field value in a quoted/seperated string 
            // there will be a match found in "Field" group capture
            Regex csvSplit = new Regex(@"(?:^|,)(?<Field>""(?>[^""]+|"""")*""|[^"",]*)", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            // The collection is searched by instruction name, so commands not described in the XML
            // are silently ignored.
            foreach (SimpleInstruction instruction in m_SimpleInstructions)
            {
                // GetValues returns null when the command is absent, and the method then keeps its
                // current value for those properties.
                commandParamsArray = FWCmds.GetValues(instruction.Instruction);

                if (commandParamsArray != null)
                {
                    foreach (string commandParams in commandParamsArray)
                    {
                        // For input 1,"a,b",3 the split gives three fields: 1, "a,b" and 3, with
                        // the quotes kept for SetValue to strip.
                        MatchCollection Matches = csvSplit.Matches(commandParams);
                        // Doubled quotes inside a field ("") are matched but not unescaped here.
                        string[] commandParamsSplitArray = new string[Matches.Count];
                        for (int iCmdParam = 0; iCmdParam < Matches.Count; ++iCmdParam)
                        {
                            commandParamsSplitArray[iCmdParam] = Matches[iCmdParam].Groups["Field"].Value;
                        }
                        this.F2MProcessSimpleInstruction(MethodObj, instruction, commandParamsSplitArray);
                    }
                }
            }
            return success;
        }
        
        /// <summary>
        /// Every plug-in is loaded and created anew on each call; nothing is cached between calls.
        /// </summary>
        private bool F2MProcessComplexInstructions(METH MethodObj, NameValueCollection FWCmds)
        {
            foreach (ComplexInstruction cinstr in m_ComplexInstructions)
            {
                // Entries without both an assembly and a class name are skipped, such as an
                // element that held only a PropertyName.
                if (cinstr.Assemblyname != string.Empty && cinstr.Classname != string.Empty)
                {
                    //Create instance of complex instruction
                    ObjectHandle assHandle = Activator.CreateInstanceFrom(m_FilePath + cinstr.Assemblyname, cinstr.Classname); 
                    // The cast throws InvalidCastException if the named class does not implement
                    // IComplexFWInstructionTransformation; unlike the M2F path, no catch is here.
                    IComplexFWInstructionTransformation cIxInstr = (IComplexFWInstructionTransformation)assHandle.Unwrap();
                    
                    //do what do you want to do
                    cIxInstr.Connect(m_moduleAccess);
                    cIxInstr.ProcessF2M(MethodObj, FWCmds);    
                }
            }
            // Always true; plug-in failures propagate as exceptions to the caller of
            // FirmwareToMethod.
            return true;
        }

        /// <summary>
        /// Applies one occurrence of a command to the method object, mapping the i-th field to the
        /// i-th Parameter.
        /// </summary>
        private bool F2MProcessSimpleInstruction(Object MethodObj, SimpleInstruction sInstruction, string[] cmdParams)
        {
            bool success = true;

            //check conditon
            bool processCommand = true;
            // All conditions must hold (logical AND). A "!" prefix negates a condition, and each
            // named property must be a bool or the cast throws.
            foreach (string condition in sInstruction.ConditionProperties)
            {
                if (condition.StartsWith("!"))
                {
                    // The && short-circuits, so once one condition fails the remaining properties
                    // are not read.
                    processCommand = (processCommand && !(bool)ReflectionHelper.GetValue(condition.Substring(1), MethodObj));
                }
                else
                {
                    processCommand = (processCommand && (bool)ReflectionHelper.GetValue(condition, MethodObj));
                }
            }

            if (processCommand)
            {
                // The command must carry at least as many fields as there are Parameters, or
                // cmdParams[i] throws IndexOutOfRangeException. Extra fields are ignored.
                for (int i = 0; i < sInstruction.Parameters.Count; i++)
                {
                    // SetValue either returns true or throws, so the break is reached only if that
                    // changes.
                    success = ReflectionHelper.SetValue(sInstruction.Parameters[i], MethodObj, cmdParams[i]);
                    if (success == false)
                        break;
                }
            }
            return success;
        }


        /// <summary>
        /// This method loops all SimpleMethods to build the FW string. 
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command.</param>
        /// <param name="FWCmds"> A ref to the class enables the use to check for new Command Parameters in FWInstructionBuilder.xml</param>
        /// <returns></returns>
        protected virtual bool M2FProcessSimpleInstructions(object downloadObj, object deviceObj, List<String> FWCmds)
        {
            // Stops at the first failing instruction; commands already added to FWCmds stay in the
            // list.
            foreach (SimpleInstruction instruction in m_SimpleInstructions)
            {
                // loop through all instructions
                if (!M2FProcessSimpleInstruction(downloadObj, deviceObj, instruction, FWCmds))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method perform the M2F-transformation for a complex instruction. 
        /// The M2F-transformation for complex instructions happens in dedicated class.
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command.</param>
        /// <param name="FWCmds">Returns the Firmware commands that should be generated for method.</param>
        private bool M2FProcessComplexInstructions(METH downloadObj, METH deviceObj, List<String> FWCmds)
        {
            // Unlike the simple path, any exception from loading or running a plug-in is caught
            // here and turned into false.
            bool success = true;
            try
            {
                // Plug-ins are created anew for each call, in XML order.
                foreach (ComplexInstruction cinstr in m_ComplexInstructions)
                {
                    if (cinstr.Assemblyname != string.Empty && cinstr.Classname != string.Empty)
                    {
                        //Create instance of complex instruction
                        ObjectHandle assHandle = Activator.CreateInstanceFrom(m_FilePath + cinstr.Assemblyname, cinstr.Classname);
                        IComplexFWInstructionTransformation fwComplexInstr = 
                            (IComplexFWInstructionTransformation)assHandle.Unwrap();
                        // Connect runs before DownloadNecessary, so a plug-in may query the module
                        // while comparing.
                        fwComplexInstr.Connect(m_moduleAccess);

                        bool processCommand = true;
                        // With no device object, or when generation is forced, every plug-in emits
                        // its commands.
                        if (deviceObj != null)
                        {
                            processCommand = fwComplexInstr.DownloadNecessary(downloadObj, deviceObj);
                        }

                        if (processCommand)
                        {
                            fwComplexInstr.ProcessM2F(downloadObj, FWCmds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // FWCmds may already hold commands from earlier plug-ins when this reports
                // failure.
                CustomLogger.AddErrorLog(e.ToString(), LoggingPriorities.Catastrophic);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Returns true only if every condition property holds; an empty condition list always
        /// passes.
        /// </summary>
        private static bool CheckConfigCondition(object downloadObj, SimpleInstruction sInstruction)
        {
            bool processCommand = true;
            foreach (string condition in sInstruction.ConditionProperties)
            {
                if (condition.StartsWith("!"))
                {
                    processCommand = (processCommand && !(bool)ReflectionHelper.GetValue(condition.Substring(1), downloadObj));
                }
                else
                {
                    processCommand = (processCommand && (bool)ReflectionHelper.GetValue(condition, downloadObj));
                }
            }

            if (processCommand)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Values are compared by their ToString form, so 1 and 1.0 both give "1" for a double and
        /// count as equal. Any difference in one parameter resends the whole command.
        /// </summary>
        private static bool IsDownloadNecessary(object downloadObj, object deviceObj, SimpleInstruction sInstruction)
        {
            if (deviceObj == null)
            {
                // device obj not available - must download
                return true;
            }
            // An instruction with no parameters never counts as changed against a device object,
            // so such a command is sent only when no device object is given.
            foreach (string paramName in sInstruction.Parameters)
            {
                object deviceValue = ReflectionHelper.GetValue(paramName, deviceObj);
                object downloadValue = ReflectionHelper.GetValue(paramName, downloadObj);
                // Two nulls count as equal.
                if (deviceValue == null && downloadValue != null)
                {
                    return true;
                }
                else if (deviceValue != null && downloadValue == null)
                {
                    return true;
                }
                else if (deviceValue != null && downloadValue != null &&
                    downloadValue.ToString() != deviceValue.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        private bool M2FProcessSimpleInstruction(object downloadObj, object deviceObj, SimpleInstruction sInstruction, List<String> FWCmds)
        {
            #region Check configuration-based conditions
            // An unmet condition is not a failure; the instruction is only skipped.
            if (!CheckConfigCondition(downloadObj, sInstruction))
                return true;
            #endregion

            #region Check if download is necessary (compared to device)
            if (!IsDownloadNecessary(downloadObj, deviceObj, sInstruction))
                return true;
            #endregion

            bool success = true;
            // The trailing space separates the name from the parameters. With no parameters the
            // command ends in a space, for example "STOP ".
            string fw = sInstruction.Instruction + " ";
            //get string representation from the method
            if (!string.IsNullOrEmpty(sInstruction.ParameterFormat))
            {
                // use firmware command format
                List<object> lstParams = new List<object>();
                foreach (string paramName in sInstruction.Parameters)
                {
                    object val = ReflectionHelper.GetValue(paramName, downloadObj);
                    // Values are passed already prepared, so booleans appear as "1" or "0" and
                    // strings already quoted within the format.
                    val = PrepareDataTypeForFwCommand(val);
                    lstParams.Add(val);
                }
                fw += string.Format(CultureInfo.InvariantCulture, sInstruction.ParameterFormat, lstParams.ToArray());
            }
            else
            {
                // use comma separated parameter list
                foreach (string paramName in sInstruction.Parameters)
                {
                    object val = ReflectionHelper.GetValue(paramName, downloadObj);
                    fw += GetFwString(val) + ",";
                }
                // TrimEnd also removes a trailing empty field left by a null last value, so "5,,"
                // becomes "5", and F2M then reads fewer fields.
                fw = fw.TrimEnd(',');
            }
            FWCmds.Add(fw);
            return success;
        }

        #endregion

    }
}
