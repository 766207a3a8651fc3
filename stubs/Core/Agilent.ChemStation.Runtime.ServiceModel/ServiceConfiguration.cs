// Stand-in for the core runtime's service configuration: the list of services (contract type and implementing type) read from EcmServices.xml in the program's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Agilent.ChemStation.Runtime.ServiceModel
{
    public class ServiceConfiguration
    {
        public const string FileName = "EcmServices.xml";

        private ServiceConfiguration(IList<KeyValuePair<Type, Type>> services)
        {
            Services = services;
        }

        /// <summary>Contract type and implementing type of each configured service, in file order.</summary>
        public IList<KeyValuePair<Type, Type>> Services { get; private set; }

        /// <summary>
        /// Reads &lt;EcmServices&gt;&lt;Service contract="type, assembly" type="type, assembly"/&gt;...;
        /// no file means no services.
        /// </summary>
        public static ServiceConfiguration Load(string path)
        {
            var services = new List<KeyValuePair<Type, Type>>();
            if (File.Exists(path))
            {
                foreach (var element in XDocument.Load(path).Root.Elements("Service"))
                {
                    var contract = Type.GetType((string)element.Attribute("contract"), true);
                    var implementation = Type.GetType((string)element.Attribute("type"), true);
                    services.Add(new KeyValuePair<Type, Type>(contract, implementation));
                }
            }
            return new ServiceConfiguration(services);
        }
    }
}
