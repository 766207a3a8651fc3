using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Names the renderer factory that presents a business object: its type, the folder it is
    /// found in and the assembly file that holds it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class RendererDataBindingAttribute : Attribute
    {
        public RendererDataBindingAttribute(string factoryTypeName, string folder, string assemblyFileName)
        {
            FactoryTypeName = factoryTypeName;
            Folder = folder;
            AssemblyFileName = assemblyFileName;
        }

        public string FactoryTypeName { get; private set; }

        public string Folder { get; private set; }

        public string AssemblyFileName { get; private set; }
    }
}
