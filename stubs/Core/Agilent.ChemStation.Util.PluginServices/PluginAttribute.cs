// Stand-in for the mark of a core plug-in class: its name, description and version.
using System;

namespace Agilent.ChemStation.Util.PluginServices
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class PluginAttribute : Attribute
    {
        public PluginAttribute(string name, string description, int majorVersion, int minorVersion)
        {
            Name = name;
            Description = description;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
        }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public int MajorVersion { get; private set; }

        public int MinorVersion { get; private set; }
    }
}
