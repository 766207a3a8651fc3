// Stand-in for the attribute that binds a property of configuration data to an attribute of its element.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ConfigurationPropertyAttribute : Attribute
    {
        public ConfigurationPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public object DefaultValue { get; set; }
    }
}
