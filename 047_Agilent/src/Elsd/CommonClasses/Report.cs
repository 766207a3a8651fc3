/*
 * Turns an XML settings document into plain-text reports by reading it forward with an
 * XmlTextReader and reacting to element, text and end-element nodes. GetReport picks one of two
 * passes. The setpoints pass prints entries outside TIMETABLE elements as indented
 * description-and-value lines under group headings. The timetable pass prints only entries inside
 * TIMETABLE elements as aligned, bar-separated tables. Both passes share the instance fields
 * holding the current and previous node, the nesting level and the values gathered for the entry
 * being read. An entry is written when the end tag of the element carrying its ReportEntryType
 * attribute is reached.
 */
namespace Agilent.Elsd.CommonClasses
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Generates reports from XML data.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Nesting depth counted from the elements below METHOD; it goes up on each counted start
        /// tag and down on the matching end tag, and drives both indentation and entry matching.
        /// </summary>
        private int m_iCurNodeLevel;
        /// <summary>
        /// The Curr/Prev pairs describe the last two element, text or end-element nodes read, so a
        /// text node can be tied to the element whose start tag came just before it.
        /// </summary>
        private string m_sCurrNodeName;
        private string m_sPrevNodeName;
        private string m_sCurrNodeValue;
        private string m_sPrevNodeValue;
        private bool m_bCurrNodeHasAttributes;
        private bool m_bPrevNodeHasAttributes;
        /// <summary>
        /// Value of the ReportEntryType attribute of the entry being read: 1 prints value and unit,
        /// 2 prints the value only, 3 prints the text value; it is set back to 0 once the entry's
        /// end tag is handled.
        /// </summary>
        private int m_iReportEntryType;
        private XmlNodeType m_CurrNodeType;
        private XmlNodeType m_PrevNodeType;
        /// <summary>
        /// True between a TIMETABLE start tag and its end tag; the setpoints pass ignores what lies
        /// inside, the timetable pass ignores what lies outside.
        /// </summary>
        private bool m_bTimeTable;
        /// <summary>
        /// Collects description, value, text value, precision and unit from the child elements of
        /// the entry being read.
        /// </summary>
        private ReportEntry m_reportEntry;
        /// <summary>
        /// Name and level of the element that carried ReportEntryType; its end tag is recognised
        /// only when both match, so a same-named element at another depth does not close the entry.
        /// </summary>
        private string m_sReportEntryName;
        private int m_iReportEntryLevel;
        private string m_sReportEntry;
        /// <summary>
        /// Column width taken from the ReportEntryMaxWidth attribute; it keeps its last value when
        /// a column element lacks the attribute.
        /// </summary>
        private int m_iReportEntryMaxWidth;
        private CultureInfo m_CultureInfo;
        /// <summary>
        /// An entry is written only when this is 1; it keeps the value of the most recent
        /// ReportEntryVisible attribute seen.
        /// </summary>
        private int m_iReportEntryVisible;
        /// <summary>
        /// Bar-separated line for the row being built, starting with the table name.
        /// </summary>
        private string m_sTTRow;
        /// <summary>
        /// Rows seen in the current table; reset to 0 when a new table heading is found, so 1 marks
        /// a table's first row.
        /// </summary>
        private int m_iTTRow;
        private int m_iTTRowLevel;
        private string m_sTTName;
        /// <summary>
        /// Timetable lines collected by the first part of GetTimeTable, separated by newlines and
        /// each beginning with the table name; the second part formats them.
        /// </summary>
        private string m_sTimeTables;
        /// <summary>
        /// Header line of column descriptions and width line of column widths; both are rebuilt
        /// with every row but stored only for the first row of a table.
        /// </summary>
        private string m_sTTHeader;
        private string m_sTTWidth;

        public Report()
        {
            this.m_iCurNodeLevel = 0;
            this.m_sCurrNodeName = "";
            this.m_sPrevNodeName = "";
            this.m_sCurrNodeValue = "";
            this.m_sPrevNodeValue = "";

            this.m_bCurrNodeHasAttributes = false;
            this.m_bPrevNodeHasAttributes = false;

            this.m_iReportEntryType = 0;
            this.m_CurrNodeType = XmlNodeType.Whitespace;
            this.m_PrevNodeType = XmlNodeType.Whitespace;

            this.m_bTimeTable = false;

            this.m_sReportEntryName = "";
            this.m_iReportEntryLevel = 0;
            this.m_sReportEntry = "";
            this.m_iReportEntryMaxWidth = 0;
            // Numbers in the XML are parsed with the invariant culture, so decimals must use a
            // point.
            this.m_CultureInfo = CultureInfo.InvariantCulture;
            this.m_iReportEntryVisible = 0;

            this.m_sTTRow = "";
            this.m_iTTRow = 0;
            this.m_iTTRowLevel = 0;
            this.m_sTTName = "";
            this.m_sTimeTables = "";
            this.m_sTTHeader = "";
            this.m_sTTWidth = "";
        }

        /// <summary>
        /// Entry point for the report generation process.
        /// </summary>
        /// <param name="iReportType"></param>
        /// <param name="sXMLSettings"></param>
        /// <returns></returns>
        public string GetReport(int iReportType, string sXMLSettings)
        {
            string sReport = "";

            // Type 0 gives the setpoints report and type 1 the timetable report; any other type
            // returns an empty string.
            switch (iReportType)
            {
                case 0:
                {
                    sReport = this.GetSetpoints(sXMLSettings);
                    break;
                }
                case 1:
                {
                    sReport = this.GetTimeTable(sXMLSettings);
                    break;
                }

            }

            return sReport;
        }

        /// <summary>
        /// Generates a setpoints report from the XML data
        /// </summary>
        /// <param name="sXmlSettings">XML data including setpoints</param>
        /// <returns>Returns the generated setpoints report</returns>
        private string GetSetpoints(string sXmlSettings)
        {
            string sReport = "";

            StringReader srMethod = new StringReader(sXmlSettings);
            XmlTextReader xrDataFields = new XmlTextReader(srMethod);
            // With no resolver the reader does not fetch external resources such as a DTD named by
            // the document.
            xrDataFields.XmlResolver = null;

            while (xrDataFields.Read())
            {
                switch (xrDataFields.NodeType)
                {
                    case (XmlNodeType.Element):
                    case (XmlNodeType.Text):
                    case (XmlNodeType.EndElement):
                    {
                        // Only element, text and end-element nodes shift the current values into
                        // the previous ones; whitespace, comments and declarations leave the pair
                        // untouched, so the previous node is the last node of those three kinds.
                        this.m_PrevNodeType = this.m_CurrNodeType;
                        this.m_CurrNodeType = xrDataFields.NodeType;

                        this.m_bPrevNodeHasAttributes = this.m_bCurrNodeHasAttributes;
                        // The attribute flag starts false for each tracked node and is set true
                        // below for an element with attributes, so on the next tracked node it
                        // becomes the previous node's flag.
                        this.m_bCurrNodeHasAttributes = false;

                        this.m_sPrevNodeValue = this.m_sCurrNodeValue;
                        this.m_sCurrNodeValue = xrDataFields.Value;

                        this.m_sPrevNodeName = this.m_sCurrNodeName;
                        this.m_sCurrNodeName = xrDataFields.Name;

                        break;
                    }
                    default:
                    {
                        break;
                    }
                }

                switch (xrDataFields.NodeType)
                {
                    case XmlNodeType.Element:
                    {
                        // The METHOD root element adds no level and no output.
                        if ("METHOD" != this.m_sCurrNodeName.ToUpper())
                        {
                            // Inside a TIMETABLE this pass counts and prints nothing; the text and
                            // end-tag handlers check the same flag.
                            if ("TIMETABLE" == this.m_sCurrNodeName.ToUpper())
                            {
                                this.m_bTimeTable = true;

                            }

                            if (false == this.m_bTimeTable)
                            {
                                this.m_iCurNodeLevel++;
                                string sPadding;
                                int iLoop;
                                string sTempReport;

                                if (0 != xrDataFields.AttributeCount)
                                {
                                    this.m_bCurrNodeHasAttributes = true;

                                }

                                // Two start tags in a row, the first without attributes, mark the
                                // first as a group heading. For example, Detector_x0020_Settings
                                // followed by a child start tag becomes Detector Settings: x0020
                                // turns into a space and the underscores are then dropped.
                                if (
                                    (XmlNodeType.Element == this.m_PrevNodeType) && (false == this.m_bPrevNodeHasAttributes) &&
                                    ("ROW" != this.m_sPrevNodeName.ToUpper()) && ("METHOD" != this.m_sPrevNodeName.ToUpper())
                                    )
                                {
                                    string sToFormat = this.m_sPrevNodeName;
                                    sToFormat = sToFormat.Replace("x0020", " ");
                                    sToFormat = sToFormat.Replace("_", "");
                                    sPadding = "";

                                    // Headings are indented by the current level minus 2 spaces,
                                    // so a heading seen while opening a level-3 child gets one
                                    // space.
                                    for (iLoop = 0; (iLoop < (this.m_iCurNodeLevel - 2)); iLoop++)
                                    {
                                        sPadding += " ";

                                    }

                                    sTempReport = sReport;
                                    sReport = sTempReport + "\n" + sPadding + sToFormat + "\n";

                                }

                                string sAttribVal;
                                // An element with ReportEntryType opens an entry; its name and
                                // level are saved so its end tag can be recognised later.
                                if (null != (sAttribVal = xrDataFields.GetAttribute("ReportEntryType")))
                                {
                                    this.m_iReportEntryType = Convert.ToInt32(sAttribVal, this.m_CultureInfo);
                                    this.m_sReportEntryName = this.m_sCurrNodeName;
                                    this.m_iReportEntryLevel = this.m_iCurNodeLevel;
                                }
                                if (null != (sAttribVal = xrDataFields.GetAttribute("ReportEntryVisible")))
                                {
                                    this.m_iReportEntryVisible = Convert.ToInt32(sAttribVal, this.m_CultureInfo);

                                }

                                // A self-closing element has no end tag, so its level is released here.
                                if (xrDataFields.IsEmptyElement)
                                {
                                    this.m_iCurNodeLevel--;
                                }
                            }
                        }

                        break;
                    }
                    case XmlNodeType.Text:
                    {
                        if (false == this.m_bTimeTable)
                        {
                            // A text node belongs to the element opened just before it, now the
                            // previous node, whose name decides which entry field is filled. Names
                            // are compared in upper case, so Value and VALUE are treated alike.
                            if ("DESCRIPTION" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sDescription = this.m_sCurrNodeValue;

                            }
                            if ("VALUE" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.dValue = Convert.ToDouble(this.m_sCurrNodeValue, this.m_CultureInfo);

                            }
                            if ("VALUETEXT" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sValue = this.m_sCurrNodeValue;

                            }
                            if ("PRECISION" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.uiPrecision = Convert.ToUInt32(this.m_sCurrNodeValue, this.m_CultureInfo);

                            }
                            if ("UNIT" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sUnit = this.m_sCurrNodeValue;

                            }
                        }

                        break;
                    }
                    case XmlNodeType.EndElement:
                    {
                        if ("METHOD" != this.m_sCurrNodeName.ToUpper())
                        {
                            // The TIMETABLE end tag turns setpoint output back on for the elements
                            // that follow it.
                            if ("TIMETABLE" == this.m_sCurrNodeName.ToUpper())
                            {
                                this.m_bTimeTable = false;

                            }

                            if (false == this.m_bTimeTable)
                            {
                                // Only the end tag of the element that opened the entry, at the
                                // same level, writes its line; end tags of its Description, Value
                                // and other children just lower the level.
                                if ((this.m_sReportEntryName == this.m_sCurrNodeName) && (this.m_iReportEntryLevel == this.m_iCurNodeLevel))
                                {
                                    // Deeper entries get one more space of indent and one less
                                    // character of description width, so the colon stays in the
                                    // same column: at level 2 there is 1 space and a 28-character
                                    // description, at level 3 there are 2 and 27.
                                    int iWidthSpec = 30 - this.m_iReportEntryLevel;
                                    string sLeftPadding = "";

                                    for (int iLoop = 0; (iLoop < (this.m_iReportEntryLevel - 1)); iLoop++)
                                    {
                                        sLeftPadding += " ";

                                    }

                                    // Entries whose ReportEntryVisible is not 1 add nothing, but
                                    // the type is still reset below.
                                    if (1 == this.m_iReportEntryVisible)
                                    {
                                        switch (this.m_iReportEntryType)
                                        {
                                            case 2:
                                            {
                                                // The value is right-aligned in 10 characters with
                                                // uiPrecision decimals, so with precision 2 the
                                                // value 1.234 prints as 1.23 padded to 10;
                                                // string.Format here uses the current culture for
                                                // the decimal separator.
                                                string sFormat = sLeftPadding + "{0,-" + iWidthSpec.ToString() + "} : {1,10:f" + this.m_reportEntry.uiPrecision.ToString() + "}\n";
                                                this.m_sReportEntry = string.Format(sFormat, this.m_reportEntry.sDescription, this.m_reportEntry.dValue);
                                                break;
                                            }

                                            case 1:
                                            {
                                                // Same layout as type 2 with the unit appended after
                                                // one space.
                                                string sFormat = sLeftPadding + "{0,-" + iWidthSpec.ToString() + "} : {1,10:f" + this.m_reportEntry.uiPrecision.ToString() + "} {2}\n";
                                                this.m_sReportEntry = string.Format(sFormat, this.m_reportEntry.sDescription, this.m_reportEntry.dValue, this.m_reportEntry.sUnit);
                                                break;
                                            }

                                            case 3:
                                            {
                                                // Type 3: the text is passed as a format argument
                                                // after the description.
                                                string sFormat = sLeftPadding + "{0,-" + iWidthSpec.ToString() + "} : {1}\n";
                                                this.m_sReportEntry = string.Format(sFormat, this.m_reportEntry.sDescription, this.m_reportEntry.sValue);
                                                break;
                                            }

                                        }

                                        sReport += this.m_sReportEntry;
                                    }

                                    this.m_iReportEntryType = 0;
                                }

                                // Each counted end tag outside a timetable lowers the level,
                                // balancing the increment made at its start tag.
                                this.m_iCurNodeLevel--;
                            }
                        }

                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }

            return sReport;
        }

        /// <summary>
        /// Generates a timetable report from the XML data.
        /// </summary>
        /// <param name="sXmlSettings">XML data including at least one timetable</param>
        /// <returns>Returns the generated timetable report</returns>
        private string GetTimeTable(string sXmlSettings)
        {
            string sReport = "";

            StringReader srMethod = new StringReader(sXmlSettings);
            XmlTextReader xrDataFields = new XmlTextReader(srMethod);
            xrDataFields.XmlResolver = null;

            while (xrDataFields.Read())
            {
                switch (xrDataFields.NodeType)
                {
                    case (XmlNodeType.Element):
                    case (XmlNodeType.Text):
                    case (XmlNodeType.EndElement):
                    {
                        this.m_PrevNodeType = this.m_CurrNodeType;
                        this.m_CurrNodeType = xrDataFields.NodeType;

                        this.m_bPrevNodeHasAttributes = this.m_bCurrNodeHasAttributes;
                        this.m_bCurrNodeHasAttributes = false;

                        this.m_sPrevNodeValue = this.m_sCurrNodeValue;
                        this.m_sCurrNodeValue = xrDataFields.Value;

                        this.m_sPrevNodeName = this.m_sCurrNodeName;
                        this.m_sCurrNodeName = xrDataFields.Name;

                        break;
                    }
                    default:
                    {
                        break;
                    }
                }

                switch (xrDataFields.NodeType)
                {
                    case XmlNodeType.Element:
                    {
                        // The TIMETABLE element itself only sets the flag and adds no level;
                        // levels count from its children.
                        if ("METHOD" != this.m_sCurrNodeName.ToUpper())
                        {
                            if ("TIMETABLE" == this.m_sCurrNodeName.ToUpper())
                            {
                                this.m_bTimeTable = true;
                            }
                            else
                            {
                                // Outside a timetable this pass does nothing with start tags.
                                if (true == this.m_bTimeTable)
                                {
                                    this.m_iCurNodeLevel++;
                                    string sAttribVal;

                                    if (0 != xrDataFields.AttributeCount)
                                    {
                                        this.m_bCurrNodeHasAttributes = true;

                                    }

                                    // An attribute-less element directly followed by another start
                                    // tag names the next table, unless it is ROW, TIMETABLE or
                                    // METHOD; its name is cleaned like a setpoints heading and the
                                    // row count restarts at 0, so the next row again stores width
                                    // and header lines.
                                    if (
                                        (XmlNodeType.Element == this.m_PrevNodeType) && (false == this.m_bPrevNodeHasAttributes) &&
                                        ("ROW" != this.m_sPrevNodeName.ToUpper()) && ("TIMETABLE" != this.m_sPrevNodeName.ToUpper()) &&
                                        ("METHOD" != this.m_sPrevNodeName.ToUpper())
                                        )
                                    {
                                        string sToFormat = this.m_sPrevNodeName;
                                        sToFormat = sToFormat.Replace("x0020", " ");
                                        sToFormat = sToFormat.Replace("_", "");

                                        this.m_sTTName = sToFormat;
                                        this.m_iTTRow = 0;

                                    }

                                    // Each ROW starts fresh width, header and row lines with the
                                    // table name as the first cell, so cell 0 of every stored line
                                    // identifies its table.
                                    if ("ROW" == this.m_sCurrNodeName.ToUpper())
                                    {
                                        this.m_sTTWidth = this.m_sTTName;
                                        this.m_sTTHeader = this.m_sTTName;
                                        this.m_sTTRow = this.m_sTTName;

                                        this.m_iTTRow++;
                                        this.m_iTTRowLevel = this.m_iCurNodeLevel;
                                    }

                                    if (null != (sAttribVal = xrDataFields.GetAttribute("ReportEntryType")))
                                    {
                                        this.m_iReportEntryType = Convert.ToInt32(sAttribVal, this.m_CultureInfo);
                                        this.m_sReportEntryName = this.m_sCurrNodeName;
                                        this.m_iReportEntryLevel = this.m_iCurNodeLevel;
                                    }
                                    if (null != (sAttribVal = xrDataFields.GetAttribute("ReportEntryVisible")))
                                    {
                                        this.m_iReportEntryVisible = Convert.ToInt32(sAttribVal, this.m_CultureInfo);

                                    }

                                    // Width read per column; it becomes that column's width in the
                                    // final table.
                                    if (null != (sAttribVal = xrDataFields.GetAttribute("ReportEntryMaxWidth")))
                                    {
                                        this.m_iReportEntryMaxWidth = Convert.ToInt32(sAttribVal, this.m_CultureInfo);

                                    }
                                }
                            }
                        }

                        break;
                    }
                    case XmlNodeType.Text:
                    {
                        // Text handling matches the setpoints pass but applies only inside a
                        // timetable.
                        if (true == this.m_bTimeTable)
                        {
                            if ("DESCRIPTION" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sDescription = this.m_sCurrNodeValue;

                            }
                            if ("VALUE" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.dValue = Convert.ToDouble(this.m_sCurrNodeValue, this.m_CultureInfo);

                            }
                            if ("VALUETEXT" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sValue = this.m_sCurrNodeValue;

                            }
                            if ("PRECISION" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.uiPrecision = Convert.ToUInt32(this.m_sCurrNodeValue, this.m_CultureInfo);

                            }
                            if ("UNIT" == this.m_sPrevNodeName.ToUpper())
                            {
                                this.m_reportEntry.sUnit = this.m_sCurrNodeValue;
                            }
                        }
                        break;
                    }
                    case XmlNodeType.EndElement:
                    {
                        if ("METHOD" != this.m_sCurrNodeName.ToUpper())
                        {
                            if ("TIMETABLE" == this.m_sCurrNodeName.ToUpper())
                            {
                                this.m_bTimeTable = false;

                            }

                            if (true == this.m_bTimeTable)
                            {
                                // When a ROW closes its line is stored; before a table's first row
                                // the width line and header line are stored too, giving the order
                                // widths, headers, rows that the second part relies on.
                                if ("ROW" == this.m_sCurrNodeName.ToUpper())
                                {
                                    if (1 == this.m_iTTRow)
                                    {
                                        this.m_sTimeTables = this.m_sTimeTables + this.m_sTTWidth + "\n";
                                        this.m_sTimeTables = this.m_sTimeTables + this.m_sTTHeader + "\n";
                                    }

                                    this.m_sTimeTables = this.m_sTimeTables + this.m_sTTRow + "\n";
                                }

                                // A cell is added when its entry element closes at its recorded
                                // level.
                                if ((this.m_sReportEntryName == this.m_sCurrNodeName) && (this.m_iReportEntryLevel == this.m_iCurNodeLevel))
                                {
                                    if (1 == this.m_iReportEntryVisible)
                                    {
                                        switch (this.m_iReportEntryType)
                                        {
                                            case 2:
                                            {
                                                // Cells carry no padding here; alignment happens in
                                                // the second part. With precision 2 the value 2.5
                                                // becomes 2.50.
                                                string sFormat = "{0:f" + this.m_reportEntry.uiPrecision.ToString() + "}";
                                                this.m_sReportEntry = string.Format(sFormat, this.m_reportEntry.dValue);
                                                break;
                                            }

                                            case 1:
                                            {
                                                string sFormat = "{0:f" + this.m_reportEntry.uiPrecision.ToString() + "} {1}";
                                                this.m_sReportEntry = string.Format(sFormat, this.m_reportEntry.dValue, this.m_reportEntry.sUnit);
                                                break;
                                            }

                                            case 3:
                                            {
                                                // A type 3 cell is the text value as read.
                                                this.m_sReportEntry = this.m_reportEntry.sValue;
                                                break;
                                            }

                                        }

                                        // Each visible column appends one cell to all three lines,
                                        // so they keep the same number of cells.
                                        this.m_sTTWidth += "|";
                                        this.m_sTTWidth += this.m_iReportEntryMaxWidth.ToString();

                                        this.m_sTTHeader += "|";
                                        this.m_sTTHeader += this.m_reportEntry.sDescription;

                                        this.m_sTTRow += "|";
                                        this.m_sTTRow += this.m_sReportEntry;
                                    }

                                    this.m_iReportEntryType = 0;
                                }

                                this.m_iCurNodeLevel--;
                            }
                        }
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }

            // Nothing is stored when no ROW end tag was seen inside any timetable.
            if ("" == this.m_sTimeTables)
            {
                return "Timetable is empty!";

            }

            string sTTName = "";
            // Per-column widths and format strings indexed by cell position; index 0 is the
            // table-name cell and takes no part in layout. Both arrays are resized to each line's
            // cell count, and Array.Resize keeps existing entries.
            uint[] viColumnWidth = new uint[10];
            string[] vsFormat = new string[10];
            int iRow = 0;

            // Splitting on newlines leaves an empty last element, which the check below skips.
            string[] vsTimeTables = this.m_sTimeTables.Split(new Char[] { '\n' });

            foreach (string sTableLine in vsTimeTables)
            {
                if ("" != sTableLine)
                {
                    int iCol = 0;
                    string[] vsTableEntries = sTableLine.Split(new Char[] { '|' });

                    if (viColumnWidth.GetUpperBound(0) != vsTableEntries.GetUpperBound(0))
                    {
                        Array.Resize(ref viColumnWidth, vsTableEntries.GetUpperBound(0) + 1);

                    }

                    if (vsFormat.GetUpperBound(0) != vsTableEntries.GetUpperBound(0))
                    {
                        Array.Resize(ref vsFormat, vsTableEntries.GetUpperBound(0) + 1);

                    }

                    foreach (string sTableEntry in vsTableEntries)
                    {
                        if (0 == iCol)
                        {
                            // A change in the first cell starts a new table: its name is written
                            // as a caption and the row index restarts, so the next line is read as
                            // widths.
                            if (sTTName != sTableEntry)
                            {
                                sTTName = sTableEntry;
                                sReport = sReport + "\n" + sTTName + ":\n\n";
                                iRow = 0;
                            }
                        }
                        else
                        {
                            // Header and data rows begin with a space and a bar; the width row
                            // prints nothing.
                            if ((1 == iCol) && (0 < iRow))
                            {
                                sReport = sReport + " |";
                            }

                            switch (iRow)
                            {
                                // Row 0 is the width line: for width 8 the format becomes {0,8},
                                // which right-aligns later cells in 8 characters without cutting
                                // longer ones. A non-numeric width makes Convert.ToUInt32 throw.
                                case 0:
                                {
                                    viColumnWidth[iCol] = Convert.ToUInt32(sTableEntry, this.m_CultureInfo);
                                    vsFormat[iCol] = "{0," + sTableEntry + "}";
                                    break;
                                }
                                // Row 1 is the header: each description is padded to its column
                                // width and closed with a bar, with a newline after the last
                                // column; columns Time and Flow with widths 6 and 8 give " |
                                // Time|    Flow|".
                                case 1:
                                {
                                    sReport = sReport + String.Format(vsFormat[iCol], sTableEntry) + "|";

                                    if (iCol == vsTableEntries.GetUpperBound(0))
                                    {
                                        sReport = sReport + "\n";

                                    }

                                    break;
                                }
                                // Data rows use the same layout as the header.
                                default:
                                {
                                    sReport = sReport + String.Format(vsFormat[iCol], sTableEntry) + "|";

                                    if (iCol == vsTableEntries.GetUpperBound(0))
                                    {
                                        sReport = sReport + "\n";

                                    }

                                    break;
                                }

                            }

                        }

                        iCol++;
                    }

                    // Under the header a rule is drawn with one dash per width unit; for the
                    // example above it is " |------|--------|".
                    if (1 == iRow)
                    {
                        sReport = sReport + " |";

                        for (int iColLoop = 1; (iColLoop <= viColumnWidth.GetUpperBound(0)); iColLoop++)
                        {
                            string sStars = "";

                            for (int i = 0; (i < viColumnWidth[iColLoop]); i++)
                            {
                                sStars = sStars + "-";
                            }

                            sReport = sReport + sStars + "|";

                        }

                        sReport = sReport + "\n";
                    }

                    // iRow counts lines within the current table: 0 is widths, 1 is the header, 2
                    // and up are data.
                    iRow++;
                }
            }

            return sReport;
        }


    }
}
