/*
 * Exposes one factory method that constructs an RCUnifiedControlIF from an assembly name, class
 * name and log file, inside a MarshalByRefObject.
 */
using System;

using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    internal class CreateRCUnifiedControlIFHelper : MarshalByRefObject
    {
        public RCUnifiedControlIF CreateRCUnifiedControlIF(string strAssemblyName, string strClassName, LogFile LogFile)
        {
            return new RCUnifiedControlIF(strAssemblyName, strClassName, LogFile);
        }
    }
}
