/*
 * Wraps one graph, m_graphs[0], as a diagram. Added points, moves and default values are clamped
 * to that graph's range before being passed on. Point types are coerced to the connection styles
 * the diagram allows, and export is tagged as SINGLE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
	[Serializable]
	public class SingleDiagram : DiagramBase, IDiagram
	{
		public SingleDiagram(string name, string text, string function)
			: base(name, text, function)
		{

		}

		public Graph[] Graphs
		{
			get
			{
				Graph[] t = new Graph[1];
				t[0] = m_graphs[0];
				return t;
			}
		}
		public Bitmap Image 
		{
			get
			{
				return new Bitmap(16, 16);
			}
		}


		public void AddPoint(int GraphID, TTPoint p, bool FromDataSet)
		{
			// Coerces the point type to an allowed style in three steps: a disallowed Bezier
			// becomes Line if lines are allowed, else Step; a disallowed Step becomes Line; a
			// disallowed Line becomes Step. If neither Step nor Line is allowed, the result is
			// Step. The caller's point object is changed.
			if (p.PointType == PointType.Bezier && !m_bezier)
			{
				if (m_line)
					p.PointType = PointType.Line;
				else
					p.PointType = PointType.Step;
			}
			if (p.PointType == PointType.Step && !m_step)
				p.PointType = PointType.Line;
			if(p.PointType == PointType.Line && !m_line)
				p.PointType = PointType.Step;

			if (m_graphs[0].ID.Equals(GraphID))
			{
				p.Y_Value = p.Y_Value > m_graphs[0].MaximumValue ? m_graphs[0].MaximumValue : p.Y_Value;
				p.Y_Value = p.Y_Value < m_graphs[0].MinimumValue ? m_graphs[0].MinimumValue : p.Y_Value;

				m_graphs[0].AddPoint(p);
			}
		}

		public void Remove(int index)
		{
			m_graphs[0].RemovePoint(index);
		}

		/// <summary>
		/// Adds the anchor only when GraphID matches; action is not used.
		/// </summary>
		public void InsertAnker(int GraphID, double refTime, double refValue, double Time, double Value, PointType type, UpdateAction action)
		{
			if (m_graphs[0].ID.Equals(GraphID))
			{
				m_graphs[0].AddAnchor(new TTPoint(Time, Value, type),refTime,refValue);
			}
		}

		public Graph getGraph(int ID)
		{
			if (m_graphs[0].ID.Equals(ID))
				return m_graphs[0];

			return null;
		}

		public int UpdatePoint(double newX, double newY, int PointIndex, int AnchorNum, int GraphID)
		{
			// Only the main point (AnchorNum 0) is clamped to the value range and to non-negative
			// time; anchor moves pass through as given.
			if (AnchorNum == 0)
			{
				if (newY > m_graphs[0].MaximumValue)
					newY = m_graphs[0].MaximumValue;
				else if (newY < m_graphs[0].MinimumValue)
					newY = m_graphs[0].MinimumValue;

				if (newX < 0)
					newX = 0;
			}
			
			return m_graphs[0].UpdatePoint(newX, newY, PointIndex, AnchorNum);
		}

		/// <summary>
		/// Offsets are added to the current point; only Y is clamped here, and GraphID is not used.
		/// </summary>
		public int UpdatePoint(double xOffset, double yOffset, int PointIndex, int GraphID)
		{
			double oldX = m_graphs[0].PointList.List[PointIndex].Time_Value;
			double oldY = m_graphs[0].PointList.List[PointIndex].Y_Value;
			double newX = oldX + xOffset;
			double newY = oldY + yOffset;
			if (newY > m_graphs[0].MaximumValue)
				newY = m_graphs[0].MaximumValue;
			else if (newY < m_graphs[0].MinimumValue)
				newY = m_graphs[0].MinimumValue;

			return m_graphs[0].UpdatePoint(newX, newY, PointIndex, 0);
		}

		/// <summary>
		/// Out-of-range defaults are clamped rather than rejected.
		/// </summary>
		public void UpdateDefaultValue(int ID, double newValue)
		{
			if (newValue < m_graphs[0].MinimumValue)
				newValue = m_graphs[0].MinimumValue;
			else if (newValue > m_graphs[0].MaximumValue)
				newValue = m_graphs[0].MaximumValue;

			m_graphs[0].DefaultValue = newValue;
		}

		public void Shift(int fromIndex, double offset)
		{
			m_graphs[0].Shift(fromIndex, offset);
		}

		public void ChangeConStyle(int index, PointType Type)
		{
			m_graphs[0].ChangeConStyle(index, Type);
		}

		public void AlignToGrid(double TimeGrid, double ValueGrid, List<int> indezies)
		{
			m_graphs[0].AlignToGrid(TimeGrid, ValueGrid, indezies);
		}

		/// <summary>
		/// Builds the path and text the same way as the range diagram, with the allowed styles as
		/// GraphFunction flags.
		/// </summary>
		public TimeGraphEditorData UpdateData(TimeGraphEditorData Set, string path, string text)
		{
			string newpath = path + "\\" + m_name;
			string t = text + "|" + m_text;
			GraphFunction f = GraphFunction.None;
			if (m_line)
				f |= GraphFunction.Line;
			if (m_step)
				f |= GraphFunction.Step;
			if(m_bezier)
				f |= GraphFunction.Bezier;

			return m_graphs[0].UpdateData(Set, newpath, t, DiagrammType.SINGLE, f);
		}
	}
}
