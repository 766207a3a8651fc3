/*
 * Declares a transformation bound to a module through Connect: ProcessM2F takes a business object
 * with a string list, ProcessF2M takes one with a NameValueCollection, and DownloadNecessary
 * compares two business objects.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
namespace Agilent.LCDrivers.FWInstructionBuilder
{
    public interface IComplexFWInstructionTransformation
    {
        void Connect(IGenericModuleAccess moduleAccess);
        void ProcessM2F(IBusinessObject MethodObj, List<string> FWCmds);
        bool DownloadNecessary(IBusinessObject downloadData, IBusinessObject deviceData);
        void ProcessF2M(IBusinessObject MethodObj, NameValueCollection FWCmds);
    }
}
