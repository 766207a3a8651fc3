using System;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Names the design document (ID and version) a class was built from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal class BDDAttribute : Attribute
    {
        public BDDAttribute(string id, string version)
        {
            ID = id;
            Version = version;
        }

        public string ID { get; private set; }

        public string Version { get; private set; }
    }
}
