/*
 * Keeps a rectangular grid of Panes in a two-dimensional array with explicit row and column
 * counts. Each pane stores its own indices through SetIndices. A pane leaving a cell through the
 * indexer gets -1, -1. The collection starts as one pane at 1 by 1. SetDimension resizes the grid,
 * keeping the overlapping top-left block, and then notifies the control. The indexer setter asks
 * the control to re-lay out and repaint. The nested Converter gives the property grid a one-line
 * summary.
 */
using System;
using System.Security.Permissions;
using System.Globalization;
using System.ComponentModel;
using System.Collections;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
	/// <summary>
	/// The PaneCollection class is used to determine how panes are organized in the plotcontrol.
	/// </summary>
    [TypeConverter(typeof(Converter))]
    public sealed class PaneCollection : IEnumerable
	{
		internal PaneCollection(TallalorPlotControl plotControl)
		{
			m_plotControl = plotControl;
			m_panes = new Pane[1,1];
			m_panes[0,0] = new Pane(plotControl);
			m_panes[0, 0].SetIndices(0, 0);
			m_num_rows = 1;
			m_num_cols = 1;
		}
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Clear drops the array and zeroes the counts, so Contains then returns false for
				// any pane.
				Clear();
				m_plotControl = null;
			}
		}

		[NotifyParentProperty(true)]
        [DefaultValue(1)]
        public int RowCount
		{
			get { return m_num_rows; }
			// Changes the row count and keeps the current column count.
			set { SetDimension(value, m_num_cols); }
		}
        [NotifyParentProperty(true)]
        [DefaultValue(1)]
        public int ColumnCount
		{
			get { return m_num_cols; }
			set { SetDimension(m_num_rows, value); }
		}
        public Pane this[int row, int column]
		{
			get { return m_panes[row, column]; }
			set
			{
				// Assigning a pane to the cell it already holds does nothing and skips the
				// duplicate check below.
				if (ReferenceEquals(m_panes[row, column], value))
					return;
				if (null != value)
				{
					Pane p;
                    Pane[,] panes = m_panes;
					int row_max = panes.GetUpperBound(0);
					int column_max = panes.GetUpperBound(1);
					// A pane may occupy only one cell. Finding it anywhere in the grid throws
					// before anything is changed.
					for (int i = panes.GetLowerBound(0); i <= row_max; i++)
					{
						for (int j = panes.GetLowerBound(1); j <= column_max; j++)
						{
							p = panes[i, j];
							if (ReferenceEquals(p, value))
								throw new InvalidOperationException(Properties.Resources.Exp_PaneAlreadyExists);
						}
					}
					value.SetIndices(row, column);
				}
				// The displaced pane is marked as outside the grid. A null value simply empties
				// the cell.
				if (null != m_panes[row, column])
					m_panes[row, column].SetIndices(-1, -1);
				m_panes[row, column] = value;
				m_plotControl.UpdatePaneSize();
				m_plotControl.Invalidate();
			}
		}
		public void Clear()
		{
			m_panes = null;
			m_num_cols = 0;
			m_num_rows = 0;
		}
		public Pane CreateNew()
		{
			return new Pane(m_plotControl);
		}
        public void SetDimension(int rowCount, int columnCount)
        {
            // Default overload: it keeps the overlapping panes and fills every new cell with a
            // fresh pane.
            SetDimension(rowCount, columnCount, true, true);
        }
        public void SetDimension(int rowCount, int columnCount,
			bool disposeUnusedPanes, bool createNewPanes)
        {
			// A negative count makes this array allocation throw, before any state changes.
			Pane[,] newPanes = new Pane[rowCount, columnCount];
			/* Copy over old panes. */
			for (int row = 0; row < m_num_rows && row < rowCount; row++)
			{
				// Example: going from 2 by 3 to 3 by 2 copies cells (0..1, 0..1). Row 2 is then
				// filled with new panes, and the panes in column 2 are left out of the new array.
				for (int col = 0; col < m_num_cols && col < columnCount; col++)
				{
					newPanes[row, col] = m_panes[row, col];
				}
			}

			/* Create new panes if necessary. */
			if (createNewPanes)
			{
				for (int row = 0; row < rowCount; row++)
				{
					for (int col = 0; col < columnCount; col++)
					{
						// Only empty cells get new panes. With createNewPanes false they stay
						// null.
						if (null == newPanes[row, col])
						{
							newPanes[row, col] = new Pane(m_plotControl);
							newPanes[row, col].SetIndices(row, col);
						}
					}
				}
			}

			/* Set the new panes and notify the plotcontrol. */
			m_panes = newPanes;
			m_num_rows = rowCount;
			m_num_cols = columnCount;
			// The control is told only after the array and the counts agree.
			m_plotControl.FirePaneDimensionChanged();
        }
        public bool Contains(Pane pane)
        {
            // Only cells inside the current counts are searched.
            for (int i = 0; i < m_num_rows; i++)
            {
                for (int j = 0; j < m_num_cols; j++)
                {
                    if (ReferenceEquals(pane, m_panes[i, j]))
                        return true;
                }
            }

            return false;
        }

		// For explicit enumeration.
		IEnumerator IEnumerable.GetEnumerator()
		{
			// Enumerates the array in row-major order, including any null cells.
			return m_panes.GetEnumerator();
		}

        #region Variables.
        /// <summary>
        /// Lets the property grid expand the collection and show it as a one-line row and column
        /// summary.
        /// </summary>
        internal class Converter : ExpandableObjectConverter
		{
			public override bool CanConvertTo(ITypeDescriptorContext context,
				Type destinationType)
			{
				if (typeof(string) == destinationType)
					return true;

				return base.CanConvertTo(context, destinationType);
			}
			public override object ConvertTo(ITypeDescriptorContext context,
				CultureInfo culture, object value, Type destinationType)
			{
				if (typeof(string) == destinationType)
				{
					PaneCollection p = value as PaneCollection;
					if (null != p)
					{
						return string.Format(culture,
							"Dimension Rows:{0}, Columns{1}", p.RowCount,
							p.ColumnCount);
					}
				}

				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		private TallalorPlotControl m_plotControl;
		private int m_num_rows;
		private int m_num_cols;
        private Pane[,] m_panes;
        #endregion
    }
}
