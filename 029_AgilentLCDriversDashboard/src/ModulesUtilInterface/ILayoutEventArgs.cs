/*
 * Event data for a layout change that carries the source and destination module numbers in public
 * fields; the template and name start null and empty.
 */
using System.Windows.Controls;

using System;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public class ILayoutEventArgs : EventArgs
    {
        public int ModuleSourceNumber;
        public int ModuleDestinationNumber;
        public ControlTemplate ModulControlTemplate;
        public string ModuleName = "";

        public ILayoutEventArgs(int source, int destination)
        {
            ModuleSourceNumber = source;
            ModuleDestinationNumber = destination;
            ModulControlTemplate = null;
            ModuleName = "";
        }
    }
}
