using System;
using System.Collections.Generic;
using System.Xml;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region PretreatmentInstruction class
    /// <summary>
    /// This class stores all Complex Instructions related to Pretreatment Logic 
    /// </summary>
    /// <example>
    ///   This sample shows the data of a PretreatmentInstruction
    ///   <code>
    ///     <![CDATA[
    ///       <PretreatmentInstruction>
    ///           <ClassName>EZChromCOSYInstruction</ClassName>
    ///           <AssemblyName>EZChromCOSYInstruction.dll</AssemblyName>
    ///     </PretreatmentInstruction>
    ///     ]]>
    ///    </code>
    /// </example>
    public class PretreatmentInstruction
    {
        /// <summary>
        /// Both names default to empty, so an entry missing either one is skipped by
        /// FWPretreatmentInstructionBuilder.
        /// </summary>
        private string m_Assemblyname = "";
        private string m_Classname = "";

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public PretreatmentInstruction()
        {
        }

        /// <summary>
        /// Constructor of the PretreatmentInstruction class
        /// </summary>
        /// <param name="Assembly">Name of assembly</param>
        /// <param name="Class">Class name</param>
        public PretreatmentInstruction(string Assembly, string Class)
        {
            m_Classname = Class;
            m_Assemblyname = Assembly;
        }

        #region constructor Overload
        /// <summary>
        /// Constructor overload with XmlReader as inputDocument
        /// </summary>
        /// <param name="reader"> The reader containing the information about the object</param>
        public PretreatmentInstruction(XmlReader reader)
        {
            // Same parse loop as ComplexInstruction: known elements are consumed, and other nodes
            // are stepped over until the subtree ends.
            try
            {
                bool found = true;
                while (found == true)
                {
                    String name = reader.LocalName;
                    if (name == "ClassName")
                    {
                        m_Classname = reader.ReadElementString();
                    }
                    else if (name == "AssemblyName")
                    {
                        m_Assemblyname = reader.ReadElementString();
                    }
                    else
                    {
                        found = reader.Read();
                    }
                }
            }
            catch (XmlException)
            {
                //NOP    
            }

        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets and sets the Name of the assembly
        /// </summary>
        public string Assemblyname
        {
            get { return m_Assemblyname; }
            set { m_Assemblyname = value; }
        }

        /// <summary>
        /// Gets and sets the Name of the class
        /// </summary>
        public string Classname
        {
            get { return m_Classname; }
            set { m_Classname = value; }
        }
        #endregion
    }
    #endregion

        /// <summary>
    /// This abstract generic class is the base class for all firmware instructions 
    /// related to pretreatment values.
    /// The class implements a set of methods that are similar for all instructions.
    /// The Class is always derrived from the PretreatmentBaseType, depending on the
    /// module.
    /// </summary>
    /// <typeparam name="PT">Pretreatment space</typeparam>
    public abstract class PretreatmentInstructionsBase<PT> : IPretreatmentFWInstructionTransformation 
        where PT: PretreatmentBaseType
    {
        /// <summary>
        /// Base class for pretreatment plug-ins; subclasses supply the per-entry mapping in both
        /// directions.
        /// </summary>
        private IGenericModuleAccess m_moduleAccess;

        #region IPretreatmentFWInstructionTransformation Implementation
        /// <summary>
        /// Set by the builder before any Process or DownloadNecessary call, and read by subclasses
        /// through ModuleAccess.
        /// </summary>
        void IPretreatmentFWInstructionTransformation.Connect(IGenericModuleAccess moduleAccess)
        {
            m_moduleAccess = moduleAccess;
        }

        void IPretreatmentFWInstructionTransformation.ProcessP2F(PretreatmentBaseType PretreatmentObj, List<string> FWCmds)
        {
            // A null object is rejected before anything is added to FWCmds.
            if (PretreatmentObj == null)
                throw new ArgumentNullException("PretreatmentObj");

            // This fixed command is always written first, before the per-entry commands; it is
            // sent even when the pretreatment has no entries.
            FWCmds.Add("COSY:NEW 33,1"); 

            // process all instructions
            FWCmds.AddRange(GetInstructionList(PretreatmentObj));
        }

        bool IPretreatmentFWInstructionTransformation.DownloadNecessary(PretreatmentBaseType downloadData, 
            PretreatmentBaseType deviceData)
        {
            // Any difference found by CompareObjects resends the whole pretreatment program, not
            // only the changed entries.
            return (AuditTrailHelper.CompareObjects(downloadData, deviceData).Count > 0);
        }

        void IPretreatmentFWInstructionTransformation.ProcessF2P(PretreatmentBaseType PretreatmentObj, List<string> FWCmds,
            out bool firmwareToPretreatMappingModified)
        {
            firmwareToPretreatMappingModified = false;
            if (PretreatmentObj == null)
                throw new ArgumentNullException("PretreatmentObj");

            // Existing entries are removed first, so the object holds only what the firmware
            // commands describe.
            PretreatmentObj.PretreatmentInstruction.Clear();
            
            // Every command in the list is offered to the subclass, which returns null for
            // commands that are not its own.
            for (int count = 0; count < FWCmds.Count; count++)
            {
                // The flag is set when any command reports a modification.
                bool modified;
                PretreatmentInstrBaseType instruction = GetPretreatmenrInstr(FWCmds[count], PretreatmentObj, out modified);
                firmwareToPretreatMappingModified |= modified;
                
                if (instruction != null)
                    PretreatmentObj.PretreatmentInstruction.Add(instruction);
            }
        }
        #endregion

        #region Protected properties

        protected IGenericModuleAccess ModuleAccess
        {
            get { return m_moduleAccess; }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Executes the mapping between the method data space and the FW instruction
        /// list
        /// </summary>
        /// <param name="pretreatmentObj">method data space</param>
        /// <returns>FW instructin list</returns>
        private List<string> GetInstructionList(PretreatmentBaseType pretreatmentObj)
        {
            // Entries whose GetInstruction returns an empty string are left out of the command
            // list.
            List<String> FWCmds = new List<string>();
            for (int i = 0; i < pretreatmentObj.PretreatmentInstruction.Count; i++)
            {
                string instruction = GetInstruction(pretreatmentObj.PretreatmentInstruction[i]);

                if (instruction.Length > 0)
                {
                    FWCmds.Add(instruction);
                }
            }
            CustomLogger.AddDebugLog("Generated COSY: " + FWCmds.ToString (), LoggingPriorities.Medium);
            return FWCmds;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// This method provides the default entry to be entered for the case of
        /// being first run or method upload.
        /// </summary>
        /// <returns>Default Entry</returns>

        protected PretreatmentInstrBaseType GetDefaultEntry(Type type, PretreatmentBaseType pretreatment)
        {
            // Creation goes through the pretreatment object, so the entry is built by that
            // object's own CreateInstruction.
            PretreatmentInstrBaseType DefaultEntry;

            DefaultEntry = pretreatment.CreateInstruction(type);

            return DefaultEntry;
        }
        #endregion

        #region abstract methods

        /// <summary>
        /// This method executes the mapping between the firmware command and the method data
        /// space. For each FW instruction only the part that is related to the method data
        /// should be processed
        /// </summary>
        /// <param name="Command">the current firmware command to be processed</param>
        /// <param name="defaultTimetable">the method data space</param>
        /// <returns>One method event</returns>
        public abstract PretreatmentInstrBaseType GetPretreatmenrInstr(String Command, PretreatmentBaseType defaultTimetable,
            out bool firmwareToPretreatMappingModified);

        /// <summary>
        /// This method executes the mapping between the method data space and the 
        /// FW instruction list
        /// </summary>
        /// <param name="pretreatmentInstruction">the current event to be processed</param>
        /// <returns>firmware command processed</returns>
        public abstract string GetInstruction(PretreatmentInstrBaseType pretreatmentInstruction);

        #endregion
    }
}
