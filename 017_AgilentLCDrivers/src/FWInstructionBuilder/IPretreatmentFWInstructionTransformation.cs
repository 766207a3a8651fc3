/*
 * Mirrors the complex transformation for PretreatmentBaseType: ProcessP2F and ProcessF2P pair it
 * with the string list FWCmds, ProcessF2P also reporting a modified-mapping flag, and
 * DownloadNecessary compares two pretreatment objects.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    public interface IPretreatmentFWInstructionTransformation
    {
        void Connect(IGenericModuleAccess moduleAccess);
        void ProcessP2F(PretreatmentBaseType PretreatmentObj, List<string> FWCmds);
        bool DownloadNecessary(PretreatmentBaseType downloadData, PretreatmentBaseType deviceData);
        void ProcessF2P(PretreatmentBaseType PretreatmentObj, List<string> FWCmds, out bool firmwareToPretreatMappingModified);
    }
}
