/*
 * Holds a serializable time range, value range and step count, with the value range taken from a
 * graph's minimum and maximum.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
	[Serializable]
	public class StepValues 
	{
		private double m_TimeFrom = 0; 
		private double m_TimeTo = 10;
		private double m_ValueFrom = 0;
		private double m_ValueTo = 100;
		/// <summary>
		/// The time range and step keep these defaults after construction, because the constructor
		/// replaces only the value fields.
		/// </summary>
		private int m_Step = 10;

		#region get/set

		public double TimeFrom
		{
			get
			{
				return  m_TimeFrom;
			}
			set
			{
				m_TimeFrom = value;
			}
		}

		public double TimeTo
		{
			get
			{
				return  m_TimeTo;
			}
			set
			{
				m_TimeTo = value;
			}
		}

		public double ValueFrom
		{
			get
			{
				return  m_ValueFrom;
			}
			set
			{
				m_ValueFrom = value;
			}
		}

		public double ValueTo
		{
			get
			{
				return  m_ValueTo;
			}
			set
			{
				m_ValueTo = value;
			}
		}

		public int Step
		{
			get
			{
				return  m_Step;
			}
			set
			{
				m_Step = value;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The graph's minimum and maximum become ValueFrom and ValueTo as given, with no check on
		/// their order.
		/// </summary>
		public StepValues(DataStruct.Graph g)
		{
			m_ValueFrom = g.MinimumValue;
			m_ValueTo = g.MaximumValue;
		}
		#endregion
	}
}
