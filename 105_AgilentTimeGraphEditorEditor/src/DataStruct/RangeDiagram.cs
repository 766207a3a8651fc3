/*
 * Models a range diagram as three graphs kept in ascending order of default value, so m_graphs[0]
 * is the lower edge, m_graphs[1] the middle and m_graphs[2] the upper edge. Most members index all
 * three directly, so they need the band to be complete. An edit to one graph is carried to the
 * other two. An inserted point becomes one Step point per graph at the same time. A dragged middle
 * shifts the whole band, and a dragged edge mirrors the opposite edge around the middle. Each
 * proposed band is checked against the middle graph's range, and the middle-to-lower spacing is
 * capped at m_graphs[0].MaximumValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
	[Serializable]
	public class RangeDiagram : DiagramBase, IDiagram
	{
		public RangeDiagram(string name, string text, string function)
			: base(name, text, function)
		{

		}

		/// <summary>
		/// Returns a new array in reverse list order, upper graph first and lower graph last.
		/// </summary>
		public Graph[] Graphs
		{
			get 
			{
				Graph[] g = new Graph[3];
				g[0] = m_graphs[2];
				g[1] = m_graphs[1];
				g[2] = m_graphs[0];
				return g;
			}
		}

		public Bitmap Image
		{
			get
			{
				// The icon is two vertical gradients meeting at row 5: the lower half fades from
				// the middle colour to the upper colour and the upper half fades back, so the
				// middle colour sits in the centre and the upper colour at both edges.
				Bitmap bitmap = new Bitmap(10, 10);
				Graphics g = Graphics.FromImage(bitmap);
				Rectangle rect = new Rectangle(0, 5, 10, 5); 
				LinearGradientBrush brush = new LinearGradientBrush(rect, m_graphs[1].GraphColor, m_graphs[2].GraphColor, LinearGradientMode.Vertical);
				g.FillRectangle(brush, rect);

				rect = new Rectangle(0, 0, 10, 5);
				brush = new LinearGradientBrush(rect, m_graphs[2].GraphColor, m_graphs[1].GraphColor, LinearGradientMode.Vertical);
				g.FillRectangle(brush, rect);
				return bitmap;
			}
		}

		/// <summary>
		/// Keeps m_graphs sorted by default value: the new graph goes before the first graph whose
		/// default is strictly greater, otherwise at the end, so a tie lands after the existing
		/// one. Adding defaults 5, 0, 10 in that order yields [0, 5, 10], which is what makes index
		/// 0 the lower, 1 the middle and 2 the upper graph.
		/// </summary>
		public override void addGraph(int id, string GraphName, string GraphText, double maxValue, double minValue,
			double defValue, string yPrecision, string xPrecision, string unitText, TimeUnit unit, Color Col, GraphAttribute atrb, bool isVisible)
		{
			bool isAdded = false;

			for (int i = 0; i < m_graphs.Count; i++)
			{
				if (m_graphs[i].DefaultValue > defValue)
				{
					m_graphs.Insert(i, new Graph(id, GraphName, GraphText, maxValue, minValue,
						defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible));
					isAdded = true;
					break;
				}
			}

			if (!isAdded)
			{
				m_graphs.Add(new Graph(id, GraphName, GraphText, maxValue, minValue,
					defValue, yPrecision, xPrecision, unitText, unit, Col, atrb, isVisible));
			}
		}

		/// <summary>
		/// Points from a data set go unchanged to the graph with the matching ID; interactive
		/// points are expanded into one Step point per graph at the same time, which keeps the
		/// three point lists aligned by index.
		/// </summary>
		public void AddPoint(int GraphID, TTPoint p, bool FromDataSet)
		{
			if(m_graphs.Count == 0)
				return;

			// Interactive insertion writes to all three graphs, so it is ignored until the band is
			// complete.
			if (!FromDataSet && m_graphs.Count < 3)
				return;

			if (FromDataSet)
			{
				if (m_graphs[0].ID.Equals(GraphID))
				{
					m_graphs[0].AddPoint(p);
					return;
				}
				if (m_graphs[1].ID.Equals(GraphID))
				{
					m_graphs[1].AddPoint(p);
					return;
				}
				if (m_graphs[2].ID.Equals(GraphID))
				{
					m_graphs[2].AddPoint(p);
					return;
				}
			}
			else
			{
				int index = -1;
				for (int i = 0; i < m_graphs.Count; i++)
				{
					if (m_graphs[i].ID == GraphID)
					{
						index = i;
						break;
					}
				}
				double upperVal, lowerVal, middelVal;
				// A GraphID matching no graph leaves index at -1, which setInsertValues rejects,
				// so nothing is added.
				if (!setInsertValues(index, p.Y_Value, out upperVal, out middelVal, out lowerVal))
				{
					return;
				}
				TTPoint upperPoint, middelPoint, lowerPoint;
				upperPoint = new TTPoint(p.Time_Value, upperVal, PointType.Step);
				lowerPoint = new TTPoint(p.Time_Value, lowerVal, PointType.Step);
				middelPoint = new TTPoint(p.Time_Value, middelVal, PointType.Step);

				m_graphs[2].AddPoint(upperPoint);
				m_graphs[0].AddPoint(lowerPoint);
				m_graphs[1].AddPoint(middelPoint);
			}
		}

		/// <summary>
		/// Removes the same index from all three graphs so their lists stay aligned, as UpdatePoint
		/// and AlignToGrid rely on.
		/// </summary>
		public void Remove(int index)
		{
			m_graphs[2].RemovePoint(index);
			m_graphs[0].RemovePoint(index);
			m_graphs[1].RemovePoint(index);
		}

		public void InsertAnker(int GraphID, double refTime, double refValue, double Time, double Value, PointType type, UpdateAction action)
		{

		}

		public Graph getGraph(int ID)
		{
			Graph g = null;
			if (m_graphs[2].ID.Equals(ID))
				g = m_graphs[2];
			else if (m_graphs[1].ID.Equals(ID))
				g = m_graphs[1];
			else if (m_graphs[0].ID.Equals(ID))
				g = m_graphs[0];

			return g;
		}

		/// <summary>
		/// Note the local names: upperBound is written to m_graphs[0], middelBound to m_graphs[2]
		/// and lowerBound to m_graphs[1]. All three start at newY and the dragged graph's branch
		/// recomputes the other two. A rejected result resets two of them to newY, making
		/// middelBound equal upperBound, which skips the write. A GraphID matching none of the
		/// three leaves them equal too, so nothing changes and PointIndex is returned.
		/// </summary>
		public int UpdatePoint(double newX, double newY, int PointIndex, int AnchorNum, int GraphID)
		{
			if (newX < 0)
				newX = 0;

			// A Y outside m_graphs[0]'s range is refused, not clamped.
			if (newY > m_graphs[0].MaximumValue || newY < m_graphs[0].MinimumValue)
				return PointIndex;

			double upperBound = newY;
			double middelBound = newY;
			double lowerBound = newY;
			// Dragging the upper graph mirrors the lower graph around the unchanged middle: with
			// lower 2, middle 5, upper 8 and newY 9, diff is -1 and the lower graph goes to 1.
			if (m_graphs[2].ID.Equals(GraphID))
			{
				double diff = m_graphs[2].PointList.List[PointIndex].Y_Value - newY;

				upperBound = m_graphs[0].PointList.List[PointIndex].Y_Value + diff;
				lowerBound = m_graphs[1].PointList.List[PointIndex].Y_Value;

				if (upperBound > m_graphs[1].MaximumValue || upperBound < m_graphs[1].MinimumValue ||
					lowerBound > m_graphs[1].MaximumValue || lowerBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					upperBound = newY;
					lowerBound = newY;
				}
			}
			else if (m_graphs[1].ID.Equals(GraphID))
			{
				// Dragging the middle graph shifts all three by the same diff, keeping the band's
				// width.
				double diff = newY - m_graphs[1].PointList.List[PointIndex].Y_Value;

				upperBound = m_graphs[0].PointList.List[PointIndex].Y_Value + diff;
				middelBound = m_graphs[2].PointList.List[PointIndex].Y_Value + diff;

				if (upperBound > m_graphs[1].MaximumValue || upperBound < m_graphs[1].MinimumValue ||
					middelBound > m_graphs[1].MaximumValue || middelBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					upperBound = newY;
					middelBound = newY;
				}
			}
			else if (m_graphs[0].ID.Equals(GraphID))
			{
				double diff = m_graphs[0].PointList.List[PointIndex].Y_Value - newY;

				middelBound = m_graphs[2].PointList.List[PointIndex].Y_Value + diff;
				lowerBound = m_graphs[1].PointList.List[PointIndex].Y_Value;

				if (lowerBound > m_graphs[1].MaximumValue || lowerBound < m_graphs[1].MinimumValue ||
					middelBound > m_graphs[1].MaximumValue || middelBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					lowerBound = newY;
					middelBound = newY;
				}
			}

			//check if the whole available range is still binding already
			if (lowerBound - upperBound > m_graphs[0].MaximumValue)
			{
				// When the middle is more than m_graphs[0].MaximumValue above the lower graph, the
				// lower graph is placed exactly that far below the middle and the upper graph the
				// same distance above it.
				upperBound = lowerBound - m_graphs[0].MaximumValue;
				middelBound = lowerBound + (lowerBound - upperBound);
			}

			int index = PointIndex;
			if (!middelBound.Equals(upperBound))
			{
				// The index returned comes from m_graphs[2].UpdatePoint; the other two graphs are
				// updated at the original PointIndex.
				index = m_graphs[2].UpdatePoint(newX, middelBound, PointIndex, AnchorNum);
				m_graphs[0].UpdatePoint(newX, upperBound, PointIndex, AnchorNum);
				m_graphs[1].UpdatePoint(newX, lowerBound, PointIndex, AnchorNum);
			}
			
			return index;
		}

		/// <summary>
		/// Moves the whole band by offsets. yOffset is first reduced so the upper graph stays at or
		/// below its maximum and the lower graph at or above its minimum. The call is then passed
		/// on as a drag of the middle graph to its own X plus xOffset, with AnchorNum 0. GraphID is
		/// not used.
		/// </summary>
		public int UpdatePoint(double xOffset, double yOffset, int PointIndex, int GraphID)
		{
			double newX = 0;
			double newY = 0;
			newX = m_graphs[1].PointList.List[PointIndex].Time_Value + xOffset;
			if (m_graphs[2].PointList.List[PointIndex].Y_Value + yOffset > m_graphs[2].MaximumValue)
				yOffset = m_graphs[2].MaximumValue - m_graphs[2].PointList.List[PointIndex].Y_Value;

			if (m_graphs[0].PointList.List[PointIndex].Y_Value + yOffset < m_graphs[0].MinimumValue)
				yOffset = m_graphs[0].MinimumValue - m_graphs[0].PointList.List[PointIndex].Y_Value;

			newY = m_graphs[1].PointList.List[PointIndex].Y_Value + yOffset;

			return UpdatePoint(newX, newY, PointIndex, 0, m_graphs[1].ID);
		}

		/// <summary>
		/// Applies the propagation and rejection rules of the five-argument UpdatePoint to the
		/// three default values. A rejected change leaves all defaults unchanged.
		/// </summary>
		public void UpdateDefaultValue(int ID, double newValue)
		{
			if (newValue > m_graphs[1].MaximumValue || newValue < m_graphs[1].MinimumValue)
				return;

			double upperBound = newValue;
			double middelBound = newValue;
			double lowerBound = newValue;

			if (m_graphs[2].ID.Equals(ID))
			{
				double diff = m_graphs[2].DefaultValue - newValue;

				upperBound = m_graphs[0].DefaultValue + diff;
				lowerBound = m_graphs[1].DefaultValue;

				if (upperBound > m_graphs[1].MaximumValue || upperBound < m_graphs[1].MinimumValue ||
					lowerBound > m_graphs[1].MaximumValue || lowerBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					upperBound = newValue;
					lowerBound = newValue;
				}
			}
			else if (m_graphs[1].ID.Equals(ID))
			{
				double diff = newValue - m_graphs[1].DefaultValue;

				upperBound = m_graphs[0].DefaultValue + diff;
				middelBound = m_graphs[2].DefaultValue + diff;

				if (upperBound > m_graphs[1].MaximumValue || upperBound < m_graphs[1].MinimumValue ||
					middelBound > m_graphs[1].MaximumValue || middelBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					upperBound = newValue;
					middelBound = newValue;
				}
			}
			else if (m_graphs[0].ID.Equals(ID))
			{
				double diff = m_graphs[0].DefaultValue - newValue;

				middelBound = m_graphs[2].DefaultValue + diff;
				lowerBound = m_graphs[1].DefaultValue;

				if (lowerBound > m_graphs[1].MaximumValue || lowerBound < m_graphs[1].MinimumValue ||
					middelBound > m_graphs[1].MaximumValue || middelBound < m_graphs[1].MinimumValue ||
					upperBound > middelBound)
				{
					lowerBound = newValue;
					middelBound = newValue;
				}
			}

			//check if the whole available range is still binding already
			if (lowerBound - upperBound > m_graphs[0].MaximumValue)
			{
				upperBound = lowerBound - m_graphs[0].MaximumValue;
				middelBound = lowerBound + (lowerBound - upperBound);
			}

			if (!middelBound.Equals(upperBound))
			{
				m_graphs[2].DefaultValue = middelBound;
				m_graphs[0].DefaultValue = upperBound;
				m_graphs[1].DefaultValue = lowerBound;
			}
		}

		public void Shift(int fromIndex, double offset)
		{
			m_graphs[0].Shift(fromIndex, offset);
			m_graphs[1].Shift(fromIndex, offset);
			m_graphs[2].Shift(fromIndex, offset);
		}

		public void ChangeConStyle(int index, PointType Type)
		{

		}

		/// <summary>
		/// Snaps the middle graph first and moves each lower and upper point by the amount its
		/// middle point moved, keeping that point's band width. It then snaps the two edges
		/// themselves. The edge lists are indexed by the middle graph's positions, so they must be
		/// at least as long.
		/// </summary>
		public void AlignToGrid(double TimeGrid, double ValueGrid, List<int> indezies)
		{
			// Copies, not references, so the old Y values survive even if alignment changes the
			// middle graph's point objects in place.
			List<TTPoint> middelBeforeGrid = new List<TTPoint>();
			for (int i = 0; i < m_graphs[1].PointList.List.Count; i++)
			{
				TTPoint p = m_graphs[1].PointList.List[i];
				middelBeforeGrid.Add(new TTPoint(p.Time_Value, p.Y_Value, p.PointType));
			}

			m_graphs[1].AlignToGrid(TimeGrid, ValueGrid, indezies);

			for (int i = 0; i < middelBeforeGrid.Count; i++)
			{
				// diff is old minus new middle Y, so subtracting it moves an edge by new minus
				// old; a middle snapped from 4.3 to 4 lowers both edges by 0.3.
				double diff = middelBeforeGrid[i].Y_Value - m_graphs[1].PointList.List[i].Y_Value;
				m_graphs[0].PointList.List[i].Y_Value -= diff;
				m_graphs[2].PointList.List[i].Y_Value -= diff;
			}

			m_graphs[0].AlignToGrid(TimeGrid, ValueGrid, indezies);
			m_graphs[2].AlignToGrid(TimeGrid, ValueGrid, indezies);
		}

		/// <summary>
		/// Appends a backslash and m_name to the path, and '|' and m_text to the text, then threads
		/// the data set through the upper, middle and lower graph in that order, each call taking
		/// the previous result.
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
			if (m_bezier)
				f |= GraphFunction.Bezier;

			TimeGraphEditorData newSet = m_graphs[2].UpdateData(Set, newpath, t, DiagrammType.RANGE, f);
			newSet = m_graphs[1].UpdateData(newSet, newpath, t, DiagrammType.RANGE, f);
			newSet = m_graphs[0].UpdateData(newSet, newpath, t, DiagrammType.RANGE, f);

			return newSet;
		}

		/// <summary>
		/// Computes the three values for a point inserted at GraphIndex (0 lower, 1 middle, 2
		/// upper) from the spacing of the graphs' default values, pulling them back inside the
		/// middle graph's range. Any other index returns false.
		/// </summary>
		private bool setInsertValues(int GraphIndex, double value, out double upperVal, out double middelVal, out double lowerVal)
		{
			upperVal = value;
			middelVal = value;
			lowerVal = value;

			double min = m_graphs[1].MinimumValue;
			double max = m_graphs[1].MaximumValue;
			if (value > max) value = max;
			else if (value < min) value = min;

			double upperDiff;
			double middelDiff;
			double lowerDiff;
			switch (GraphIndex)
			{
				// With defaults 0, 5, 10, range 0..100 and value 97, middle would be 102, so it
				// becomes 97 + 3/2 = 98.5 and upper 100.
				case 0:
					upperDiff = m_graphs[2].DefaultValue - m_graphs[0].DefaultValue;
					middelDiff = m_graphs[1].DefaultValue - m_graphs[0].DefaultValue;
					upperVal = value + upperDiff;
					middelVal = value + middelDiff;
					lowerVal = value;
					if (middelVal > max)
					{
						middelVal = value + (max - value) / 2;
						upperVal = middelVal + (middelVal - lowerVal);
					}
					//check if the whole available range is still binding already
					if (upperVal > max)
					{
						upperVal = max;
						middelVal = lowerVal + (upperVal - lowerVal) / 2;
					}
					break;
				// With defaults 0, 5, 10, range 0..100 and value 3, upper is 8 and lower -2; lower
				// is set to 0 and upper mirrored to 6.
				case 1:
					upperDiff = m_graphs[2].DefaultValue - m_graphs[1].DefaultValue;
					lowerDiff = m_graphs[1].DefaultValue - m_graphs[0].DefaultValue;
					upperVal = value + upperDiff;
					lowerVal = value - lowerDiff;
					middelVal = value;
					if (lowerVal < min)
					{
						lowerVal = min;
						upperVal = middelVal + (middelVal - lowerVal);
					}

					//check if the whole available range is still binding already
					if (upperVal > max)
					{
						upperVal = max;
						lowerVal = middelVal - (upperVal - middelVal);
					}
					break;
				case 2:
					lowerDiff = m_graphs[2].DefaultValue - m_graphs[0].DefaultValue;
					middelDiff = m_graphs[2].DefaultValue - m_graphs[1].DefaultValue;

					lowerVal = value - lowerDiff;
					middelVal = value - middelDiff;
					upperVal = value;
					if (lowerVal < min)
					{
						lowerVal = min;
						middelVal = min + (upperVal - lowerVal) / 2;
					}
					if (middelVal < min)
					{
						middelVal = min;
						lowerVal = middelVal - (upperVal - middelVal);
					}
					break;
				default:
					return false;
			}

			//check if the whole available range is still binding already
			if (middelVal - lowerVal > m_graphs[0].MaximumValue)
			{
				// Caps the middle-to-lower distance at m_graphs[0].MaximumValue and mirrors the
				// upper value to the same distance above the middle.
				lowerVal = middelVal - m_graphs[0].MaximumValue;
				upperVal = middelVal + (middelVal - lowerVal);
			}

			return true;
		}
	}
}
