/*
 * Builds a report tree from a business object by reflection and renders it as aligned plain text
 * or as XML. CreateReport asks the IGenericReportableBO for the module name and type, then
 * RecursiveCreateSectionReport walks the object's public properties. Scalar properties become
 * parameters, list properties become tables whose rows AddColumns fills, and IBusinessObject
 * properties become nested sections. Each property's underscore-joined path is its ID, and the
 * IGenericReportableBO uses that ID to rename, format or suppress it. The finished ReportType
 * renders itself through Format: text goes through the FormatToText overrides, which pad by
 * display width, and XML copies the tree into the Serializer types before serializing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Text;
using System.IO;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Reflection;

namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>UI generation engine for reporting business objects</summary>
	public static class ReportingEngine
	{
		#region private static

		/// <summary>name of business objects ID properties</summary>
		private const string OBJECT_ID = "ObjectID";
		
		/// <summary>
		/// ExcludeProperty drops properties with exactly this name, as it does ObjectID and
		/// DisplayName, so they never appear as report parameters.
		/// </summary>
		private const string MODULETYPE = "ModuleType";
		
		private const string DISPLAYNAME = "DisplayName";
		
		/// <summary>
		/// Suffix of the optional boolean companion property: for a property X, a false XSpecified
		/// hides X, and any property ending in this suffix is itself excluded.
		/// </summary>
		private const string SPECIFIED = "Specified";
		
		/// <summary>Internal type</summary>
		private abstract class ReportItemType
		{
			#region internal

			/// <summary>
			/// Appends this item's text form to output. SectionType passes indent + 1 to its
			/// children, but the shown overrides lay out by fixed column widths rather than by
			/// indent.
			/// </summary>
			internal abstract void FormatToText(StringBuilder output, int indent);

			#endregion

			#region protected

			protected ReportItemType()
			{}

			/// <summary>
			/// Culture of the calling thread; the AppendFormat calls below use it, so the formatted
			/// text follows that thread's settings.
			/// </summary>
			protected static CultureInfo CurrentCulture
			{
				get
				{
					return Thread.CurrentThread.CurrentCulture;
				}
			}
			
			protected static CultureInfo InvariantCulture
			{
				get
				{
					return CultureInfo.InvariantCulture;
				}
			}
			
			/// <summary>
			/// Padding character used by FormatAlignedText; it is a single space, so alignment
			/// assumes one display cell per pad character.
			/// </summary>
			protected const char TABULATOR = ' ';

			/// <summary>
			/// calculates the actual number of display characters considering the different
			/// widths of east asian chars
			/// </summary>
			/// <param name="text">text to calculate display width</param>
			/// <returns>number of display chars</returns>
			protected static int CalculateWidth(string text)
			{
				int displayWidth = 0;

				if (String.IsNullOrEmpty(text))
				{
					return 0;
				}

				// Characters in the listed ranges count as two cells, all others as one; e.g. "AB"
				// followed by one character from 0x4E00..0x9FC3 gives 1 + 1 + 2 = 4.
				foreach (char ch in text)
				{
					if ((ch >= 0x1100 && ch <= 0x115F) || // Hangul Jamo
						(ch >= 0x2F00 && ch <= 0x33FF) || // Kangxi Radicals
						(ch >= 0x4E00 && ch <= 0x9FC3) ||
						(ch >= 0xA000 && ch <= 0xA466) || // Yi Syllables
						(ch >= 0xF900 && ch <= 0xFAD9))
					{
						displayWidth += 2;
					}
					else
					{
						displayWidth++;
					}
				}

				return displayWidth;
			}

			/// <summary>Alignment enum</summary>
			protected enum TextAlignment 
			{
				/// <summary>Left</summary>
				Left, 
				/// <summary>Right</summary>
				Right
			};

			/// <summary>
			/// Pads text with spaces to width display cells, on the left for Right alignment and on
			/// the right for Left alignment; e.g. "5.0" at width 6 right-aligned gives "   5.0".
			/// Text wider than width is returned unpadded and never truncated, because space is
			/// clamped to zero.
			/// </summary>
			protected static string FormatAlignedText(string text, int width, TextAlignment alignement)
			{
				int space = width - CalculateWidth(text);
				
				if (space < 0)
				{
					space = 0;
				}
				string spaceText = new String(TABULATOR, space);

				if (alignement == TextAlignment.Right)
				{
					return String.Format("{0}{1}", spaceText, text);
				}
				else
				{
					return String.Format("{0}{1}", text, spaceText);
				}
			}

			/// <summary>
			/// Returns the longest prefix of text whose display width is at most displayLength. The
			/// loop stops at the first index whose prefix is too wide, or at Length + 1, so index -
			/// 1 is the last fitting length; e.g. "abcdef" with 3 stops at index 4 and returns
			/// "abc", while "a" + a double-width char + "b" with 2 stops at 2 and returns "a". Text
			/// that fits entirely is returned whole.
			/// </summary>
			protected static string LeadingString(string text, int displayLength)
			{
				int index = 0;

				while (index <= text.Length && 
					CalculateWidth(text.Substring(0, index)) <= displayLength)
				{
					index++;
				}

				return text.Substring(0, index-1);
			}

			/// <summary>
			/// Counterpart of LeadingString: uses the same scan and returns everything after the
			/// prefix that LeadingString would return, so the two together split text into a
			/// fitting head and a remainder; e.g. "abcdef" with 3 gives "def".
			/// </summary>
			protected static string CutLeadingString(string text, int displayLength)
			{
				int index = 0;

				while ((index <= text.Length) && (CalculateWidth(text.Substring(0, index)) <= displayLength))
				{
					index++;
				}

				return text.Substring(index - 1);
			}
			#endregion
		}
			
		/// <summary>Internal type</summary>
		private class ParameterType : ReportItemType, IReportParameter
		{
			#region private

			private string m_nameField;
			private string m_idField;
			private string m_unitField;
			private string m_valueField;

			#endregion

			#region internal

			/// <summary>
			/// Creates a parameter with no unit; FormatToText and the serialized copy then carry a
			/// null Unit.
			/// </summary>
			public ParameterType(string idField, string nameField, string valueField)
				: this(idField, nameField, valueField, null)
			{
			}
	
			public ParameterType(string idField, string nameField, string valueField, string unitField)
			{
				m_nameField = nameField;
				m_idField = idField;
				m_unitField = unitField;
				m_valueField = valueField;
			}

			#endregion

			#region IReportParameter Members

			public string Name
			{
				get
				{
					return this.m_nameField;
				}
			}

			public string ID
			{
				get
				{
					return this.m_idField;
				}
			}

			public string Unit
			{
				get
				{
					return this.m_unitField;
				}
			}

			public string Value
			{
				get
				{
					return this.m_valueField;
				}
			}

			#endregion

			#region internal			

			/// <summary>
			/// Writes one "Name:" / value line, starting on a new line. The value gets the unit
			/// appended after a space when Unit is not empty.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				output.AppendLine();

				string value = Value;
				if (!String.IsNullOrEmpty(Unit))
				{
					value += " " + Unit;
				}
				
				// The key and value columns start at 30 cells each, a 60-cell line. An over-wide
				// side takes the space it needs and the other side shrinks by the excess; e.g. a
				// 36-cell "Name:" makes keyWidth 36 and valueWidth 24, so the right-aligned value
				// still ends at cell 60.
				int valueWidth = 30;
				int keyWidth = 30;
				int keyChars = CalculateWidth(Name + ":");
				if (keyChars > 30)
				{
					valueWidth -= keyChars - 30;
					keyWidth = keyChars;
				}

				int valueChars = CalculateWidth(value);
				if (valueChars > 30)
				{
					keyWidth -= valueChars - 30;
					valueWidth = valueChars;
				}
				
				output.AppendFormat(CurrentCulture, "{0}{1}", FormatAlignedText(Name + ":", keyWidth, TextAlignment.Left), FormatAlignedText(value, valueWidth, TextAlignment.Right));
			}

			/// <summary>
			/// Copies the four fields into the XML-serializable parameter type; the ID keeps the
			/// full property path, e.g. "Timetable_TimetableEntry_Time".
			/// </summary>
			internal Serializer.ParameterType CloneSerializable()
			{
				Serializer.ParameterType parameterType = new Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType();
				parameterType.ID = this.ID;
				parameterType.Name = this.Name;
				parameterType.Unit = this.Unit;
				parameterType.Value = this.Value;
				return parameterType;
			}

			#endregion
		}
		
		/// <summary>Internal type</summary>
		private class RowType : ReportItemType, IReportRow 
		{
			#region private

			/// <summary>
			/// Parameters of one table row, one per flattened scalar property of the list item, in
			/// reflection order as added by AddColumns.
			/// </summary>
			private List<ParameterType> m_parameters = new List<ParameterType>();

			#endregion

			#region internal
			
			public RowType()
			{
			}

			#endregion

			#region IReportRow Members

			/// <summary>
			/// Read-only view for IReportRow callers; it yields the same objects as the mutable
			/// Parameters list.
			/// </summary>
			IEnumerable<IReportParameter> IReportRow.Parameters
			{
				get
				{
					foreach(ParameterType param in this.m_parameters)
					{
						yield return param;
					}                
				}
			}

			#endregion

			#region internal

			public List<ParameterType> Parameters
			{
				get
				{
					return this.m_parameters;
				}
			}

			internal override void FormatToText(StringBuilder output, int indent)
			{
				throw new System.Exception("The method or operation is not implemented.");
			}

			/// <summary>
			/// Returns the first parameter whose ID ends in "_Function", or null. IDs are property
			/// paths, so a row built from list "Timetable_TimetableEntry" would match
			/// "Timetable_TimetableEntry_Function". FindTimeParam and FindParameterParam work the
			/// same way with their own suffixes.
			/// </summary>
			protected ParameterType FindFunctionParam()
			{
				foreach (ParameterType param in this.Parameters)
				{
					if (param.ID.EndsWith("_Function"))
						return param;
				}
				return null;
			}
			
			protected ParameterType FindTimeParam()
			{
				foreach (ParameterType param in this.Parameters)
				{
					if (param.ID.EndsWith("_Time"))
						return param;
				}
				return null;
			}

			protected ParameterType FindParameterParam()
			{
				foreach (ParameterType param in this.Parameters)
				{
					if (param.ID.EndsWith("_Parameter"))
						return param;
				}
				return null;
			}
			
			/// <summary>
			/// Serializes every parameter of the row under the given index. The Parameter list is
			/// created only when the row has parameters, so an empty row serializes with a null
			/// list.
			/// </summary>
			internal Serializer.RowType CloneSerializable(int rowIndex)
			{
				Serializer.RowType row = new Agilent.DriverBase.DriverBaseBO.Serializer.RowType();
				row.RowIndex = rowIndex;

				if (this.Parameters.Count > 0)
				{
					row.Parameter = new List<Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
				}
				foreach (ParameterType param in this.Parameters)
				{
					row.Parameter.Add(param.CloneSerializable());
				}
				
				return row;
			}

			/// <summary>
			/// Serializes only the time, function and parameter entries, in that order, and only
			/// when all three are found. If any is missing the row keeps an empty list, or a null
			/// list when the row has no parameters at all.
			/// </summary>
			internal Serializer.RowType CloneSerializableTimeTableRow(int rowIndex)
			{
				Serializer.RowType row = new Agilent.DriverBase.DriverBaseBO.Serializer.RowType();
				row.RowIndex = rowIndex;

				if (this.Parameters.Count > 0)
				{
					row.Parameter = new List<Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
				}
				ParameterType timeParam = this.FindTimeParam();
				ParameterType functionParam = this.FindFunctionParam();
				ParameterType parameterParam = this.FindParameterParam();

				if ((timeParam != null) && (functionParam != null) && (parameterParam != null))
				{
					row.Parameter.Add(timeParam.CloneSerializable());
					row.Parameter.Add(functionParam.CloneSerializable());
					row.Parameter.Add(parameterParam.CloneSerializable());
				}

				return row;
			}

			/// <summary>
			/// Like CloneSerializableTimeTableRow but with only the function and parameter entries,
			/// both of which must be present.
			/// </summary>
			internal Serializer.RowType CloneSerializableProgrammTableTableRow(int rowIndex)
			{
				Serializer.RowType row = new Agilent.DriverBase.DriverBaseBO.Serializer.RowType();
				row.RowIndex = rowIndex;

				if (this.Parameters.Count > 0)
				{
					row.Parameter = new List<Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
				}
			
				ParameterType functionParam = this.FindFunctionParam();
				ParameterType parameterParam = this.FindParameterParam();

				if ((functionParam != null) && (parameterParam != null))
				{
					row.Parameter.Add(functionParam.CloneSerializable());
					row.Parameter.Add(parameterParam.CloneSerializable());
				}

				return row;
			}
			#endregion
		}
		
		/// <summary>Internal type</summary>
		private class TableType : ReportItemType, IReportTable
		{
			#region private

			private string m_nameField;
			private string m_idField;
			private List<RowType> m_rows = new List<RowType>();

			/// <summary>
			/// Width, header and unit of one output column. ColWidth only grows while
			/// CalculateColumnHeader scans the rows.
			/// </summary>
			private class ColumnDescriptor
			{
				private int m_colWidth;
				private string m_header;
				private string m_unit;

				public ColumnDescriptor(int colWidth, string header, string unit) 
				{ 
					this.m_colWidth = colWidth;
					this.m_header = header;
					this.m_unit = unit;
				}

				public int ColWidth 
				{ 
					get { return m_colWidth; }
					set { m_colWidth = value; }
				}

				public string Header 
				{
					get { return m_header; }
				}

				public string Unit
				{
					get { return m_unit; }
				}
			}

			#endregion

			#region internal
			
			public TableType(string id, string name)
			{
				this.m_idField = id;
				this.m_nameField = name;
			}
			public string Name
			{
				get
				{
					return this.m_nameField;
				}
			}
			public string ID
			{
				get
				{
					return this.m_idField;
				}
			}
			public List<RowType> Rows
			{
				get
				{
					return this.m_rows;
				}
			}

			IEnumerable<IReportRow> IReportTable.Rows
			{
				get
				{
					foreach(RowType row in this.m_rows)
					{
						yield return row;
					}                
				}
			}

			/// <summary>
			/// Builds one column per distinct parameter display name over all rows. The first
			/// occurrence of a name fixes its header and unit, and later rows can only widen the
			/// column. Rows that lack a name simply get a blank cell when printed.
			/// </summary>
			private Dictionary<string, ColumnDescriptor> CalculateColumnHeader()
			{
				Dictionary<string, ColumnDescriptor> col = 
					new Dictionary<string, ColumnDescriptor>();

				foreach (RowType row in this.Rows)
				{
					foreach (ParameterType param in row.Parameters)
					{
						string key = param.Name;

						if (!col.ContainsKey(key))
						{
							// Start at header width + 3, then widen to value width + 1 or unit
							// width + 1 if larger; e.g. header "Time" gives 7, a value "12.50"
							// needs 6 and keeps 7, and a value "123456.78" widens it to 10.
							int descriptorWidth = CalculateWidth(param.Name) + 3;
							col.Add(key, new ColumnDescriptor(descriptorWidth, param.Name, param.Unit));
						}

						var value = param.Value;
						if (value != null)
						{
							if (CalculateWidth(value) + 1 > col[key].ColWidth)
							{
								col[key].ColWidth = CalculateWidth(value) + 1;
							}
						}

						if ((param.Unit != null) && (CalculateWidth(param.Unit) + 1 > col[key].ColWidth))
						{
							col[key].ColWidth = CalculateWidth(param.Unit) + 1;
						}
					}
				}

				return col;
			}

			/// <summary>
			/// Prints the table as right-aligned columns split into blocks at most 60 cells wide.
			/// Each pass below walks the columns in the same order and starts a new block whenever
			/// the next column would pass 60. For widths 25, 25 and 20, the first two share block 0
			/// (50 cells) and the third starts block 1, because 50 + 20 = 70. Block k therefore
			/// gets the same columns in every pass. Nothing is printed for a table without rows.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				if (this.Rows.Count > 0)
				{
					if (!String.IsNullOrEmpty(this.Name))
					{
						output.AppendLine();
						output.AppendFormat(CurrentCulture, "{0}", Name);
					}
					output.AppendLine();

					Dictionary<string, ColumnDescriptor> cols = CalculateColumnHeader();

					// One string per column block. The header pass creates the entries; the unit,
					// separator and row passes append to the entry at the same block index.
					List<string> pageList = new List<String>();

					// first print header
					StringBuilder output2 = new StringBuilder();
					int colIndex = 0;
					int pagination = 0;

					// Header pass: this is the only pass that adds new entries to pageList, one
					// per block.
					foreach (ColumnDescriptor descriptor in cols.Values)
					{
						// check for exceeding maximum line length
						if (colIndex + descriptor.ColWidth > 60) 
						{
							output2.AppendLine();
							pageList.Add(output2.ToString());
							colIndex = 0;
							pagination++;
							output2.Length = 0;
						}
						output2.Append(FormatAlignedText(descriptor.Header, descriptor.ColWidth, TextAlignment.Right));
						colIndex += descriptor.ColWidth;
					}
					output2.AppendLine();
					pageList.Add(output2.ToString());

					// Unit pass: the same break rule lands each unit line in the block that holds
					// its header.
					colIndex = 0;
					pagination = 0;
					output2.Length = 0;
					foreach (ColumnDescriptor descriptor in cols.Values)
					{
						// check for exceeding maximum line length
						if (colIndex + descriptor.ColWidth > 60) 
						{
							output2.AppendLine();
							pageList[pagination] += output2.ToString();
							colIndex = 0;
							pagination++;
							output2.Length = 0;
						}
						output2.Append(FormatAlignedText(descriptor.Unit, descriptor.ColWidth, TextAlignment.Right));
						colIndex += descriptor.ColWidth;
					}
					output2.AppendLine();
					pageList[pagination] += output2.ToString();

					// Separator pass: the dash count is the summed width of the block's columns,
					// so each rule is exactly as wide as its block.
					colIndex = 0;
					pagination = 0;
					output2.Length = 0;

					// print seperator between header and rows
					foreach (ColumnDescriptor descriptor in cols.Values)
					{
						// check for exceeding maximum line length
						if (colIndex + descriptor.ColWidth > 60) 
						{
							output2.AppendLine(new String('-', colIndex));
							pageList[pagination] += output2.ToString();
							colIndex = 0;
							pagination++;
							output2.Length = 0;
						}
						colIndex += descriptor.ColWidth;
					}
					output2.AppendLine(new String('-', colIndex));
					pageList[pagination] += output2.ToString();

					// print rows
					colIndex = 0;
					pagination = 0;
					output2.Length = 0;

					// Each row is split across the blocks in the same way; colIndex and pagination
					// are reset after the row so the next row starts again at block 0.
					foreach (RowType row in this.Rows)
					{
						foreach (ColumnDescriptor descriptor in cols.Values)
						{
							// check for exceeding maximum line length
							if (colIndex + descriptor.ColWidth > 60) 
							{
								output2.AppendLine();
								pageList[pagination] += output2.ToString();
								colIndex = 0;
								pagination++;
								output2.Length = 0;
							}

							// A cell is blank unless the row has a parameter whose display name
							// equals the column header; the first match wins.
							string txt = "";
							foreach (ParameterType param in row.Parameters)
							{
								if (param.Name.Equals(descriptor.Header))
								{
									txt = param.Value;
									break;
								}
							}
							output2.Append(FormatAlignedText(txt, descriptor.ColWidth, TextAlignment.Right));
							colIndex += descriptor.ColWidth;
						}
						output2.AppendLine();
						pageList[pagination] += output2.ToString();
						colIndex = 0;
						pagination = 0;
						output2.Length = 0;
					}
					// Blocks are written one after another, each followed by a blank line, so a
					// wide table reads as stacked narrower tables that repeat the row order.
					foreach (string s in pageList)
					{
						output.AppendLine(s);
						output.AppendLine();
					}
				}
			}

			/// <summary>
			/// Serializes all rows with their list position as RowIndex. The Row list stays null
			/// when there are no rows.
			/// </summary>
			internal Serializer.TableType CloneSerializable()
			{
				Serializer.TableType table = new Agilent.DriverBase.DriverBaseBO.Serializer.TableType();
				table.ID = this.ID;
				table.Name = this.Name;

				if (this.Rows.Count > 0)
				{
					table.Row = new List<Agilent.DriverBase.DriverBaseBO.Serializer.RowType>();
				}
				for (int i = 0; i < this.Rows.Count; i++)
				{
					table.Row.Add(this.Rows[i].CloneSerializable(i));
				}

				return table;
			}

			/// <summary>
			/// Table-level lookups used by the subclasses. They return the first parameter of the
			/// given row whose ID ends in the suffix, or null.
			/// </summary>
			protected ParameterType FindFunctionParam(RowType row)
			{
				foreach (ParameterType param in row.Parameters)
				{
					if (param.ID.EndsWith("_Function"))
						return param;
				}
				return null;
			}
			
			protected ParameterType FindTimeParam(RowType row)
			{
				foreach (ParameterType param in row.Parameters)
				{
					if (param.ID.EndsWith("_Time"))
						return param;
				}
				return null;
			}

			protected ParameterType FindParameterParam(RowType row)
			{
				foreach (ParameterType param in row.Parameters)
				{
					if (param.ID.EndsWith("_Parameter"))
						return param;
				}
				return null;
			}
			#endregion
		}

		/// <summary>Internal type</summary>
		private class TimeTableType : TableType
		{
			#region internal

			/// <summary>
			/// Table laid out as time, function and parameter columns. It is chosen only for the
			/// list at path "Timetable_TimetableEntry".
			/// </summary>
			public TimeTableType(string id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Uses fixed widths 5, 20 and 40 (65 in total, matching the dash rule), with headers
			/// taken from the first row's parameter names. Every row must hold parameters whose IDs
			/// end in "_Time", "_Function" and "_Parameter", because the lookups are used without a
			/// null check.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				if (this.Rows.Count > 0)
				{
					output.AppendLine();
					output.Append(FormatAlignedText(FindTimeParam(Rows[0]).Name, 5, TextAlignment.Left));
					output.Append(FormatAlignedText(FindFunctionParam(Rows[0]).Name, 20, TextAlignment.Left));
					output.Append(FormatAlignedText(FindParameterParam(Rows[0]).Name, 40, TextAlignment.Left));
					output.AppendLine();
					output.AppendLine(new String('-', 65));

					foreach (RowType row in this.Rows)
					{
						output.Append(FormatAlignedText(FindTimeParam(row).Value, 5, TextAlignment.Left));
						ParameterType functionParam = FindFunctionParam(row);
						// A function text wider than 18 cells is cut to 18 and ends with "."; that
						// is at most 19 cells, so at least one space separates it from the 20-cell
						// column's neighbour.
						if (CalculateWidth(functionParam.Value) > 18)
						{
							output.Append(FormatAlignedText(String.Format("{0}.", LeadingString(functionParam.Value, 18)), 20, TextAlignment.Left));
						}
						else
						{
							output.Append(FormatAlignedText(functionParam.Value, 20, TextAlignment.Left));
						}
                        ParameterType paramParam = FindParameterParam(row);
						var v = paramParam.Value;
						// Long parameter text wraps in 40-cell pieces; e.g. a 95-cell value prints
						// as 40, 40 and 15 cells on three lines.
						while (CalculateWidth(v) > 40)
						{
							output.Append(FormatAlignedText(LeadingString(v, 40), 40, TextAlignment.Left));
							v = CutLeadingString(v, 40);
							output.AppendLine();
							// Continuation lines are indented by 25 cells (time 5 + function 20),
							// so wrapped text stays under the parameter column.
							output.Append(FormatAlignedText(" ", 25, TextAlignment.Left));
						}
						output.Append(FormatAlignedText(v, 40, TextAlignment.Left));
						output.AppendLine();
					}
				}
				output.AppendLine();
			}

			/// <summary>
			/// Serializes each row through CloneSerializableTimeTableRow, keeping only the three
			/// timetable entries per row.
			/// </summary>
			internal Serializer.TableType CloneSerializableTimeTableRow()
			{
				Serializer.TableType table = new Agilent.DriverBase.DriverBaseBO.Serializer.TableType();
				table.ID = this.ID;
				table.Name = this.Name;

				if (this.Rows.Count > 0)
				{
					table.Row = new List<Agilent.DriverBase.DriverBaseBO.Serializer.RowType>();
				}
				for (int i = 0; i < this.Rows.Count; i++)
				{
					table.Row.Add(this.Rows[i].CloneSerializableTimeTableRow(i));
				}

				return table;
			}
			#endregion
		}

		/// <summary>Internal type</summary>
		private class ProgramTableType : TableType
		{
			#region internal

			public ProgramTableType(string id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Same layout as the time table without the time column: function 20 and parameter 40
			/// cells under a 60-dash rule. Every row must hold "_Function" and "_Parameter"
			/// parameters.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				if (this.Rows.Count > 0)
				{
					output.AppendLine();
					output.Append(FormatAlignedText(FindFunctionParam(Rows[0]).Name, 20, TextAlignment.Left));
					output.Append(FormatAlignedText(FindParameterParam(Rows[0]).Name, 40, TextAlignment.Left));
					output.AppendLine();
					output.AppendLine(new String('-', 60));

					foreach (RowType row in this.Rows)
					{
                        ParameterType functionParam = FindFunctionParam(row);
						// Function text over 18 cells is cut to 18 plus "." as in the time table.
						if (CalculateWidth(functionParam.Value) > 18)
						{
							output.Append(FormatAlignedText(String.Format("{0}.", LeadingString(functionParam.Value, 18)), 20, TextAlignment.Left));
						}
						else
						{
							output.Append(FormatAlignedText(functionParam.Value, 20, TextAlignment.Left));
						}
                        ParameterType paramParam = FindParameterParam(row);
						var v = paramParam.Value;
						while (CalculateWidth(v) > 40)
						{
                            output.Append(FormatAlignedText(LeadingString(v, 40), 40, TextAlignment.Left));
							v = CutLeadingString(v, 40);
							output.AppendLine();
							// Continuation lines are indented by 20 cells, the width of the
							// function column here.
							output.Append(FormatAlignedText(" ", 20, TextAlignment.Left));
						}
                        output.Append(FormatAlignedText(v, 40, TextAlignment.Left));
						output.AppendLine();
					}
				}
				output.AppendLine();
			}

			/// <summary>
			/// Serializes each row with only its function and parameter entries.
			/// </summary>
			internal Agilent.DriverBase.DriverBaseBO.Serializer.TableType CloneSerializableProgrammTableRow()
			{
				Agilent.DriverBase.DriverBaseBO.Serializer.TableType table = new Agilent.DriverBase.DriverBaseBO.Serializer.TableType();
				table.ID = this.ID;
				table.Name = this.Name;

				if (this.Rows.Count > 0)
				{
					table.Row = new List<Agilent.DriverBase.DriverBaseBO.Serializer.RowType>();
				}
				for (int i = 0; i < this.Rows.Count; i++)
				{
					table.Row.Add(this.Rows[i].CloneSerializableProgrammTableTableRow(i));
				}

				return table;
			}
			#endregion
		}

		/// <summary>Internal type</summary>
		private class SectionType : ReportItemType, IReportSection
		{
			#region protected

			/// <summary>
			/// Fills a serializable section with this section's ID, name, parameters, subsections
			/// and tables. Each list is created only when there is something to add, so empty parts
			/// stay null. Subsections recurse through CloneSerializable.
			/// </summary>
			protected void CopyTo(Serializer.SectionType section)
			{
				section.ID = this.ID;
				section.Name = this.Name;
				if (this.Parameters.Count > 0)
				{
					section.Parameter = new List<Agilent.DriverBase.DriverBaseBO.Serializer.ParameterType>();
				}
				foreach (ParameterType param in this.Parameters)
				{
					section.Parameter.Add(param.CloneSerializable());
				}
				if (this.Sections.Count > 0)
				{
					section.Section = new List<Agilent.DriverBase.DriverBaseBO.Serializer.SectionType>();
				}
				foreach (SectionType currentSection in this.Sections)
				{
					section.Section.Add(currentSection.CloneSerializable());
				}
				if (this.Tables.Count > 0)
				{
					section.Table = new List<Agilent.DriverBase.DriverBaseBO.Serializer.TableType>();
				}
				foreach (TableType table in Tables)
				{
					// The subtype checks must come before the plain TableType case, since both
					// special tables derive from TableType and would otherwise serialize every
					// parameter of each row.
					if (table is TimeTableType)
					{
						section.Table.Add(((TimeTableType)table).CloneSerializableTimeTableRow());
					}
					else if (table is ProgramTableType)
					{
                        section.Table.Add(((ProgramTableType)table).CloneSerializableProgrammTableRow());
					}
					else
					{
						section.Table.Add(table.CloneSerializable());
					}
				}
			}
			#endregion

			#region	private
			
			private string m_nameField;
			private string m_idField;
			/// <summary>
			/// Child sections, parameters and tables, filled by RecursiveCreateSectionReport in
			/// property order and rendered in the order parameters, sections, tables.
			/// </summary>
			private List<SectionType> m_sections = new List<SectionType>();
			private List<ParameterType> m_parameters = new List<ParameterType>();
			private List<TableType> m_tables = new List<TableType>();
			
			#endregion

			#region internal
			
			public SectionType(string id, string name)
			{
				this.m_idField = id;
				this.m_nameField = name;
			}
			public string Name
			{
				get
				{
					return this.m_nameField;
				}
			}
			public string ID
			{
				get
				{
					return this.m_idField;
				}
			}
			public List<SectionType> Sections
			{
				get
				{
					return this.m_sections;
				}
			}
			IEnumerable<IReportSection> IReportSection.Sections
			{
				get
				{
					foreach (SectionType section in this.m_sections)
					{
						yield return section;
					}            
				}
			}
			public List<ParameterType> Parameters
			{
				get
				{
					return this.m_parameters;
				}
			}
			IEnumerable<IReportParameter> IReportSection.Parameters
			{
				get
				{
					foreach (ParameterType parameter in this.m_parameters)
					{
						yield return parameter;
					}                            
				}
			}

			public List<TableType> Tables
			{
				get
				{
					return this.m_tables;
				}
			}
			IEnumerable<IReportTable> IReportSection.Tables
			{
				get
				{
					foreach (TableType table in this.m_tables)
					{
						yield return table;                    
					}   
				}
			}
			
			/// <summary>
			/// The name, when present, is left-aligned in 30 cells. Parameters follow, one per
			/// line, then each subsection after a blank line, then the tables, each at indent + 1.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				if (!String.IsNullOrEmpty(this.Name))
				{
					output.AppendLine();
					output.AppendFormat(CurrentCulture, "{0,-30}", Name);
				}

				foreach (ParameterType param in this.Parameters)
				{
					param.FormatToText(output, indent + 1);
				}

				foreach (SectionType section in this.Sections)
				{
					output.AppendLine();
					section.FormatToText(output, indent + 1);
				}
				
				foreach (TableType tbl in this.Tables)
				{
					tbl.FormatToText(output, indent + 1);
				}
			}
			
			/// <summary>
			/// Serializes this section and, through CopyTo, its whole subtree.
			/// </summary>
			internal Serializer.SectionType CloneSerializable()
			{
				Serializer.SectionType section = new Agilent.DriverBase.DriverBaseBO.Serializer.SectionType();
				this.CopyTo(section);
				return section;
			}
			#endregion
		}
			
		/// <summary>Internal type</summary>
		private class ReportType : SectionType, IReport
		{
			#region internal
			
			/// <summary>
			/// The root section has a null ID and name, so SectionType.FormatToText prints no name
			/// line and the module header stands in for it.
			/// </summary>
			public ReportType(string moduleType, string moduleDisplayName) : base(null, null)
			{
				m_moduleTypeField = moduleType;
				m_moduleDisplayNameField = moduleDisplayName;
			}
			public string ModuleDisplayName
			{
				get
				{
					return m_moduleDisplayNameField;
				}
			}
			public string ModuleType
			{
				get
				{
					return m_moduleTypeField;
				}
			}
			/// <summary>
			/// Text and XML are the only formats handled; any other value yields an empty string.
			/// </summary>
			public string Format(ReportFormat format)
			{                
				switch (format)
				{
					case ReportFormat.XML:
						return this.FormatToXml();
           
					case ReportFormat.Text:
						return this.FormatToText();

					default:
						return String.Empty;
				}

			}
			/// <summary>
			/// Header is "DisplayName (Type)", underlined with '=' to its display width; e.g.
			/// display name "Pump" and type "P1" give "Pump (P1)" and 9 '=' characters. The body
			/// follows through SectionType.
			/// </summary>
			internal override void FormatToText(StringBuilder output, int indent)
			{
				string headerLine = this.ModuleDisplayName + ' ' + "(" + this.ModuleType + ")";
				string line = new String('=', CalculateWidth(headerLine));

				output.AppendLine(headerLine);
				output.AppendLine(line);

				base.FormatToText(output, indent);
			}

			/// <summary>
			/// Renders the whole tree from indent 0 and ends with one extra line break.
			/// </summary>
			private string FormatToText()
			{
				StringBuilder output = new StringBuilder();
				FormatToText(output, 0);
				output.AppendLine();
				return output.ToString();
			}			
			
			/// <summary>
			/// Builds the serializable root: module fields first, then the shared section contents
			/// through CopyTo.
			/// </summary>
			private Serializer.ReportType CreateSerializableTree()
			{               
				Serializer.ReportType report = new Agilent.DriverBase.DriverBaseBO.Serializer.ReportType();
				
				report.ModuleType = this.ModuleType;
				report.ModuleDisplayName = this.ModuleDisplayName;

				base.CopyTo(report);

				return report;
			}

			/// <summary>
			/// Serializes the copied tree into a string. Any exception during copying or
			/// serializing makes the result an empty string instead of propagating.
			/// </summary>
			private string FormatToXml()
			{
				try
				{
					Serializer.ReportType rootSection = this.CreateSerializableTree();

					using (StringWriter writer = new StringWriter())
					{
						// The XML declaration is left out, so the returned text starts directly
						// with the root element.
						XmlWriterSettings settings  = new XmlWriterSettings();
						settings.Encoding           = Encoding.UTF8;
						settings.CloseOutput        = true;
						settings.OmitXmlDeclaration = true;
						
						using (XmlWriter output = XmlWriter.Create(writer, settings))
						{
							// The serializer comes from GeneratedSerializers rather than a new
							// XmlSerializer built for the type.
							XmlSerializer serializer = GeneratedSerializers.ReportSerializer.Create();
							serializer.Serialize(output, rootSection);
							return writer.ToString();
						}
					}
				}
				catch (Exception) 
				{
					return String.Empty;
				}
			}

			#endregion

			#region private

			private string m_moduleDisplayNameField;
			private string m_moduleTypeField;

			#endregion
		}
		#endregion

		#region public static

		/// <summary>
		/// Entry point. Throws ArgumentNullException when obj is null; bo supplies the module
		/// attributes and the per-property naming, formatting and suppression decisions.
		/// </summary>
		public static IReport CreateReport(IGenericReportableBO bo, object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}

			string moduleType = null;
			string moduleDisplayName = null;

			// The module display name and type returned here go only into the report header and
			// the XML root attributes.
			bo.GetReportModuleAttributes(out moduleDisplayName, out moduleType);

			ReportType report = new ReportType(moduleType,
				moduleDisplayName);

			// Starting with an empty path makes top-level property IDs plain names; deeper levels
			// are prefixed by their parents.
			RecursiveCreateSectionReport(bo, report, obj, "");
			return report;
		}

		#endregion
        

        /// <summary>
        /// Joins path segments with "_"; e.g. path "Timetable" and name "TimetableEntry" give
        /// "Timetable_TimetableEntry", while an empty or null path returns the name alone.
        /// </summary>
        private static string AppendNameToPath(string name, string path)
        {
			if (string.IsNullOrEmpty(path))
            {
                return name;
            }

            return path + "_" + name;
        }

        /// <summary>
        /// Only int, double, string, bool and enum types count as scalar. Other value types, such
        /// as float or DateTime, are not reported as parameters.
        /// </summary>
        private static bool IsScalar (Type type)
        {
			if (type == typeof(int))
			{
				return true;
			}

			if (type == typeof(double))
			{
				return true;
			}

			if (type == typeof(String))
			{
				return true;
			}

			if (type == typeof(bool))
			{
				return true;
			}

			if (type.BaseType == typeof(Enum))
			{
				return true;
			}

			return false;
        }
        
        /// <summary>
        /// Drops the identity and module properties and every property ending in "Specified", so
        /// the companion flags are read but never reported themselves.
        /// </summary>
        private static bool ExcludeProperty(PropertyInfo propInfo)
        {
			if (propInfo.Name == OBJECT_ID)
			{
				return true;
			}

			if (propInfo.Name == MODULETYPE)
			{
				return true;
			}

			if (propInfo.Name == DISPLAYNAME)
			{
				return true;
			}

			if (propInfo.Name.EndsWith(SPECIFIED))
			{
				return true;
			}

			return false;
        }

        /// <summary>
        /// Flattens one list item into a table row. Scalars become parameters and other non-list
        /// objects are walked recursively into the same row, with their names added to the path. It
        /// follows the same companion-property rules as RecursiveCreateSectionReport.
        /// </summary>
        private static void AddColumns(IGenericReportableBO bo, RowType parentRow, object obj, string path)
        {
			Type currentObjectType = obj.GetType();
			PropertyInfo[] propInfos = currentObjectType.GetProperties();

			foreach (PropertyInfo propInfo in propInfos)
			{
                // A property marked with the no-limit-check attribute is skipped unless it is also
                // marked for inclusion into the report.
                if (AttributeHelper.HasNoLimitCheckAttribute(propInfo) && !AttributeHelper.HasIncludeIntoReportAttribute(propInfo))
                {
                    continue;
                }

                if (ExcludeProperty(propInfo))
				{
					continue;
				}

				if (IsScalar(propInfo.PropertyType))
				{
					// Companion properties are looked up by name on the same type: XSpecified
					// gates the value, X_DisplayValue replaces it, X_Unit supplies the unit and
					// X_FormatString is handed to bo.
					PropertyInfo specPropInfo = currentObjectType.GetProperty(propInfo.Name + SPECIFIED);
					bool isSpecified = true;
					if (specPropInfo != null)
					{
						isSpecified = (bool)specPropInfo.GetValue(obj, null);
					}

					if (!isSpecified)
					{
						continue;
					}

					PropertyInfo displayPropInfo = currentObjectType.GetProperty(propInfo.Name + "_DisplayValue");

					object propValue = null;
					if (displayPropInfo != null)
					{
						propValue = displayPropInfo.GetValue(obj, null);
					}
					else
					{
						propValue = propInfo.GetValue(obj, null);
					}

					// A null value, whether raw or from X_DisplayValue, leaves the property out of
					// the row.
					if (propValue == null)
					{
						continue;
					}

					PropertyInfo unitPropInfo = currentObjectType.GetProperty(propInfo.Name +  "_Unit");
					PropertyInfo formatPropInfo = currentObjectType.GetProperty(propInfo.Name + "_FormatString");
					
					string fullPropertyName = AppendNameToPath(propInfo.Name, path);

					string reportPropertyName;
					bool isValueToBeSuppressed;

					// bo may suppress the property by its path before any value is formatted.
					bo.GetReportPropertyName(fullPropertyName, out reportPropertyName,
						out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					string formatString = null;
					if (formatPropInfo != null)
					{
						formatString = (string)formatPropInfo.GetValue(obj, null);
					}

					string reportValue;

					// Second query: bo returns the final display name and value text, overwriting
					// the name from the first call, and may still suppress the parameter.
					bo.GetReportPropertyAttributes(fullPropertyName, propValue, formatString, 
						out reportPropertyName, out reportValue, out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					string unit = null;
					if (unitPropInfo != null)
					{
						unit = (string)unitPropInfo.GetValue(obj, null);
					}

					ParameterType parameter = new ParameterType(fullPropertyName,
						reportPropertyName, reportValue, unit);

					parentRow.Parameters.Add(parameter);
				}
				else
				{
					// nested arrays are not supported
					if (propInfo.PropertyType.BaseType == typeof(Array) || propInfo.PropertyType.IsGenericType)
					{
						// Within a row, any array or generic property stops the whole report build
						// with an exception.
						throw new Exception("Array within array not supported");
					}

					PropertyInfo specPropInfo = currentObjectType.GetProperty(propInfo.Name + SPECIFIED);
					bool isSpecified = true;
					if (specPropInfo != null)
					{
						isSpecified = (bool)specPropInfo.GetValue(obj, null);
					}

					if (!isSpecified)
					{
						continue;
					}

					object complexType = propInfo.GetValue(obj, null);
					if (complexType != null)
					{
						// A nested object's scalars land in the same row under path-extended IDs;
						// a null nested object adds nothing.
						AddColumns(bo, parentRow, complexType, AppendNameToPath(propInfo.Name, path));
					}
				}
			}
        }

        /// <summary>
        /// Adds one row per list item, in list order, and flattens each item with AddColumns. Every
        /// row gets the list's path as prefix.
        /// </summary>
        private static void RecursiveCreateTableReport(IGenericReportableBO bo, TableType parentTable, IList list, string path)
        {
			foreach (object item in list)
			{
				RowType parentRow = new RowType();
				parentTable.Rows.Add(parentRow);

				AddColumns(bo, parentRow, item, path);
			}
        }

        /// <summary>
        /// Walks obj's public properties and adds parameters, tables and subsections to
        /// parentSection. Properties that are neither scalar, IList nor IBusinessObject are
        /// skipped.
        /// </summary>
        private static void RecursiveCreateSectionReport(IGenericReportableBO bo, SectionType parentSection, object obj, string path)
        {
			Type currentObjectType = obj.GetType();
			System.Reflection.PropertyInfo[] propInfos = currentObjectType.GetProperties();

			foreach (PropertyInfo propInfo in propInfos)
			{
                if (AttributeHelper.HasNoLimitCheckAttribute(propInfo) && !AttributeHelper.HasIncludeIntoReportAttribute(propInfo))
                {
                    continue;
                }

                if (ExcludeProperty(propInfo))
				{
					continue;
				}

				// The scalar path mirrors AddColumns, but the parameter goes to the section
				// instead of a row.
				if (IsScalar(propInfo.PropertyType))
				{
					PropertyInfo specPropInfo = currentObjectType.GetProperty(propInfo.Name + SPECIFIED);
					bool isSpecified = true;
					if (specPropInfo != null)
					{
						isSpecified = (bool)specPropInfo.GetValue(obj, null);
					}

					if (!isSpecified)
					{
						continue;
					}

					PropertyInfo displayPropInfo = currentObjectType.GetProperty(propInfo.Name + "_DisplayValue");

					object propValue = null;
					if (displayPropInfo != null)
					{
						propValue = displayPropInfo.GetValue(obj, null);
					}
					else
					{
						propValue = propInfo.GetValue(obj, null);
					}

					if (propValue == null)
					{
						continue;
					}

					PropertyInfo unitPropInfo = currentObjectType.GetProperty(propInfo.Name +  "_Unit");
					PropertyInfo formatPropInfo = currentObjectType.GetProperty(propInfo.Name + "_FormatString");					
					
					string fullPropertyName = AppendNameToPath(propInfo.Name, path);

					string reportPropertyName;
					bool isValueToBeSuppressed;

					bo.GetReportPropertyName(fullPropertyName, out reportPropertyName,
						out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					string formatString = null;
					if (formatPropInfo != null)
					{
						formatString = (string)formatPropInfo.GetValue(obj, null);
					}

					string reportValue;

					bo.GetReportPropertyAttributes(fullPropertyName, propValue, formatString, 
						out reportPropertyName, out reportValue, out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					string unit = null;
					if (unitPropInfo != null)
					{
						unit = (string)unitPropInfo.GetValue(obj, null);
					}

					ParameterType parameter = new ParameterType(fullPropertyName,
						reportPropertyName, reportValue, unit);

					parentSection.Parameters.Add(parameter);
				}
				else if (typeof(IList).IsAssignableFrom(propInfo.PropertyType))
				{
					// A list property becomes a table. The table is added even when the list value
					// is null, and such an empty table prints nothing in text form.
					PropertyInfo specPropInfo = currentObjectType.GetProperty(propInfo.Name + SPECIFIED);
					bool isSpecified = true;
					if (specPropInfo != null)
					{
						isSpecified = (bool)specPropInfo.GetValue(obj, null);
					}

					if (!isSpecified)
					{
						continue;
					}

					string fullPropertyName = AppendNameToPath(propInfo.Name, path);

					string reportPropertyName;
					bool isValueToBeSuppressed;

					bo.GetReportPropertyName(fullPropertyName, out reportPropertyName,
						out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					TableType table;

					// The table layout is chosen by full path: the timetable entry list gets
					// TimeTableType, "PretreatmentInstruction" or any path ending
					// "_ProgramInstructions" gets ProgramTableType, and every other list gets the
					// generic column layout.
					if (fullPropertyName == "Timetable_TimetableEntry")
					{
						table = new TimeTableType(fullPropertyName, reportPropertyName);
					}
					else if (fullPropertyName == "PretreatmentInstruction")
					{
						table = new ProgramTableType(fullPropertyName, reportPropertyName);
					}
					else if (fullPropertyName.EndsWith("_ProgramInstructions"))
					{
						table = new ProgramTableType(fullPropertyName, reportPropertyName);
					}
					else
					{
						table = new TableType(fullPropertyName, reportPropertyName);
					}
					parentSection.Tables.Add(table);

					IList list = (IList)(propInfo.GetValue(obj, null));
					if (list != null)
					{
						RecursiveCreateTableReport(bo, table, list, AppendNameToPath(propInfo.Name, path));
					}
				}
				else if (typeof(IBusinessObject).IsAssignableFrom(propInfo.PropertyType))
				{
					// A business-object property becomes a named subsection, subject to the same
					// Specified flag and name suppression as lists.
					PropertyInfo specPropInfo = currentObjectType.GetProperty(propInfo.Name + SPECIFIED);
					bool isSpecified = true;
					if (specPropInfo != null)
					{
						isSpecified = (bool)specPropInfo.GetValue(obj, null);
					}

					if (!isSpecified)
					{
						continue;
					}

					string fullPropertyName = AppendNameToPath(propInfo.Name, path);

					string reportPropertyName;
					bool isValueToBeSuppressed;

					bo.GetReportPropertyName(fullPropertyName, out reportPropertyName,
						out isValueToBeSuppressed);

					if (isValueToBeSuppressed)
					{
						continue;
					}

					// The subsection is attached before its value is read, so a null object still
					// leaves an empty, named section in the tree.
					SectionType currentSection = new SectionType(fullPropertyName, reportPropertyName);
					parentSection.Sections.Add(currentSection);

					object complexType = propInfo.GetValue(obj, null);
					if (complexType != null)
					{
						RecursiveCreateSectionReport(bo, currentSection, complexType, AppendNameToPath(propInfo.Name, path));
					}
				}
			}
        }
	}
}
