using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region FWPretreatmentInstructionBuilder<PT>
    /// <summary>
    /// This class builds the F/W commands (Simple and Complex) for Pretreatment Checkout
    /// </summary>
    public class FWPretreatmentInstructionBuilder<PT> where PT : PretreatmentBaseType
    {
        #region Member vars
        
        private IGenericModuleAccess m_moduleAccess; /*!< Class object reference */

        /// <summary>
        /// List of PretreatmentInstructions
        /// </summary>
        protected List<PretreatmentInstruction> m_PretreatmentInstructions = 
                                            new List<PretreatmentInstruction>();

		private string m_FilePath = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FWPretreatmentInstructionBuilder(IGenericModuleAccess moduleAccess, string XML)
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
			XmlReader reader = null;
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.IgnoreComments = true;

			m_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";

			m_PretreatmentInstructions.Clear();

			StringReader reader1 = new StringReader(XML);
            reader = XmlReader.Create(reader1, readerSettings);
    	  	reader.ReadStartElement("MethodFirmwareCommands");
            do
            {
                string localName = reader.LocalName;
                if (localName == "PretreatmentInstruction")
                {
                    PretreatmentInstruction pretreatmentInstruction = new PretreatmentInstruction(reader.ReadSubtree());
                    m_PretreatmentInstructions.Add(pretreatmentInstruction);
                }
            } while (reader.Read());
            return true;
        }
        #endregion

        #region PretreatmentToFirmware
        /// <summary>
        /// This method call the instruction builder function to generate the F/W commnads
        /// corresponding to the pretreatment sent.
        /// </summary>
        public bool PretreatmentToFirmware(PT downloadObj, List<string> FWCmd)
        {
            return PretreatmentToFirmware(downloadObj, null, false, FWCmd);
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
        public bool PretreatmentToFirmware(PT downloadObj, PT deviceObj, bool forceCommandGeneration, List<string> FWCmd)
        {
            bool retValue = false;
            try
            {
                // Forcing clears the device object, so every plug-in sends its commands regardless
                // of differences.
                PT deviceObj2 = null;
                if (!forceCommandGeneration)
                {
                    deviceObj2 = deviceObj;
                }

            	// One pretreatment plug-in per configured entry is loaded from the assembly's
            	// directory, and the plug-ins run in document order.
            	foreach (PretreatmentInstruction pi in this.m_PretreatmentInstructions)
                {
                    if ((pi.Assemblyname != string.Empty) && (pi.Classname != string.Empty))
                    {
                        ObjectHandle pthandle = Activator.CreateInstanceFrom(this.m_FilePath + pi.Assemblyname, pi.Classname);
                        IPretreatmentFWInstructionTransformation pobjectHandle = 
                            (IPretreatmentFWInstructionTransformation)pthandle.Unwrap();
                        pobjectHandle.Connect(m_moduleAccess);
                        if ((deviceObj2 == null) || (pobjectHandle.DownloadNecessary(downloadObj, deviceObj2)))
                        {
                            pobjectHandle.ProcessP2F(downloadObj, FWCmd);
                        }
                        // The result is true only if at least one entry named both an assembly and
                        // a class. With no usable entries, the call returns false even though
                        // nothing failed.
                        retValue = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false. Commands that earlier plug-ins
                // already appended stay in FWCmd.
                CustomLogger.AddErrorLog(ex.ToString(), LoggingPriorities.High);
                retValue = false;
            }
            return retValue;
        }
        #endregion

        #region FirmwareToPretreatment
        /// <summary>
		/// This method call the instruction builder function to fill 
        /// in the business object corresponding to the F/W commands(FWCmd) sent.
		/// </summary>
        public bool FirmwareToPretreatment(PT PretreatmentObj, List<string> FWCmd, out bool firmwareToPretreatMappingModified)
        {
            // The out flag is overwritten by each plug-in, so only the last configured plug-in's
            // value reaches the caller.
            firmwareToPretreatMappingModified = false;
            try
            {
                foreach (PretreatmentInstruction pi in this.m_PretreatmentInstructions)
                {
                    if ((pi.Assemblyname != string.Empty) && (pi.Classname != string.Empty))
                    {
                        ObjectHandle pthandle =
                            Activator.CreateInstanceFrom(this.m_FilePath + pi.Assemblyname, pi.Classname);
                        IPretreatmentFWInstructionTransformation pobjectHandle =
                            (IPretreatmentFWInstructionTransformation)pthandle.Unwrap();
                        pobjectHandle.Connect(m_moduleAccess);
                            // Every plug-in receives the full command list and the same object; a
                            // later plug-in starts by clearing the instructions that an earlier
                            // one added.
                            pobjectHandle.ProcessF2P(PretreatmentObj, FWCmd, out firmwareToPretreatMappingModified);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CustomLogger.AddErrorLog(ex.ToString(), LoggingPriorities.High);
                return false;
            }
        }
        #endregion
    }
    #endregion
}
