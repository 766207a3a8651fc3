// Stand-in for the control panel attribute that marks a console module class and names it.
using System;

namespace Agilent.OpenLab.UI.Infrastructure.Modules
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ConsoleModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}
