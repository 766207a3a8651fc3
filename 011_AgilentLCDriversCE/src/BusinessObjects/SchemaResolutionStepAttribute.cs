using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Marks a schema resolution step with the document it upgrades and the versions it upgrades
    /// from and to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class SchemaResolutionStepAttribute : Attribute
    {
        public SchemaResolutionStepAttribute(string documentName, string fromVersion, string toVersion)
        {
            DocumentName = documentName;
            FromVersion = fromVersion;
            ToVersion = toVersion;
        }

        public string DocumentName { get; private set; }

        public string FromVersion { get; private set; }

        public string ToVersion { get; private set; }
    }
}
