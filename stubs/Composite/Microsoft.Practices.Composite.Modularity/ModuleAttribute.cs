// Stand-in for the Composite Application Library attribute that names a module class.
using System;

namespace Microsoft.Practices.Composite.Modularity
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}
