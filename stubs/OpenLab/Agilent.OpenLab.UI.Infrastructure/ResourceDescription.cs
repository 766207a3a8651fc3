// Stand-in for the control panel's reference to a XAML resource of a module assembly; the host reads the objects it declares.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Agilent.OpenLab.UI.Infrastructure
{
    public class ResourceDescription
    {
        private const string ClrNamespacePrefix = "clr-namespace:";

        public ResourceDescription(Assembly assembly, string path)
        {
            Assembly = assembly;
            Path = path;
        }

        public Assembly Assembly { get; private set; }

        public string Path { get; private set; }

        /// <summary>
        /// Creates the objects the resource declares as children of its root, each of a class named by a
        /// clr-namespace (XAML is not compiled here, so the resource ships as the XAML text under its path).
        /// </summary>
        internal IList<object> CreateObjects()
        {
            using (var stream = Assembly.GetManifestResourceStream(Path))
            {
                if (stream == null)
                {
                    throw new IOException("Cannot locate resource '" + Path + "' in " + Assembly.GetName().Name + ".");
                }
                var objects = new List<object>();
                foreach (var element in XDocument.Load(stream).Root.Elements())
                {
                    var xmlNamespace = element.Name.NamespaceName;
                    if (!xmlNamespace.StartsWith(ClrNamespacePrefix, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    var parts = xmlNamespace.Substring(ClrNamespacePrefix.Length).Split(';');
                    var assembly = parts.Length > 1 ? Assembly.Load(parts[1].Substring(parts[1].IndexOf('=') + 1)) : Assembly;
                    var type = assembly.GetType(parts[0] + "." + element.Name.LocalName, true);
                    objects.Add(Activator.CreateInstance(type, true));
                }
                return objects;
            }
        }
    }
}
