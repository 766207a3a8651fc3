/*
 * Turns a business object into a localized report, either as XML or as fixed-width plain text.
 * CreateReport asks BOReporting for a ReportType tree and stamps it with the module name and type
 * from GetReportModuleAttributes. LocalizeSection then walks sections, parameters and tables in
 * place, renaming each through the abstract localization hooks and removing whatever they mark as
 * excluded. FormatReport either serializes the finished tree or lays it out as text through
 * SectionXMLtoString and TableXMLtoString.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.DriverBase.SharedObjects;
using System.Xml.Serialization;
using System.IO;
using System.Threading;

namespace Agilent.DriverBase.BaseObjects
{
    public abstract class DriverReportableBaseBO<T> : DriverBaseUnitBO<T>, IGenericReportableBO where T : class, new()
    {
        #region Constants
        /// <summary>
        /// Despite its name this is a single space, placed between the module name and the module
        /// type in the text header.
        /// </summary>
        private const char TABULATOR = ' ';
        #endregion

        #region Report Functions
        /// <summary>
        /// Supplies a parameter's localized name and display value. It can also report exclusion,
        /// which removes the parameter from the report.
        /// </summary>
        public abstract void GetReportPropertyAttributes(string propertyName, object value,
                                                                               string formatString,
                                                                           out string LocalizedName,
                                                                           out string LocalizedValue,
                                                                           out bool bExcludeFromReport);

        /// <summary>
        /// Used for sections, for tables and as the first check for parameters; reporting exclusion
        /// removes the item.
        /// </summary>
        public abstract void GetReportPropertyName(string propertyName,
                                                   out string LocalizedName,
                                                   out bool bExcludeFromReport);

        public abstract void GetReportModuleAttributes(out string moduleDisplayName,
                                                                out string moduleType);

        #region IGenericReportableBO Members

        /// <summary>
        /// Report resource IDs use underscores, so dotted paths are mapped first, e.g.
        /// "Timetable.TimetableEntry" becomes "Timetable_TimetableEntry". A name marked as excluded
        /// throws instead of returning.
        /// </summary>
        string IGenericReportableBO.GetPropertyName(string propertyName)
        {
            string localizedName;
            bool bDummy;

            propertyName = propertyName.Replace('.', '_');

            GetReportPropertyName(propertyName, out localizedName, out bDummy);

            if (bDummy)
            {
                // the property should not be exported... this function is not yet supported
                throw new Exception("Not supported");
            }

            return localizedName;
        }

        #endregion

        #region IGenericReportableBO Members

        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException when obj is not a T.
        /// </summary>
        string IGenericReportableBO.CreateReport(object obj, ReportFormat format)
        {
            return CreateReport((T)obj, format);
        }


        public virtual string CreateReport(T method, ReportFormat format)
        {
            BOReporting reporting = new BOReporting();
            // Report is both the root and, through sectionOri, the section localized below.
            // LocalizeSection edits the tree in place and never reassigns the reference, so Report
            // sees every change.
            ReportType Report = reporting.ReportObject(method);
            SectionType sectionOri = Report;
            string moduleType = null;
            string moduleDisplayName = null;
            GetReportModuleAttributes(out moduleDisplayName, out moduleType);
            Report.ModuleDisplayName = moduleDisplayName;
            Report.ModuleType = moduleType;
            LocalizeSection(ref sectionOri);

            return FormatReport(Report, format);
        }

        #endregion

        /// <summary>
        /// A format not handled by the switch leaves the result as an empty string.
        /// </summary>
        protected string FormatReport(ReportType Report, ReportFormat format)
        {
            string retString = "";

            switch (format)
            {
                case ReportFormat.Xml:
                    // Any exception during serialization is swallowed, leaving the result empty.
                    try
                    {
                        System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(ReportType));
                        System.Xml.XmlWriterSettings writersettings = new System.Xml.XmlWriterSettings();
                        writersettings.Encoding = System.Text.Encoding.UTF8;
                        writersettings.CloseOutput = true;
                        StringWriter writer = new StringWriter();
                        System.Xml.XmlWriter xmlwriter = System.Xml.XmlWriter.Create(writer, writersettings);
                        serializer.Serialize(xmlwriter, Report, null);
                        retString = writer.ToString();
                        xmlwriter.Close();
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case ReportFormat.String:
                    StringBuilder sbOutput = new StringBuilder();
                    // The header is "Name (Type)", underlined by as many '=' as it has characters;
                    // e.g. "Pump (P1)" gets nine.
                    string reportHeader = Report.ModuleDisplayName + TABULATOR + "(" + Report.ModuleType + ")";

                    sbOutput.AppendLine(reportHeader);
                    
                    for(int i = 0; i < reportHeader.Length; i++)
                        sbOutput.Append("=");
                    
                    sbOutput.AppendLine();

                    // Text layout starts from the root section at indent 0.
                    SectionXMLtoString(Report, 0, ref sbOutput);
                    sbOutput.AppendLine();
                    retString = sbOutput.ToString();
                    break;
            }

            return retString;
        }

        /// <summary>
        /// Every list is walked from its last index down, so RemoveAt never shifts an entry that
        /// has not been visited yet. Rows are kept even when all their parameters are removed.
        /// </summary>
        protected void LocalizeSection(ref SectionType section)
        {
            if (section != null)
            {
                int index;
                if (section.Parameter != null)
                {
                    for (index = (section.Parameter.Count - 1); index >= 0; index--)
                    {
                        ParameterType parameter = section.Parameter[index];
                        bool bExcludeFromReport;

                        LocalizeParameter(ref parameter, out bExcludeFromReport);

                        if (bExcludeFromReport)
                        {
                            section.Parameter.RemoveAt(index);
                        }
                    }
                }

                if (section.Section != null)
                {
                    for (index = (section.Section.Count - 1); index >= 0; index--)
                    {
                        bool bExcludeFromReport = false;
                        // A sub-section without a resource ID keeps its name and is never
                        // excluded, but it is still walked.
                        if (section.Section[index].Name_ResourceID != null && section.Section[index].Name_ResourceID != "")
                        {
                            string LocalizedName;
                            GetReportPropertyName(section.Section[index].Name_ResourceID, out LocalizedName, out bExcludeFromReport);
                            section.Section[index].Name = LocalizedName;
                        }

                        if (bExcludeFromReport)
                        {
                            section.Section.RemoveAt(index);
                        }
                        else
                        {
                            SectionType subSection = section.Section[index];
                            // Recursion goes through a local copy of the reference, because an
                            // indexer element cannot be passed by ref.
                            LocalizeSection(ref subSection);
                        }
                    }
                }

                if (section.Table != null)
                {
                    for (int tblIndex = (section.Table.Count - 1); tblIndex >= 0; tblIndex--)
                    {
                        string LocalizedName;
                        bool bExcludeFromReport = false;
                        // Unlike sub-sections, a table's resource ID is passed even when null or
                        // empty. On exclusion the whole table is dropped; otherwise its name is
                        // set and the parameters of each row are localized.
                        GetReportPropertyName(section.Table[tblIndex].Name_ResourceID, out LocalizedName, out bExcludeFromReport);
                        if (bExcludeFromReport)
                        {
                            section.Table.RemoveAt(tblIndex);
                        }
                        else
                        {
                            section.Table[tblIndex].Name = LocalizedName;
                            if (section.Table[tblIndex].Row != null)
                            {
                                for (int rowIndex = (section.Table[tblIndex].Row.Count - 1); rowIndex >= 0; rowIndex--)
                                {
                                    if (section.Table[tblIndex].Row[rowIndex].Parameter != null)
                                    {
                                        for (int parIndex = (section.Table[tblIndex].Row[rowIndex].Parameter.Count - 1); parIndex >= 0; parIndex--)
                                        {
                                            ParameterType parameter = section.Table[tblIndex].Row[rowIndex].Parameter[parIndex];
                                            bool bExcludeFromReport2;

                                            LocalizeParameter(ref parameter, out bExcludeFromReport2);

                                            if (bExcludeFromReport2)
                                            {
                                                section.Table[tblIndex].Row[rowIndex].Parameter.RemoveAt(parIndex);
                                            }

                                        }
                                    }
                                }
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Two-stage check. If the name hook excludes the parameter, nothing is set. Otherwise the
        /// attribute hook supplies the name and value and may still exclude it, in which case the
        /// caller removes the parameter.
        /// </summary>
        protected void LocalizeParameter(ref ParameterType param, out bool bExcludeFromReport)
        {
            string LocalizedName = null;
            string LocalizedValue = null;

            GetReportPropertyName(param.Name_ResourceID, out LocalizedName, out bExcludeFromReport);
            if (!bExcludeFromReport)
            {
                GetReportPropertyAttributes(param.Name_ResourceID, param.ValueObj, param.FormatString, out LocalizedName, out LocalizedValue, out bExcludeFromReport);
                param.Name = LocalizedName;
                param.Value = LocalizedValue;
            }
        }

        /// <summary>
        /// Estimates printed columns: characters in the listed Hangul, CJK and Yi ranges count as
        /// two and all others as one. E.g. "Flow" gives 4, and two CJK ideographs also give 4.
        /// </summary>
        private static int CalculateWidth(string text)
        {
            int width = 0;
            foreach (char c in text)
            {
                if ((c >= '\u1100' && c <= '\u115f') ||  //korean
                  (c >= '\u2f00' && c <= '\u33ff') ||    //chinese / other asian languages
                  (c >= '\u4e00' && c <= '\u9fc3') ||    //CJK
                  (c >= '\ua000' && c <= '\ua466') ||    //yi
                  (c >= '\uf900' && c <= '\ufad9'))      //CJK
                    width += 2;
                else
                    width++;
            }

            return width;
        }

        /// <summary>
        /// Lays a section out as text in this order: the name left-aligned in 30 columns, one line
        /// per parameter, each sub-section after a blank line, then the tables.
        /// </summary>
        protected void SectionXMLtoString(SectionType section, int indent, ref StringBuilder output)
        {
            if (section != null)
            {
                string strFormat = "{0,-30}";
                if (section.Name != null && section.Name != string.Empty)
                {
                    output.AppendLine();
                    output.AppendFormat(Thread.CurrentThread.CurrentCulture, strFormat, section.Name);
                }

                if (section.Parameter != null)
                {
                    foreach (ParameterType parameter in section.Parameter)
                    {
                        output.AppendLine();
                        string strValue = parameter.Value;
                        // The unit, if any, is appended after a space before widths are measured,
                        // so it counts as part of the value.
                        if (!string.IsNullOrEmpty(parameter.Unit))
                            strValue += " " + parameter.Unit;
                        // Worked example: for name "Flow" (width 4) and value "1.0 mL/min" (width
                        // 10), dataNameWidth stays 30 and spaceWidth is 26. A 35-wide name cuts
                        // dataNameWidth to 24, and a 40-wide value takes 10 more from spaceWidth,
                        // which is clamped at 0.
                        long dataNameWidth = 30, spaceWidth = 30;
                        if (CalculateWidth(parameter.Name) > (30 - 1))//one normal character is seen as two in C# string format, first character doesn't face this problem
                            dataNameWidth -= CalculateWidth(parameter.Name) - 30 + 1; //adjust format width to longer name
                        spaceWidth -= CalculateWidth(parameter.Name); //adjust space to be filled in
                        if (CalculateWidth(strValue) > (30 - 1)) //one normal character is seen as two in C# string format, first character doesn't face this problem
                            spaceWidth -= CalculateWidth(strValue) - 30; //reduce space for longer value
                        if (spaceWidth < 0) spaceWidth = 0; //it means the value is super long, and the fields have to be adjacent
                        // Widths are written with the invariant culture, so the alignment numbers
                        // inside the format string are plain digits.
                        strFormat = "{0}{1," + spaceWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}{2," + dataNameWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}";
                        // The empty second argument only yields spaceWidth blanks after "Name:";
                        // the value is then right-aligned in dataNameWidth columns.
                        output.AppendFormat(Thread.CurrentThread.CurrentCulture, strFormat, parameter.Name + ':', "", strValue);
                    }
                }

                if (section.Section != null)
                {
                    foreach (SectionType subSection in section.Section)
                    {
                        output.AppendLine();
                        SectionXMLtoString(subSection, indent + 1, ref output);
                    }
                }
                if (section.Table != null)
                {
                    foreach (TableType table in section.Table)
                    {
                        TableXMLtoString(table, indent + 1, ref output);
                    }
                }
            }
        }

        /// <summary>
        /// Uses two layouts. Timetable and pretreatment tables get fixed time, function and
        /// parameter columns. Every other table gets equal-width columns, one per distinct
        /// parameter name. In both cases a blank line follows the table.
        /// </summary>
        protected void TableXMLtoString(TableType table, int indent, ref StringBuilder output)
        {
            if (table != null)
            {
                if (table.Name_ResourceID == "Timetable_TimetableEntry" || table.Name_ResourceID == "PretreatmentInstruction")
                {
                    if (table.Row != null && table.Row.Count > 0)
                    {

                        //print header
                        output.AppendLine();

                        // Headers are taken from the first row only and always printed in the
                        // order time, function, parameter, whatever order the parameters have.
                        foreach (ParameterType parameter in table.Row[0].Parameter)
                        {
                            if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Time")
                            {
                                output.AppendFormat("{0,-5}", parameter.Name);
                            }
                        }
                        foreach (ParameterType parameter in table.Row[0].Parameter)
                        {
                            if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Function" || parameter.Name_ResourceID == "PretreatmentInstruction_Function")
                            {
                                output.AppendFormat("{0,-20}", parameter.Name);
                            }
                        }
                        foreach (ParameterType parameter in table.Row[0].Parameter)
                        {
                            if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Parameter" || parameter.Name_ResourceID == "PretreatmentInstruction_Parameter")
                            {
                                output.AppendFormat("{0,-40}", parameter.Name);
                            }
                        }
                        output.AppendLine();
                        output.AppendLine("-----------------------------------------------------------------");

                        // In each row, the time is padded to 5 columns. A function longer than 18
                        // characters is cut to 18 plus a dot and padded to 20.
                        foreach (RowType Row in table.Row)
                        {

                            foreach (ParameterType parameter in Row.Parameter)
                            {
                                if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Time")
                                {
                                    output.AppendFormat("{0,-5}", parameter.Value);
                                }

                            }
                            foreach (ParameterType parameter in Row.Parameter)
                            {
                                if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Function" || parameter.Name_ResourceID == "PretreatmentInstruction_Function")
                                {
                                    if (parameter.Value.Length > 18)
                                    {
                                        output.AppendFormat("{0,-20}", string.Format("{0}.", parameter.Value.Substring(0, 18)));
                                    }
                                    else
                                    {
                                        output.AppendFormat("{0,-20}", parameter.Value);
                                    }
                                }
                            }
                            foreach (ParameterType parameter in Row.Parameter)
                            {
                                if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Parameter" || parameter.Name_ResourceID == "PretreatmentInstruction_Parameter")
                                {
                                    string strValue = parameter.Value;
                                    // Long parameter text wraps every 40 characters, e.g. 95
                                    // characters print as 40, 40 and 15. Continuation lines start
                                    // after 25 blanks for timetables (time 5 plus function 20) or
                                    // 20 for pretreatment tables, which have no time column.
                                    while (strValue.Length > 40)
                                    {
                                        output.AppendFormat("{0,-40}", strValue.Substring(0, 40));
                                        strValue = strValue.Substring(40);
                                        output.AppendLine();
                                        if (parameter.Name_ResourceID == "Timetable_TimetableEntry_Parameter")
                                        {
                                            output.AppendFormat("{0,-25}", " ");
                                        }
                                        else
                                        {
                                            output.AppendFormat("{0,-20}", " ");
                                        }
                                    }
                                    output.AppendFormat("{0,-40}", strValue);
                                }
                            }
                            output.AppendLine();
                        }
                    }
                }
                else
                {
                    if (table.Row != null && table.Row.Count > 0)
                    {

                        //print header
                        output.AppendLine();
                        string strLine = "";

                        List<String> trimmedNames = new List<string>();
                        List<String> units = new List<string>();

                        int maxPerLine = 0; //max num of data per line

                        // First pass counts distinct parameter names across all rows to size the
                        // columns.
                        foreach (RowType Row in table.Row)
                        {
                            foreach (ParameterType parameter in Row.Parameter)
                            {
                                string strValue = parameter.Name;
                                if (!trimmedNames.Contains(strValue))
                                {
                                    trimmedNames.Add(strValue);
                                    maxPerLine++;
                                }
                            }
                        }

                        trimmedNames.Clear();
                        // Column width is 60 divided by the name count, clamped to 8..25, and 25
                        // when there are no names. E.g. 4 names give 15, 10 names give 6, raised
                        // to 8, and 2 names give 30, lowered to 25.
                        maxPerLine = maxPerLine > 0 ? 60 / maxPerLine : 25;

                        if (maxPerLine < 8) maxPerLine = 8; //minimum space for a 6 character string
                        else if (maxPerLine > 25) maxPerLine = 25; //maximum space for 24 character strings

                        // Second pass rebuilds the name list in first-seen order. It collects one
                        // unit label per name: "[unit]" cut to the column width, or a single
                        // blank.
                        foreach (RowType Row in table.Row)
                        {
                            foreach (ParameterType parameter in Row.Parameter)
                            {
                                string strValue = parameter.Name;
                                if (!trimmedNames.Contains(strValue))
                                {
                                    trimmedNames.Add(strValue);
                                    if (strValue.Length > maxPerLine) strValue = strValue.Substring(0, maxPerLine - 1) + ".";
                                    string unit = " ";
                                    if (parameter.Unit != null && parameter.Unit != "")
                                    {
                                        unit = string.Format("[{0}]", parameter.Unit);
                                        if (unit.Length > maxPerLine) unit = unit.Substring(0, maxPerLine);
                                    }
                                    units.Add(unit);
                                    // Adds width + 1 dashes per column, so the rule line matches
                                    // the columnLength used by the cell format.
                                    for (int i = 0; i <= maxPerLine; i++) strLine += "-";
                                }
                            }
                        }

                        // Each cell is right-aligned in maxPerLine + 1 columns. Values are cut to
                        // at most maxPerLine characters, so there is always at least one blank
                        // between cells.
                        int columnLength = maxPerLine + 1;

                        string strFormat = "{0," + columnLength.ToString() + "}";

                        for (int i = 0; i < trimmedNames.Count; i++)
                        {
                            output.AppendFormat(strFormat, trimmedNames[i]);
                        }

                        output.AppendLine();

                        for (int i = 0; i < units.Count; i++)
                        {
                            output.AppendFormat(strFormat, units[i]);
                        }

                        output.AppendLine();

                        output.AppendLine(strLine);

                        foreach (RowType Row in table.Row)
                        {
                            // Cells follow the order of the name list. Each takes the first
                            // parameter in the row with that name, cut with a trailing dot when
                            // too long (width 8 turns "123456789" into "1234567."). A missing name
                            // prints a blank cell so later columns stay aligned.
                            foreach (string strName in trimmedNames)
                            {
                                bool noMatch = true;
                                foreach (ParameterType parameter in Row.Parameter)
                                {
                                    if (parameter.Name == strName)
                                    {
                                        string strValue = parameter.Value;
                                        if (strValue.Length > maxPerLine) strValue = strValue.Substring(0, maxPerLine - 1) + ".";
                                        output.AppendFormat(strFormat, strValue);
                                        noMatch = false;
                                        break;
                                    }
                                }
                                if (noMatch) output.AppendFormat(strFormat, " "); //in case there is no data at all for the corresponding parameter name
                            }
                            output.AppendLine();
                        }
                    }

                }
                // Closes every table, in either layout, with a line break.
                output.AppendLine();
            }
        }

        #endregion
    }
}
