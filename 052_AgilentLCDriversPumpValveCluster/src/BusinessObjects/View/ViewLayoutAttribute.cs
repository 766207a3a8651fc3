/*
 * Attribute that places a property in a view grid, holding a position string plus cell spans. The
 * one-argument constructor leaves both span arrays null. The single-span constructor wraps each
 * span in a one-element array. The array constructor keeps the given arrays.
 */
using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Places a property in the view grid: "row,column[,style]" with the spans of its cells.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewLayoutAttribute : Attribute
    {
        /// <summary>
        /// ColumnSpans and RowSpans stay null here, so readers must allow for spans being absent.
        /// </summary>
        public ViewLayoutAttribute(string position)
        {
            Position = position;
        }

        public ViewLayoutAttribute(string position, int columnSpan, int rowSpan)
        {
            Position = position;
            // For example, ("0,1", 2, 1) gives ColumnSpans {2} and RowSpans {1}.
            ColumnSpans = new[] { columnSpan };
            RowSpans = new[] { rowSpan };
        }

        public ViewLayoutAttribute(string position, int[] columnSpans, int[] rowSpans)
        {
            Position = position;
            // The arrays are stored as given, and their lengths are not compared.
            ColumnSpans = columnSpans;
            RowSpans = rowSpans;
        }

        public string Position { get; private set; }

        public int[] ColumnSpans { get; private set; }

        public int[] RowSpans { get; private set; }
    }
}
