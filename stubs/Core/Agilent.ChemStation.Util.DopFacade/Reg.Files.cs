// Stand-in for a core register's objects by number and their register files (kept as XML: objects, non-data rows, tables with typed headers, columns and rows).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg
    {
        public enum RegSaveMode
        {
            /// <summary>The objects are added to those the file holds.</summary>
            eAppend,

            /// <summary>The file holds the selected objects only.</summary>
            Selected,

            /// <summary>The file holds the selected objects only.</summary>
            FilterInPathList
        }

        /// <summary>The object at the 1-based index, or null.</summary>
        public Obj this[int index]
        {
            get { return obj(index); }
        }

        public void Append(Obj obj)
        {
            AddObj(obj);
        }

        /// <summary>
        /// Replaces the register's objects by objects first to last (0: to the end) of the register file.
        /// False when the file cannot be read.
        /// </summary>
        public bool LoadObj(string path, int first, int last)
        {
            XElement file;
            try
            {
                file = XElement.Load(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Xml.XmlException)
            {
                return false;
            }
            var loaded = file.Elements("Object").Select(ReadObj).ToList();
            var end = last <= 0 ? loaded.Count : Math.Min(last, loaded.Count);
            lock (objects)
            {
                objects.Clear();
                for (var i = Math.Max(first, 1); i <= end; i++)
                {
                    objects.Add(loaded[i - 1]);
                }
            }
            return true;
        }

        /// <summary>Writes objects first to last (0: to the end) to the register file.</summary>
        public bool SaveObj(string path, RegSaveMode mode, int first, int last)
        {
            var file = mode == RegSaveMode.eAppend && File.Exists(path) ? XElement.Load(path) : new XElement("Register", new XAttribute("name", Name));
            lock (objects)
            {
                var end = last <= 0 ? objects.Count : Math.Min(last, objects.Count);
                for (var i = Math.Max(first, 1); i <= end; i++)
                {
                    file.Add(WriteObj(objects[i - 1]));
                }
            }
            file.Save(path);
            return true;
        }

        private static XElement WriteObj(Obj obj)
        {
            var element = new XElement("Object", new XAttribute("type", (int)obj.Type));
            foreach (var row in obj.NonDataRows)
            {
                element.Add(WriteValue("Ndr", row.Name, row.Value));
            }
            foreach (var table in obj.Tables)
            {
                var tableElement = new XElement("Table", new XAttribute("name", table.Name));
                foreach (var header in table.Headers)
                {
                    tableElement.Add(WriteValue("Header", header.Name, header.Value));
                }
                foreach (var column in table.Columns)
                {
                    tableElement.Add(WriteValue("Column", column.Key, column.Value));
                }
                for (var row = 1; row <= table.Rows; row++)
                {
                    tableElement.Add(new XElement("Row", table.Columns.Select(c => WriteValue("Cell", c.Key, table[row, c.Key]))));
                }
                element.Add(tableElement);
            }
            return element;
        }

        private static Obj ReadObj(XElement element)
        {
            var obj = new Obj((Obj.ObjType)(int)element.Attribute("type"));
            foreach (var row in element.Elements("Ndr"))
            {
                obj.Append(new Ndr((string)row.Attribute("name"), ReadValue(row)));
            }
            foreach (var tableElement in element.Elements("Table"))
            {
                var table = new Tab((string)tableElement.Attribute("name"));
                foreach (var header in tableElement.Elements("Header").Where(h => (string)h.Attribute("name") != "NumberOfRows"))
                {
                    table.Append(new TabHdr((string)header.Attribute("name"), ReadValue(header)));
                }
                foreach (var column in tableElement.Elements("Column"))
                {
                    table.AddColumn((string)column.Attribute("name"), ReadValue(column));
                }
                foreach (var rowElement in tableElement.Elements("Row"))
                {
                    table.AddRows(1);
                    foreach (var cell in rowElement.Elements("Cell"))
                    {
                        table[table.Rows, (string)cell.Attribute("name")] = ReadValue(cell);
                    }
                }
                obj.Append(table);
            }
            return obj;
        }

        private static XElement WriteValue(string elementName, string name, object value)
        {
            var element = new XElement(elementName, new XAttribute("name", name));
            if (value != null)
            {
                element.Add(new XAttribute("type", value.GetType().FullName), Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            return element;
        }

        private static object ReadValue(XElement element)
        {
            var type = (string)element.Attribute("type");
            return type == null ? null : Convert.ChangeType(element.Value, Type.GetType(type), CultureInfo.InvariantCulture);
        }
    }
}
