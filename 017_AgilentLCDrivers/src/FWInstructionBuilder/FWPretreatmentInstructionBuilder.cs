using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Xml;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// Builds and parses firmware command lists for pretreatment data, using only plug-in classes
    /// named by PretreatmentInstruction entries in the XML.
    /// </summary>
    public class FWPretreatmentInstructionBuilder<PT> where PT:PretreatmentBaseType
    {
        /// <summary>
        /// File path containing the FWInstructionBuilder.xml file.
        /// </summary>
        private string m_FilePath = "";

        /// <summary>
        /// Filled by Init in XML order; each entry names the plug-in assembly and class to load for
        /// every conversion.
        /// </summary>
        protected List<PretreatmentInstruction> m_PretreatmentInstructions = new List<PretreatmentInstruction>();
        private IGenericModuleAccess m_moduleAccess;

        /// <summary>
        /// The logger is initialised before parsing; the module access is stored after Init and is
        /// handed to each plug-in through Connect.
        /// </summary>
        public FWPretreatmentInstructionBuilder(IGenericModuleAccess moduleAccess, string XML)
        {
            StaticAppLogger.Init();
            Init(XML);
            m_moduleAccess = moduleAccess;
        }

        /// <summary>
        /// Reads only PretreatmentInstruction elements from the same MethodFirmwareCommands
        /// document; every other element is skipped.
        /// </summary>
        private bool Init(string XML)
        {
            //reader to XML
            XmlReader reader = null;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;

            //Save path to simpleinstructions.xml
            m_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";

            //Clear lists first
            m_PretreatmentInstructions.Clear();

            // Create a reader to read the XML string from a instance of StringReader System.IO name space.
            StringReader sr = new StringReader(XML);
            reader = XmlReader.Create(sr, settings);

            //read in xml
            reader.ReadStartElement("MethodFirmwareCommands");
            do
            {
                String name = reader.LocalName;

                if (name == "PretreatmentInstruction")
                {
                    //* pretreatmentinstruction section *//
                    PretreatmentInstruction instr = new PretreatmentInstruction(reader.ReadSubtree());
                    m_PretreatmentInstructions.Add(instr);
                }
            } while (reader.Read());
            return true;
        }

        /// <summary>
        /// This method generates the FW commands from the pretreatment logic by using the 
        /// reflection and the instructions in the xml file. Note this a overload 
        /// method that forces the caller to declare the method of download object
        /// solely, if ones doesn not want to set the device object for comparison.
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command</param>
        /// <param name="FWCmd">A ref to the class enables the use to check for new Command Parameters in FWInstructionBuilder.xml</param>
        /// <returns>success</returns>
        public bool PretreatmentToFirmware(PT downloadObj, List<String> FWCmd)
        {
            // With no device object nothing is compared, so each configured plug-in generates its
            // commands.
            return PretreatmentToFirmware(downloadObj, default(PT), false, FWCmd);
        }

        /// <summary>
        /// This method generates the FW commands from the pretreatment logic by using the 
        /// reflection and the instructions in the xml file. 
        /// </summary>
        /// <param name="downloadObj">The method you want to convert to the FW command</param>
        /// <param name="deviceObj">Current method on the LC instrument; for comparision of the downloadObj</param>
        /// <param name="forceCommandGeneration">if set to true, all commands are generated (independing on comparison result)</param>
        /// <param name="FWCmd">A ref to the class enables the use to check for new Command Parameters in FWInstructionBuilder.xml</param>
        /// <returns>success</returns>
        public bool PretreatmentToFirmware(PT downloadObj, PT deviceObj, bool forceCommandGeneration, List<String> FWCmd)
        {
            // The result stays false when no entry has both an assembly and a class name, so an
            // XML without usable pretreatment entries reports failure.
            bool success = false;
            try
            {
                PT devObjForCompare = default(PT);
                // if forceCommandGeneration, then deviceObj is ignored.
                if (forceCommandGeneration == false)
                    devObjForCompare = deviceObj;

                foreach (PretreatmentInstruction pInstr in m_PretreatmentInstructions)
                {
                    // Entries without both an assembly and a class name are skipped and do not
                    // count towards success.
                    if (pInstr.Assemblyname != string.Empty && pInstr.Classname != string.Empty)
                    {
                        //Create instance of complex instruction
                        ObjectHandle assHandle = Activator.CreateInstanceFrom(m_FilePath + pInstr.Assemblyname, pInstr.Classname);
                        IPretreatmentFWInstructionTransformation pIxInstr = (IPretreatmentFWInstructionTransformation)assHandle.Unwrap();
                        pIxInstr.Connect(m_moduleAccess);

                        bool processCommand = true;
                        // With forcing or no device object, DownloadNecessary is never called and
                        // the plug-in always emits.
                        if (devObjForCompare != null)
                        {
                            processCommand = pIxInstr.DownloadNecessary(downloadObj, devObjForCompare);
                        }

                        if (processCommand)
                        {
                            pIxInstr.ProcessP2F(downloadObj, FWCmd);
                        }

                        // Success is set once any plug-in runs, even when it emitted nothing
                        // because the data was unchanged.
                        success = true;
                    }
                }
            }
            catch (Exception e)
            {
                // FWCmd may already hold commands from earlier plug-ins when this returns false.
                CustomLogger.AddErrorLog(e.ToString(), LoggingPriorities.Catastrophic);
                success = false;
            }

            return success;
        }


        /// <summary>
        /// This method generates a pretreatment object from the FW commands via the
        /// instructions in the xml file.
        /// </summary>
        /// <param name="PretreatmentObj">The pretreatment you want to fill up with FW command data</param>
        /// <param name="FWCmd">The list of FW commands</param>
        /// <param name="firmwareToPretreatMappingModified">Returns whether the mapping modified the data</param>
        /// <returns>success</returns>
        public bool FirmwareToPretreatment(PT PretreatmentObj, List<string> FWCmd, out bool firmwareToPretreatMappingModified)
        {
            // Each plug-in overwrites this flag, so with several plug-ins only the last one's
            // result is returned.
            firmwareToPretreatMappingModified = false;
            //PERFORM COMPLEX INSTRUCTIONS
            try
            {
                foreach (PretreatmentInstruction pInstr in m_PretreatmentInstructions)
                {
                    // Entries without both names are skipped; with none usable, the method still
                    // returns true.
                    if (pInstr.Assemblyname != "" && pInstr.Classname != "")
                    {
                        //Create instance of complex instruction
                        ObjectHandle assHandle = Activator.CreateInstanceFrom(m_FilePath + pInstr.Assemblyname, pInstr.Classname);
                        IPretreatmentFWInstructionTransformation pIxInstr = (IPretreatmentFWInstructionTransformation)assHandle.Unwrap();
                        pIxInstr.Connect(m_moduleAccess);

                        //do what do you want to do
                        pIxInstr.ProcessF2P(PretreatmentObj, FWCmd, out firmwareToPretreatMappingModified);
                    }
                }
                // Plug-in and load exceptions are logged and turned into false rather than passed
                // on.
                return true;
            }
            catch (Exception e)
            {
                CustomLogger.AddErrorLog(e.ToString(), LoggingPriorities.Catastrophic);
                return false;
            }
        }
    }
}
