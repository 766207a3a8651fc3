/*
 * Constructs an RCControlIF from an assembly name, class name and log file; as a
 * MarshalByRefObject, it can be called through a proxy from another application domain.
 */
using System;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    internal class CreateRCControlIFHelper : MarshalByRefObject
    {
        public RCControlIF CreateRCControlIF(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
        {
            return new RCControlIF(strAssemblyName, strClassName, LogFile);
        }
    }

}
