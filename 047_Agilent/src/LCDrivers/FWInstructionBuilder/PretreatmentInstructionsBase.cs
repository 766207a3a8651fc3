using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Runtime.Remoting;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// BaseClass for PretreatmentSample Classes to define the conversion operations.
    /// </summary>
    public abstract class PretreatmentInstructionsBase<PT> : IPretreatmentFWInstructionTransformation 
                         where PT : PretreatmentBaseType
    {
        #region IPretreatmentFWInstructionTransformation Members

        private IGenericModuleAccess m_moduleAccess; /*!< Class object reference */
        protected IGenericModuleAccess ModuleAccess
        {
            get
            {
                return m_moduleAccess;
            }
        }
        void IPretreatmentFWInstructionTransformation.Connect(IGenericModuleAccess moduleAccess)
        { 
            m_moduleAccess=moduleAccess;
        }

        void IPretreatmentFWInstructionTransformation.ProcessP2F(PretreatmentBaseType PretreatmentObj, List<string> FWCmds)
        {
            if (PretreatmentObj == null)
                throw new ArgumentNullException("PretreatmentObj");

            // The COSY:NEW command is always sent before the instructions, even when the
            // pretreatment has no instructions.
            FWCmds.Add("COSY:NEW 33,1");
            FWCmds.AddRange(GetInstructionList(PretreatmentObj));
        }

        bool IPretreatmentFWInstructionTransformation.DownloadNecessary(PretreatmentBaseType downloadData, PretreatmentBaseType deviceData)
        {
            // Any difference reported by CompareObjects resends the whole pretreatment, not just
            // the changed entries.
            return Agilent.DriverBase.DriverBaseBO.AuditTrailHelper.CompareObjects(downloadData, deviceData).Count > 0;
        }

        void IPretreatmentFWInstructionTransformation.ProcessF2P(PretreatmentBaseType PretreatmentObj, List<string> FWCmds, out bool firmwareToPretreatMappingModified)
        {
            firmwareToPretreatMappingModified = false;
            if (PretreatmentObj == null)
                throw new ArgumentNullException("PretreatmentObj");

            // The existing instructions are replaced, not merged. Commands that
            // GetPretreatmenrInstr maps to null are skipped.
            PretreatmentObj.PretreatmentInstruction.Clear();
            for (int i = 0; i < FWCmds.Count; i++)
        	{
        		// The flag is set when any command reports a modification.
        		bool modified;
        		PretreatmentInstrBaseType pretreatmentInstruction = GetPretreatmenrInstr(FWCmds[i], PretreatmentObj, out modified);
        		firmwareToPretreatMappingModified |= modified;
                if (pretreatmentInstruction != null)
                {
                    PretreatmentObj.PretreatmentInstruction.Add(pretreatmentInstruction);
                }
            }
        }

        /// <summary>
        /// This abstract method Converts a Method into a list of F/W Instructions with the help of the
        /// SubMethod Method.
        /// </summary>
        /// <param name="pretreatmentObj">Pretreatment Business object that has to be converted into F/W Instructions.</param>
        /// <returns>List of F/W instructions</returns>
        private List<string> GetInstructionList(PretreatmentBaseType pretreatmentObj)
        {
            List<string> instructionList = new List<string>();
            for (int i = 0; i < pretreatmentObj.PretreatmentInstruction.Count; i++)
            {
                string myInstr = this.GetInstruction(pretreatmentObj.PretreatmentInstruction[i]);               
                // A returned empty string drops that entry from the output. A null returned from
                // GetInstruction throws here.
                if (myInstr.Length > 0)
                    instructionList.Add(myInstr);
            }
            // List ToString gives only the type name, so this log line does not show the
            // individual commands.
            Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("Generated COSY: " + instructionList.ToString(), Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Low);
            return instructionList;
        }

        /// <summary>
        /// This abstract method generates a F/W Instruction for a given
        /// SubMethod Object
        /// </summary>
        /// <param name="pretreatmentInstruction">SubMethod Object</param>
        /// <returns> F/W Instruction for a given Submethod Object</returns>
        public abstract string GetInstruction(PretreatmentInstrBaseType pretreatmentInstruction);

        /// <summary>
        /// This abstract method converts the F/W Commands to the SubMethod business object.
        /// The 'Command' parameter is the F/W Instruction corresponding to this type of
        /// SubMethod .
        /// </summary>
        /// <returns>SubMethod Business object with the correct collection of SubMethod Detail</returns>
        public abstract PretreatmentInstrBaseType GetPretreatmenrInstr(string Command, PretreatmentBaseType defaultTimetable, out bool firmwareToPretreatMappingModified);

        protected PretreatmentInstrBaseType GetDefaultEntry(Type type, PretreatmentBaseType pretreatment)
        {
            // Entries are created by the pretreatment object itself, not constructed here.
            return pretreatment.CreateInstruction(type);
        }
        #endregion
    }

}
