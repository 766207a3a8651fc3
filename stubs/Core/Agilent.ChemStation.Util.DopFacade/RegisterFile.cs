// Stand-in for the core's register files (methods, sequences, batches): the objects of a register with their named values, tables and data, kept as XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Agilent.ChemStation.Util.DopFacade
{
    /// <summary>
    /// Save writes one Object element per object, holding its named values, its tables (headers,
    /// column defaults and rows of cells) and its data rows, then writes the whole document to the
    /// file. Load reads that layout back, converting each row cell to the type of its column's
    /// default value. Find resolves a path one name at a time from its end, matching each name
    /// whatever its case.
    /// </summary>
    internal static class RegisterFile
    {
        /// <summary>Writes the objects to the file; with append after the objects the file already holds.</summary>
        public static void Save(string fileName, string registerName, IEnumerable<Obj> objects, bool append)
        {
            var register = append && File.Exists(fileName) ? XDocument.Load(fileName).Root : new XElement("Register", new XAttribute("name", registerName));
            foreach (var obj in objects)
            {
                var element = new XElement("Object", new XAttribute("type", (int)obj.Type));
                foreach (var ndr in obj.Ndrs)
                {
                    element.Add(Value("Ndr", ndr.Name, ndr.Value));
                }
                foreach (var table in obj.Tables)
                {
                    var tableElement = new XElement("Table", new XAttribute("name", table.Name));
                    foreach (var header in table.Headers)
                    {
                        tableElement.Add(Value("Header", header.Name, header.Value));
                    }
                    foreach (var column in table.Columns)
                    {
                        tableElement.Add(Value("Column", column.Key, column.Value));
                    }
                    foreach (var cells in table.RowCells)
                    {
                        tableElement.Add(new XElement("Row", cells.Select(c => c == null ? new XElement("Cell", new XAttribute("null", true)) : new XElement("Cell", Text(c)))));
                    }
                    element.Add(tableElement);
                }
                if (obj.Data != null)
                {
                    var data = new XElement("Data", new XAttribute("yRows", obj.Data.YRows), new XAttribute("cols", obj.Data.Cols));
                    for (var row = 0; row <= obj.Data.YRows; row++)
                    {
                        var line = Enumerable.Range(1, obj.Data.Cols).Select(col => Text(obj.Data[row, col]));
                        data.Add(new XElement("Values", string.Join(" ", line.ToArray())));
                    }
                    element.Add(data);
                }
                register.Add(element);
            }
            new XDocument(register).Save(fileName);
        }

        /// <summary>The existing file or folder of that path, its names matched whatever their case as the core's file system does; null when there is none.</summary>
        public static string Find(string path)
        {
            if (File.Exists(path) || Directory.Exists(path))
            {
                return path;
            }
            var name = Path.GetFileName(path);
            var folder = string.IsNullOrEmpty(name) ? null : Find(Path.GetDirectoryName(path) is string parent && parent.Length > 0 ? parent : ".");
            return folder == null ? null : Directory.GetFileSystemEntries(folder).FirstOrDefault(e => string.Equals(Path.GetFileName(e), name, StringComparison.OrdinalIgnoreCase));
        }

        public static List<Obj> Load(string fileName, int firstObj, int numObjs)
        {
            var loaded = new List<Obj>();
            var elements = XDocument.Load(fileName).Root.Elements("Object").Skip(Math.Max(firstObj, 1) - 1);
            if (numObjs > 0)
            {
                elements = elements.Take(numObjs);
            }
            foreach (var element in elements)
            {
                var obj = new Obj((Obj.ObjType)(int)element.Attribute("type"));
                foreach (var ndr in element.Elements("Ndr"))
                {
                    obj.Append(new Ndr((string)ndr.Attribute("name"), Parse(ndr)));
                }
                foreach (var tableElement in element.Elements("Table"))
                {
                    var table = new Tab((string)tableElement.Attribute("name"));
                    foreach (var header in tableElement.Elements("Header"))
                    {
                        table.Append(new TabHdr((string)header.Attribute("name"), Parse(header)));
                    }
                    var types = new List<Type>();
                    foreach (var column in tableElement.Elements("Column"))
                    {
                        var defaultValue = Parse(column);
                        types.Add(defaultValue.GetType());
                        table.AddColumn((string)column.Attribute("name"), defaultValue);
                    }
                    foreach (var row in tableElement.Elements("Row"))
                    {
                        var cells = row.Elements("Cell").Select((c, i) => (bool?)c.Attribute("null") == true ? null : Convert.ChangeType(c.Value, types[i], CultureInfo.InvariantCulture));
                        table.AddRowCells(cells.ToArray());
                    }
                    obj.Append(table);
                }
                var data = element.Element("Data");
                if (data != null)
                {
                    obj.Data = new Dat((int)data.Attribute("yRows"), (int)data.Attribute("cols"));
                    var row = 0;
                    foreach (var values in data.Elements("Values"))
                    {
                        var col = 1;
                        foreach (var value in values.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            obj.Data[row, col++] = double.Parse(value, CultureInfo.InvariantCulture);
                        }
                        row++;
                    }
                }
                loaded.Add(obj);
            }
            return loaded;
        }

        private static XElement Value(string element, string name, object value)
        {
            var result = new XElement(element, new XAttribute("name", name));
            if (value != null)
            {
                result.Add(new XAttribute("type", value.GetType().FullName), Text(value));
            }
            return result;
        }

        private static object Parse(XElement element)
        {
            var type = (string)element.Attribute("type");
            return type == null ? null : Convert.ChangeType(element.Value, Type.GetType(type), CultureInfo.InvariantCulture);
        }

        private static string Text(object value)
        {
            if (value is double)
            {
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
