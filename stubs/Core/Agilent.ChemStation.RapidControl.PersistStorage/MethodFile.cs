// Stand-in for a module's method in a method folder: method, pretreatment and configuration XML and the meta data, one file each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    public class MethodFile : RapidControlFileBase
    {
        private const string MethodKind = "MethodXML.xml";
        private const string PretreatKind = "PretreatXML.xml";
        private const string ConfigKind = "ConfigXML.xml";
        private const string MetaDataKind = "MethodMetaData.xml";

        public string MethodXML { get; set; }

        public string PretreatXML { get; set; }

        public string ConfigXML { get; set; }

        /// <summary>Whether the XML is there: read from the folder or set (as a converter's result).</summary>
        public bool MethodXMLAvailable
        {
            get { return MethodXML != null; }
        }

        public bool PretreatXMLAvailable
        {
            get { return PretreatXML != null; }
        }

        public bool ConfigXMLAvailable
        {
            get { return ConfigXML != null; }
        }

        /// <summary>The files carry no check sums here, so none is ever wrong.</summary>
        public bool MethodXMLCRCError
        {
            get { return false; }
        }

        public bool PretreatXMLCRCError
        {
            get { return false; }
        }

        public bool ConfigXMLCRCError
        {
            get { return false; }
        }

        public MethodMetaData MethodMetaData { get; private set; } = new MethodMetaData();

        /// <summary>Reads the module's files of the method folder; false when the folder holds no method XML for the storage name.</summary>
        public bool LoadMethod(string directory, string storageName)
        {
            MethodXML = Read(GetFilePath(directory, storageName, MethodKind));
            PretreatXML = Read(GetFilePath(directory, storageName, PretreatKind));
            ConfigXML = Read(GetFilePath(directory, storageName, ConfigKind));
            var metaDataPath = GetFilePath(directory, storageName, MetaDataKind);
            MethodMetaData = File.Exists(metaDataPath) ? ReadMetaData(metaDataPath) : new MethodMetaData();
            return MethodXMLAvailable;
        }

        /// <summary>Reads the module's files, or else the method XML of an old file of the given name (the migration name).</summary>
        public bool LoadMethod(string directory, string storageName, string migrationFileName)
        {
            if (LoadMethod(directory, storageName))
            {
                return true;
            }
            var oldFile = Path.Combine(directory, migrationFileName ?? string.Empty);
            if (!string.IsNullOrEmpty(migrationFileName) && File.Exists(oldFile))
            {
                MethodXML = Read(oldFile);
            }
            return MethodXMLAvailable;
        }

        /// <summary>Reads the module's files of a meta data file of the method folder (they share its storage name, "&lt;storage name&gt;.MethodMetaData.xml").</summary>
        public bool LoadMethodFromMetaFile(string directory, string metaDataFileName)
        {
            var suffix = "." + MetaDataKind;
            if (!File.Exists(Path.Combine(directory, metaDataFileName)) || !metaDataFileName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return LoadMethod(directory, metaDataFileName.Substring(0, metaDataFileName.Length - suffix.Length));
        }

        /// <summary>Writes the XML that is set and the meta data; files of XML that is not set are removed.</summary>
        public void SaveMethod(string directory, string storageName)
        {
            Directory.CreateDirectory(directory);
            Write(GetFilePath(directory, storageName, MethodKind), MethodXML);
            Write(GetFilePath(directory, storageName, PretreatKind), PretreatXML);
            Write(GetFilePath(directory, storageName, ConfigKind), ConfigXML);
            if (string.IsNullOrEmpty(MethodMetaData.ModuleStorageName))
            {
                MethodMetaData.ModuleStorageName = storageName;
            }
            using (var stream = File.Create(GetFilePath(directory, storageName, MetaDataKind)))
            {
                new XmlSerializer(typeof(MethodMetaData)).Serialize(stream, MethodMetaData);
            }
        }

        public bool GetMethodOption(string name, out string value)
        {
            return Get(MethodMetaData.Options, name, out value);
        }

        public void SetMethodOption(string name, string value)
        {
            MethodMetaData.Options = Set(MethodMetaData.Options, name, value);
        }

        public bool GetMethodAuxTraceInfo(string traceID, out bool store)
        {
            string value;
            store = false;
            return Get(MethodMetaData.AuxTraces, traceID, out value) && bool.TryParse(value, out store);
        }

        public void SetMethodAuxTraceInfo(string traceID, bool store)
        {
            MethodMetaData.AuxTraces = Set(MethodMetaData.AuxTraces, traceID, store.ToString());
        }

        private static bool Get(MethodOption[] options, string name, out string value)
        {
            foreach (var option in options ?? new MethodOption[0])
            {
                if (string.Compare(option.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    value = option.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }

        private static MethodOption[] Set(MethodOption[] options, string name, string value)
        {
            var list = new List<MethodOption>(options ?? new MethodOption[0]);
            list.RemoveAll(o => string.Compare(o.Name, name, StringComparison.OrdinalIgnoreCase) == 0);
            list.Add(new MethodOption { Name = name, Value = value });
            return list.ToArray();
        }

        private static MethodMetaData ReadMetaData(string path)
        {
            using (var stream = TryOpenFile(path, FileMode.Open, FileAccess.Read, FileShare.Read, 2000L))
            {
                return (MethodMetaData)new XmlSerializer(typeof(MethodMetaData)).Deserialize(stream);
            }
        }

        private static string Read(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : null;
        }

        private static void Write(string path, string xml)
        {
            if (xml == null)
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            else
            {
                File.WriteAllText(path, xml, Encoding.UTF8);
            }
        }
    }
}
