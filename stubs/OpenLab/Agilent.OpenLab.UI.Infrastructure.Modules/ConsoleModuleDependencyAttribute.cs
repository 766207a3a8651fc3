// Stand-in for the control panel attribute that names a module a console module needs loaded first.
using System;

namespace Agilent.OpenLab.UI.Infrastructure.Modules
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ConsoleModuleDependencyAttribute : Attribute
    {
        public ConsoleModuleDependencyAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }
}
