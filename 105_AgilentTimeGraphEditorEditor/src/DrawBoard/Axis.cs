/*
 * Computes evenly spaced tick values and their label strings for a value range. The step is 0.2,
 * 0.5 or 1 times a power of ten. Ticks start at the step multiple at or below the minimum and
 * continue until one reaches or passes the maximum.
 */
using System;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
	public class Axis
	{
		private double m_min;
		private double m_max;
		private double m_area;
		private double m_lowersScaleValue;
		private string m_formatString;
		private double[] m_scaleValues;
		private string[] m_scaleText;

		public double[] TickValues
		{
			get { return m_scaleValues; }
		}

		public string[] TickLabel
		{
			get { return m_scaleText; }
		}

		public double MaximumValue
		{
			get { return m_max; }
		}

		public double MinimumValue
		{
			get { return m_min; }
		}

		public Axis(double minimum, double maximum)
		{
			double delta = Math.Abs(maximum - minimum);
			if (delta == 0.0)
			{
				if (0.0 == maximum)
					delta = 0.1;
				else
					delta = 0.1 * Math.Abs(maximum);
			}

			m_min = minimum;
			m_max = maximum;

			// The small bias keeps exact powers of ten in the lower decade: for range 0..10 the
			// exponent is 0 and the mantissa is just under 10, so the step is 1 and there are 11
			// ticks, where an unbiased log would give step 2.
			double log = Math.Log10(delta) - 0.0001;
			int exponent = (int)Math.Floor(log);
			double power = Math.Pow(10.0, exponent);
			double log2 = Math.Pow(10.0, log - exponent);
			// log2 is the mantissa in [1, 10): a mantissa up to 2 gives a step of 0.2, up to 5
			// gives 0.5, and above 5 gives 1 times the power.
			if (log2 > 0 && log2 <= 2)
				m_area = 0.2 * power;
			else if (log2 > 2 && log2 <= 5)
				m_area = 0.5 * power;
			else
				m_area = 1 * power;

			// align lowest scale value to grid
			double al = Math.Floor(minimum / m_area) * m_area;
			// A grid value within 1e-9 of the minimum is replaced by the minimum itself, so
			// rounding noise does not shift the first tick.
			if (Math.Abs(al - minimum) < 0.000000001)
				m_lowersScaleValue = minimum;
			else
				m_lowersScaleValue = al;

			// Label decimals follow the step: for range 0..0.3 the exponent is -1 and the mantissa
			// about 3, so the step is 0.05, j is 1 and the format is "0.00".
			int j = log2 >= 5 ? 0 : 1;
			if (exponent < 0)
				m_formatString = "0." + new string('0', -exponent + j);
			else if (exponent == 0)
			{
				if (log2 >= 5)
					m_formatString = "0";
				else
					m_formatString = "0.0";
			}
			else
				m_formatString = "0";

			double lscaleV = m_lowersScaleValue;

			// For range 0..7 the step is 1, so the count is ceil(7/1)+1 = 8 ticks, 0 through 7.
			int numOfScales = (int)Math.Ceiling((maximum - m_lowersScaleValue) / m_area) + 1;
			m_scaleValues = new double[numOfScales];
			m_scaleText = new string[numOfScales];
			for (int i = 0; i < numOfScales; i++)
			{
				m_scaleValues[i] = lscaleV;
				m_scaleText[i] = lscaleV.ToString(m_formatString);
				lscaleV += m_area;
			}
		}
	}
}
