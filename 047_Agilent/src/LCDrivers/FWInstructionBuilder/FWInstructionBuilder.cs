using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.Runtime.Remoting;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.BusinessObjects;

using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
	#region FWInstructionBuilder<METH>
	/// <summary>
	/// This class builds the F/W commands (Simple and Complex)
	/// </summary>
	public class FWInstructionBuilder<METH> where METH : class, IBusinessObject
	{
        #region Member vars

        private IGenericModuleAccess m_moduleAccess; /*!< Class object reference */

        /// <summary>
        /// List of SimpleInstructions
        /// </summary>
        public List<SimpleInstruction> SimpleInstructions
        {
            get
            {
                return m_SimpleInstructions;
            }
        }

        /// <summary>
        /// List of ComplexInstructions
        /// </summary>
        public List<ComplexInstruction> ComplexInstructions
        {
            get
            {
                return m_ComplexInstructions;
            }
        }
        
        protected List<SimpleInstruction> m_SimpleInstructions = new List<SimpleInstruction>(); /*!< List of SimpleInstructions*/
        protected List<ComplexInstruction> m_ComplexInstructions = new List<ComplexInstruction>();/*!< List of ComplexInstructions */

		private string m_FilePath = "";
        #endregion 

        #region Constructor
        /// <summary>
		/// constructor
		/// </summary>
		public FWInstructionBuilder(IGenericModuleAccess moduleAccess, string XML)
		{
			StaticAppLogger.Init();
            this.Init(XML);
            m_moduleAccess = moduleAccess;
		}
        #endregion 

        #region Init
        /// <summary>
		/// This methode reads the XML Configuration string
		/// </summary>
		/// <param name="XML">Configuration string
        /// for FW Instruction Builder</param>
		/// <returns>true if success, false otherwise</returns>
		private bool Init(string XML)
		{
			// The XML must have a root element named MethodFirmwareCommands; ReadStartElement
			// throws XmlException otherwise, and that exception is not caught here, so the
			// constructor fails.
			XmlReader reader = null;
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.IgnoreComments = true;
			// Plug-in assemblies named in ComplexInstruction entries are loaded from this
			// directory, so they must sit beside this assembly; the trailing backslash lets the
			// file name be appended directly.
			m_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
			m_SimpleInstructions.Clear();
            m_ComplexInstructions.Clear();
			StringReader reader1 = new StringReader(XML);
			reader = XmlReader.Create(reader1, readerSettings);
			reader.ReadStartElement("MethodFirmwareCommands");
			// Elements other than SimpleInstruction and ComplexInstruction are read past and
			// ignored. List order follows document order, and commands are later emitted in that
			// order.
			do
			{
				string localName = reader.LocalName;
				if (localName == "SimpleInstruction")
				{
                    // There is a Simple Instruction. Process it
					SimpleInstruction simpleInstruction = new SimpleInstruction(reader.ReadSubtree());
					m_SimpleInstructions.Add(simpleInstruction);
				}
				else if (localName == "ComplexInstruction")
				{
					ComplexInstruction complexInstruction = new ComplexInstruction(reader.ReadSubtree());
					m_ComplexInstructions.Add(complexInstruction);
				}
			} while (reader.Read());
			return true;
		}
        #endregion

        #region PrepareDataTypeForFwCommand
        /// <summary>
        /// Prepare a data type for FW command
        /// </summary>
        /// <param name="val">Data to be prepared</param>
        /// <returns>object</returns>
        private static object PrepareDataTypeForFwCommand(object val)
        {
            // A null value yields null, so with a format string it formats as empty text and
            // without one it adds an empty field, for example "CMD ,5".
            if (val == null) return null;
            if (val is Int32) return val;
            if (val is Double) return val;
            if (val is Boolean)
            {
                // Booleans go to the firmware as "0" or "1", matching the "1" check that
                // ReflectionHelper.SetValue uses when reading them back.
                if ((bool)val == false) return "0";
                return "1";
            }
            if (val is String)
            {
                // Strings are quoted, so "abc" is sent as "\"abc\"". The read-back path trims the
                // quotes off, and the split regex keeps commas inside quotes within a single
                // field.
                return "\"" + (String)val + "\"";
            }
            if (val is Enum)
            {
                // Enums are sent as their underlying integer. The cast throws at run time if the
                // enum's underlying type is not int.
                return (int)val;
            }
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                "The usage of type {0} in SimpleInstructions is not implemented", val.GetType().FullName));
        }
        #endregion

        #region GetFwString
        /// <summary>
        /// Get the FW String for the variation sent
        /// </summary>
        /// <param name="val">data to be prepared</param>
        /// <returns>string</returns>
        private static string GetFwString(object val)
        {
            object obj = PrepareDataTypeForFwCommand(val);
            if (obj == null)
            {
                return string.Empty;
            }
            if (obj is Int32)
            {
                return ((Int32)obj).ToString(CultureInfo.InvariantCulture);
            }
            if (obj is Double)
            {
                return ((Double)obj).ToString(CultureInfo.InvariantCulture);
            }
            if (obj is String)
            {
                return (String)obj;
            }
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                "The conversion from type {0} to string is not implemented", val.GetType().FullName));
        }
        #endregion

        #region MethodToFirmware
		/// <summary>
		/// This method call the instruction builder function to generate the F/W commnads
        /// corresponding to the method sent.
		/// </summary>
		public bool MethodToFirmware(METH downloadObj, List<string> FWCmd)
		{
			return MethodToFirmware(downloadObj, null, false, FWCmd);
		}

		/// <summary>
		/// This method call the instruction builder function to generate the F/W commnads
		/// corresponding to the method sent.
		/// </summary>
		/// <param name="downloadObj">Object that has to be downloaded to the F/W.If deviceObject
		/// is not  null then only the changes that are different in downloadObj from 
		/// deviceObj will be considered.</param>
		/// <param name="deviceObj">Object that is presently available on the F/W.If this is null
		/// all the commands corresponding to downloadObj will be generated.</param>
		/// <param name="forceCommandGeneration">Force to always generate the command, ignore the result of IsDownloadNecessary</param>
		/// <param name="FWCmd">collection of FW command</param>
		public bool MethodToFirmware(METH downloadObj, METH deviceObj, bool forceCommandGeneration, List<string> FWCmd)
        {
            // Simple instructions are emitted first and complex ones only if they succeed, so the
            // command list order is simple commands, then plug-in commands.
            bool retValue = false;
            METH deviceObj2 = null;
            
            // Dropping the device object makes every change check treat all values as different,
            // so forcing sends the full command set.
            if (!forceCommandGeneration)
            {
                deviceObj2 = deviceObj;
            };

            retValue = M2FProcessSimpleInstructions(downloadObj, deviceObj2, FWCmd);
            
            if (retValue)
                retValue = this.M2FProcessComplexInstructions(downloadObj, deviceObj2, FWCmd);

            return retValue;
        }
       
        #endregion

        #region FirmwareToMethod
		/// <summary>
		/// This method call the instruction builder function to fill 
        /// in the business object corresponding to the F/W commands(FWCmd) sent.
		/// </summary>
		public bool FirmwareToMethod(METH MethodObj, List<string> FWCmd)
		{
            NameValueCollection FWCmds = new NameValueCollection();

			foreach (string fwCmd in FWCmd)
			{
				if (string.IsNullOrEmpty(fwCmd)) continue;
				string cmdString = fwCmd.Trim();
				// A command with no space is taken whole as the key, with empty values.
				int index = cmdString.IndexOf(' ');
				if (index < 0) index = cmdString.Length;

				string cmdKey = cmdString.Substring(0, index);
				string cmdValues = cmdString.Substring(index);
				cmdKey = cmdKey.Trim();
				cmdKey = cmdKey.ToUpper(CultureInfo.InvariantCulture);
				cmdValues = cmdValues.Trim();
				FWCmds.Add(cmdKey, cmdValues);
			}

			// Simple instructions fill the object first, so plug-ins run afterwards and see, and
			// may overwrite, those values.
			if (!F2MProcessSimpleInstructions(MethodObj, FWCmds)) return false;
            if (!F2MProcessComplexInstructions(MethodObj, FWCmds)) return false;
            
            return true;
        }

        /// <summary>
        /// This method processes all simple instructions for the Firmware to Method conversion
        /// </summary>
        /// <param name="MethodObj">Object send from F/W to be converted to Method</param>
        /// <param name="FWCmds">F/W string collection</param>
        /// <returns>true if success</returns>
        protected virtual bool F2MProcessSimpleInstructions(object MethodObj, NameValueCollection FWCmds)
        {
            bool retValue = true;
            string[] fwCmdArr = null;

            //Regex to split input line by commas, while ignoring the commas enclosed inside double quotes
            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(
                "(?:^|,)(?<Field>\"(?>[^\"]+|\"\")*\"|[^\",]*)",
                RegexOptions.Compiled | RegexOptions.ExplicitCapture
                );

            for (int i = 0; i < m_SimpleInstructions.Count; i++)
			{
				SimpleInstruction si = (SimpleInstruction)m_SimpleInstructions[i];

				// Lookup is case-insensitive, and the instruction names were upper-cased when
				// parsed, so they match the upper-cased keys.
				fwCmdArr = FWCmds.GetValues(si.Instruction);
				if (fwCmdArr != null)
				{
					for (int j = 0; j < fwCmdArr.Length; j++)
					{
                        string fwCmd = fwCmdArr[j];

						System.Text.RegularExpressions.MatchCollection allValues = regEx.Matches(fwCmd);
						string[] cmdParams = new string[allValues.Count];
						for (int k = 0; k < allValues.Count; k++)
						{
							cmdParams[k] = allValues[k].Groups["Field"].Value;
						}
						// The result is ignored, so a failing parameter does not stop the other
						// commands, and this method always returns true.
						F2MProcessSimpleInstruction(MethodObj, si, cmdParams);
					}
				}
            }
            return retValue;
        }

        /// <summary>
        /// This method performs F2M Complex Instructions if any
        /// </summary>
        /// <param name="MethodObj">Object send from F/W to be converted to Method</param>
        /// <param name="FWCmds">F/W string collection</param>
        /// <returns>true if success</returns>
        private bool F2MProcessComplexInstructions(METH MethodObj, NameValueCollection FWCmds)
        {
            bool retValue = true;
            foreach (ComplexInstruction ic in this.m_ComplexInstructions)
            {
                // Entries missing either name are skipped. Nothing here catches plug-in load or
                // processing exceptions, so they reach the caller, unlike in the
                // method-to-firmware direction.
                if ((ic.Assemblyname != string.Empty) && (ic.Classname != string.Empty))
                {
                    // A new plug-in instance is created for every call, so plug-ins cannot keep
                    // state between calls through this builder.
                    ObjectHandle objhandle1 = Activator.CreateInstanceFrom(this.m_FilePath + ic.Assemblyname, ic.Classname);
                    IComplexFWInstructionTransformation deviceHandle1 = (IComplexFWInstructionTransformation)objhandle1.Unwrap();
                    deviceHandle1.Connect(m_moduleAccess);
                    deviceHandle1.ProcessF2M(MethodObj, FWCmds);
                }
            }
            return retValue;
        }

        /// <summary>
        /// This method processes the Firmware to Method conversion Simple Instruction
        /// </summary>
        /// <param name="MethodObj">Object send from F/W</param>
        /// <param name="sInstruction">SimpleInstruction class object</param>
        /// <param name="cmdParams">F/W command parameters</param>
        /// <returns>true if success</returns>
        private bool F2MProcessSimpleInstruction(object MethodObj, SimpleInstruction sInstruction, string[] cmdParams)
        {
            bool retValue = true;
            string returnVal = string.Empty;
            bool commonConditioncorrect = true;
            // Every condition must hold. A leading "!" negates a property, and each named property
            // must be bool, or the cast throws.
            foreach (string conditionPropertyName in sInstruction.ConditionProperties)
            {
                if (conditionPropertyName.StartsWith("!"))
                    commonConditioncorrect = commonConditioncorrect && !(bool)ReflectionHelper.GetValue(conditionPropertyName.Substring(1), MethodObj);
                else
                    commonConditioncorrect = commonConditioncorrect && (bool)ReflectionHelper.GetValue(conditionPropertyName, MethodObj);
            }
            if (commonConditioncorrect)
            {
                for (int i = 0; i < sInstruction.Parameters.Count; i++)
                {
                    // Parameters map to fields by position, so the firmware must return at least
                    // as many fields as there are parameters, or indexing throws.
                    retValue = ReflectionHelper.SetValue(sInstruction.Parameters[i], MethodObj, cmdParams[i]);
                    if (retValue == false)
                        break;
                }
            }
                
                 
            
            return retValue;
        }
        #endregion 

        #region MethodToFirmware Helper methods

        /// <summary> 
        /// This method handles all the simple instructions
        /// </summary>
        /// <param name="downloadObj">Non null downloadable object</param>
        /// <param name="deviceObj">Device object, null if downloadAllCommands is true or device object is null</param>
        /// <param name="FWCmds">List on string that stores the F/w commands</param>
        protected virtual bool M2FProcessSimpleInstructions(object downloadObj, object deviceObj, List<string> FWCmds)
        {
            foreach (SimpleInstruction si in m_SimpleInstructions)
            {
                if (!M2FProcessSimpleInstruction(downloadObj, deviceObj, si, FWCmds))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// This method processes all complex instructions
        /// </summary>
        /// <param name="downloadObj">Non null downloadable object</param>
        /// <param name="deviceObj">Device object, null if downloadAllCommands is true or device object is null</param>
        /// <param name="FWCmds">List on string that stores the F/w commands</param>
        private bool M2FProcessComplexInstructions(METH downloadObj, METH deviceObj, List<string> FWCmds)
        {
            bool retValue = true;
            try
            {
                foreach (ComplexInstruction ic in this.m_ComplexInstructions)
                {
                    if ((ic.Assemblyname != string.Empty) && (ic.Classname != string.Empty))
                    {
                        ObjectHandle objhandle1 = Activator.CreateInstanceFrom(this.m_FilePath + ic.Assemblyname, ic.Classname);
                        IComplexFWInstructionTransformation deviceHandle1 = (IComplexFWInstructionTransformation)objhandle1.Unwrap();
                        deviceHandle1.Connect(m_moduleAccess);

                        // With no device object, every plug-in emits its commands. Otherwise each
                        // plug-in decides for itself whether anything changed.
                        if (deviceObj == null || deviceHandle1.DownloadNecessary(downloadObj, deviceObj))
                        {
                            deviceHandle1.ProcessM2F(downloadObj, FWCmds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any plug-in failure is logged and reported as false. Commands already added to
                // FWCmds before the failure stay in the list.
                CustomLogger.AddErrorLog(ex.ToString(), LoggingPriorities.High);
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// This method checks condition property and decides if the script should be applied for the instruction
        /// </summary>
        private static bool CheckConfigCondition(object downloadObj, SimpleInstruction sInstruction)
        {
            foreach (string conditionPropertyName in sInstruction.ConditionProperties)
            {
                // These are the same condition rules as on the read-back path, so an instruction
                // is skipped in both directions under the same settings.
                if (conditionPropertyName.StartsWith("!"))
                {
                    if ((bool)ReflectionHelper.GetValue(conditionPropertyName.Substring(1), downloadObj))
                        return false;
                }
                else
                {
                    if (!(bool)ReflectionHelper.GetValue(conditionPropertyName, downloadObj))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method checks difference between Download and CSDataObject
        /// If there is difference - it returns true.
        /// If there is no difference - it returns false.
        /// </summary>
        /// <param name="deviceObj">the object to compare with, if null, all commands will be added</param>
        private static bool IsDownloadNecessary(object downloadObj, object deviceObj, SimpleInstruction sInstruction)
        {
            if (deviceObj == null)
                return true;
            // Values are compared by ToString, so two objects with equal text count as unchanged.
            // One differing parameter resends the whole instruction with all its parameters.
            foreach (string parameterName in sInstruction.Parameters)
            {
                object deviceObjValueOfthisParameter = ReflectionHelper.GetValue(parameterName, deviceObj);
                object downloadObjValueOfthisParameter = ReflectionHelper.GetValue(parameterName, downloadObj);
                if (deviceObjValueOfthisParameter == null && downloadObjValueOfthisParameter != null)
                    return true;
                if (deviceObjValueOfthisParameter != null && downloadObjValueOfthisParameter == null)
                    return true;
                if (deviceObjValueOfthisParameter != null && downloadObjValueOfthisParameter != null)
                    if (downloadObjValueOfthisParameter.ToString() != deviceObjValueOfthisParameter.ToString())
                        return true;
            }
            return false;
        }

        #region
        /// <summary>
        /// This method handles each simple instruction to its correct F/W command
        /// </summary>
        private bool M2FProcessSimpleInstruction(object downloadObj, object deviceObj, SimpleInstruction sInstruction, List<string> FWCmds)
        {
            if (!CheckConfigCondition(downloadObj, sInstruction))
                return true;

            if (!IsDownloadNecessary(downloadObj, deviceObj, sInstruction))
                return true;

            bool retValue = true;

            // The trailing space is always added, so a parameterless instruction becomes "CMD ".
            string fwString = sInstruction.Instruction + @" ";

            if (!string.IsNullOrEmpty(sInstruction.ParameterFormat))
            {
                List<object> objectList = new List<object>();
                foreach (string parameterName in sInstruction.Parameters)
                {
                    object myValue = ReflectionHelper.GetValue(parameterName, downloadObj);
                    myValue = PrepareDataTypeForFwCommand(myValue);
                    objectList.Add(myValue);
                }
                // ParameterFormat is a composite format string whose placeholders index Parameters
                // in order; for example "{0},{1}" with 5 and "x" gives "5,\"x\"". Formatting
                // throws if a placeholder index exceeds the parameter count.
                fwString += string.Format(CultureInfo.InvariantCulture, sInstruction.ParameterFormat, objectList.ToArray());
            }
            else
            {
                foreach (string parameterName in sInstruction.Parameters)
                {
                    object myValue = ReflectionHelper.GetValue(parameterName, downloadObj);
                    fwString = fwString + GetFwString(myValue) + @",";
                }
                // Only the final comma is removed, but a trailing empty field from a null value
                // also loses its comma.
                fwString = fwString.TrimEnd(',');
            }
            FWCmds.Add(fwString);

            return retValue;
        }
        #endregion
        #endregion
    }
    #endregion

}
