/*
 * Provides static helpers for double arrays: filling, locating values on equidistant grids or in
 * monotonic sample arrays, linear interpolation, elementwise arithmetic, comparison and clamping,
 * and range statistics. Nearly every method names a slice as (start index, count) and calls
 * ValidateIdxEnd before touching any element, so a bad range throws before anything is written.
 * Convenience overloads either cover the whole array or allocate a result array of length count,
 * then forward to an overload that writes into a caller-supplied output at a given offset. The
 * search methods return the left index of the bracketing pair plus a fraction finePos, and the
 * interpolation methods take that pair to compute values.
 */
using System;

namespace Agilent.LCSystem.Conglomerate.VectorArithmetics
{
	public class VDouble
	{
		/// <summary>
		/// The private constructor blocks instantiation, since every member is static.
		/// </summary>
		private VDouble() 
		{
		}

		/// <summary>
		/// Signature for the two-operand Vectorize overloads; any method or lambda taking two
		/// doubles and returning one fits.
		/// </summary>
		public delegate double OpFuncBinary(double arg1, double arg2);

		/// <summary>
		/// Signature for the one-operand Vectorize overloads; Abs below passes Math.Abs through it.
		/// </summary>
		public delegate double OpFuncUnary(double arg1);

		// ------------------------------------------------------------------------
		// Array creation and filling

		public static double[] Filled(int length, double fillValue)
		{
			// Covers the whole new array, so every element becomes fillValue.
			return Filled(length, 0, length, fillValue);
		}

		/// <summary>
		/// Elements outside the filled slice keep the default 0.0. For example, Filled(5, 1, 2,
		/// 7.0) gives [0, 7, 7, 0, 0]. A slice that runs past length throws from ValidateIdxEnd.
		/// </summary>
		public static double[] Filled(int length, int idxStart, int count, double fillValue)
		{
			double[] ret = new double[length];
			FillTo(idxStart, count, fillValue, ret);
			return ret;
		}

		public static void FillTo(double fillValue, double[] outArray)
		{
			FillTo(0, outArray.Length, fillValue, outArray);
		}

		public static void FillTo(int idxStart, int count, double fillValue, double[] outArray)
		{
			// The range is checked before the loop, so an out-of-range request leaves outArray
			// unchanged.
			int idxEnd = ValidateIdxEnd(outArray, idxStart, count);
			for (int i = idxStart; i < idxEnd; ++i)
			{
				outArray[i] = fillValue;
			}
		}

		// ------------------------------------------------------------------------
		// Equidistant Search

		public static int FindPos_EquidistantGrid_OffsetDeltaLength(double valueOffset, double valueDelta, int length, double searchValue, out double finePos)
		{
			// A grid needs at least two points, and its spacing must be nonzero. The spacing may
			// be negative, which describes a descending grid.
			PositiveDefinite(length - 1);
			PositiveDefinite(Math.Abs(valueDelta));

			// Converts the search value into a continuous grid index. For example, with offset 10,
			// delta 2 and length 5 (grid 10..18), searching 13 gives 1.5, so idxFloat is 1 and
			// finePos is 0.5.
			double finePosPlus = (searchValue - valueOffset) / valueDelta;
			int idxFloat = (int)Math.Floor(finePosPlus);

			// The upper bound is inclusive, so the last grid point is accepted: searching 18 gives
			// 4.0, returns index 4 with finePos 0. LinearInterpolation_AtIdx handles that final
			// index by shifting one pair back. Values before the offset give a negative floor and
			// fail here.
			bool isInRange = idxFloat >= 0 && finePosPlus <= length - 1;
			if (isInRange)
			{
				finePos = finePosPlus - idxFloat;
			}
			else
			{
				finePos = 0.0;
			}
			// Out-of-range searches return -1 and also reset finePos to 0.
			return isInRange ? idxFloat : -1;
		}

		public static int FindPos_EquidistantGrid_RangeLength(double valueRangeLo, double valueRangeHi, int length, double searchValue, out double finePos)
		{
			PositiveDefinite(length - 1);
			// Derives the spacing from the span. For example, lo 0, hi 10 and length 6 give delta
			// 2. If hi equals lo, the delta is 0 and the inner call throws.
			return FindPos_EquidistantGrid_OffsetDeltaLength(valueRangeLo, (valueRangeHi - valueRangeLo) / (length - 1), length, searchValue, out finePos);
		}

		// ------------------------------------------------------------------------
		// General Sorted array Search

		public static int FindPos_Next(double[] inArray, int idxStart, int count, double searchValue, bool onNegSlope, out double finePos)
		{
			// count must be at least 2 so that at least one adjacent pair exists to bracket the
			// value.
			PositiveDefinite(count - 1);
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);

			bool found = false;
			double valA = inArray[idxStart];
			double valB = 0.0; // make compiler happy

			// idx is declared outside the loops so that its value after a break still identifies
			// the pair.
			int idx;
			if (onNegSlope)
			{
				// Scans pairs left to right and stops at the first pair that brackets the value.
				// It returns the earliest crossing, not the nearest one.
				for (idx = idxStart + 1; idx < idxEnd; ++idx)
				{
					valB = inArray[idx];
					// On a falling slope the bracket is half-open on the right: valA >=
					// searchValue > valB.
					found = valA >= searchValue && searchValue > valB;
					if (found)
					{
						break;
					}
					valA = valB;
				}
			}
			else
			{
				for (idx = idxStart + 1; idx < idxEnd; ++idx)
				{
					valB = inArray[idx];
					// On a rising slope the bracket is valA <= searchValue < valB. For example,
					// [0, 2, 4, 6] searching 3 breaks at idx 2 with valA 2 and valB 4.
					found = valA <= searchValue && searchValue < valB;
					if (found)
					{
						break;
					}
					valA = valB;
				}
			}

			if (found)
			{
				// The loop stops on the right element of the pair, so the decrement yields the
				// left index. In the example, idx becomes 1 and finePos is (3-2)/(4-2) = 0.5. The
				// strict inequality in the test guarantees valA differs from valB, so the division
				// is never by zero.
				--idx;
				finePos = (searchValue - valA) / (valB - valA);
			}
			else
			{
				// No pair matched. Because the bracket is half-open, this includes a search value
				// equal only to the final sample. The returned index is absolute in inArray, not
				// relative to idxStart.
				idx = -1;
				finePos = 0.0;
			}
			return idx;
		}

		public static int FindPos_Bisection(double[] inArray, int idxStart, int count, double searchValue, out double finePos)
		{
			// A range of at least two samples is required so that idxLow and idxHigh start on
			// different elements.
			PositiveDefinite(count - 1);

			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);

			int idxLow = idxStart;
			int idxHigh = idxEnd - 1;

			double valLow = inArray[idxLow];
			double valHigh = inArray[idxHigh];

			// onNegSlope is true when the first sample is below the last, that is, when the range
			// rises. It selects which half the bisection keeps. The data must be monotonic for the
			// result to mean anything.
			bool onNegSlope = valLow < valHigh;
			// Narrows [idxLow, idxHigh] until the two indices are adjacent, keeping the search
			// value between valLow and valHigh when the data is monotonic.
			while (idxLow < idxHigh - 1)
			{
				int idxMid = (idxHigh + idxLow) / 2;
				double valMid = inArray[idxMid];

				// In a rising range, a midpoint at or below the search value becomes the new low
				// end. In a falling range, a midpoint above it does. For example, [0, 2, 4, 6, 8]
				// searching 5: mid 2 (value 4) moves low to 2, and mid 3 (value 6) moves high to
				// 3.
				if ((valMid <= searchValue) == onNegSlope)
				{
					valLow = valMid;
					idxLow = idxMid;
				}
				else
				{
					valHigh = valMid;
					idxHigh = idxMid;
				}
			}

			// The final bracket test is inclusive at both ends. In the example, 4 <= 5 <= 6 gives
			// finePos 0.5 and returns 2. A value equal to the last sample returns the index of the
			// second-to-last sample with finePos 1. A flat pair is rejected so the division below
			// never divides by zero.
			if (((onNegSlope && valLow <= searchValue && searchValue <= valHigh) || (!onNegSlope && valLow >= searchValue && searchValue >= valHigh)) &&
				(valLow != valHigh))
			{
				finePos = (searchValue - valLow) / (valHigh - valLow);
				return idxLow;
			}
			else
			{
				finePos = 0.0;
				return -1;
			}
		}

		// ------------------------------------------------------------------------
		// Find Minimum / Maximum

		public static int FindPos_Max(double[] inArray, int idxStart, int count, out double outValMax)
		{
			// An empty range returns -1 with double.MinValue. The strict > keeps the first index
			// among equal maxima.
			int idxPosMax = -1;
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			outValMax = double.MinValue;
			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				if (inArray[idx] > outValMax)
				{
					idxPosMax = idx;
					outValMax = inArray[idx];
				}
			}
			return idxPosMax;
		}

		public static int FindPos_Min(double[] inArray, int idxStart, int count, out double outValMin)
		{
			// An empty range returns -1 with double.MaxValue. The strict < keeps the first index
			// among equal minima.
			int idxPosMin = -1;
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			outValMin = double.MaxValue;
			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				if (inArray[idx] < outValMin)
				{
					idxPosMin = idx;
					outValMin = inArray[idx];
				}
			}
			return idxPosMin;
		}

		public static int FindPos_AbsMax(double[] inArray, int idxStart, int count, out double outValAbsMax)
		{
			int idxPosAbsMax = -1;
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			// The search starts at 0.0 rather than the first element, so a range of only zeros (or
			// an empty range) returns -1 with 0.0.
			outValAbsMax = 0.0;
			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				double valAbs = Math.Abs(inArray[idx]);
				if (valAbs > outValAbsMax)
				{
					idxPosAbsMax = idx;
					outValAbsMax = valAbs;
				}
			}
			return idxPosAbsMax;
		}

		public static int FindPos_AbsMin(double[] inArray, int idxStart, int count, out double outValAbsMin)
		{
			int idxPosAbsMin = -1;
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			// An empty range returns -1 with double.MaxValue. Among equal magnitudes the first
			// index wins, so -3 and 3 resolve to the earlier one.
			outValAbsMin = double.MaxValue;
			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				double valAbs = Math.Abs(inArray[idx]);
				if (valAbs < outValAbsMin)
				{
					idxPosAbsMin = idx;
					outValAbsMin = valAbs;
				}
			}
			return idxPosAbsMin;
		}

		// ------------------------------------------------------------------------
		// Interpolation of Y value

		public static bool LinearInterpolation_AtIdx_FullArray(double[] values, int idx, double finePos, out double sampleValueInterpolated)
		{
			// Treats the entire array as the valid interpolation range.
			return LinearInterpolation_AtIdx(values, 0, values.Length, idx, finePos, out sampleValueInterpolated);
		}

		public static bool LinearInterpolation_AtIdx(double[] values, int idxStart, int count, int idx, double finePos, out double sampleValueInterpolated)
		{
			// Two samples are required to form a pair.
			PositiveDefinite(count - 1);
			int idxEnd = ValidateIdxEnd(values, idxStart, count);
			sampleValueInterpolated = 0.0;

			// When idx is the last element of the range, the point is recomputed from the previous
			// pair. For example, in a length-5 range idx 4 with finePos 0 becomes idx 3 with
			// finePos 1, which evaluates to values[4]. This is the case
			// FindPos_EquidistantGrid_OffsetDeltaLength produces for the final grid point.
			int idxNext = idx + 1;
			if (idxNext == idxEnd)
			{
				--idx;
				--idxNext;
				++finePos;
			}

			// An idx of -1 from a failed search, or an idx before idxStart, fails here. The method
			// then returns false and leaves the output at 0.0.
			bool isInRange = idxStart <= idx && idxNext < idxEnd;
			if (isInRange)
			{
				// Weights the pair by distance. For example, values[3] = 10, values[4] = 20 and
				// finePos 0.25 give 10*0.75 + 20*0.25 = 12.5.
				sampleValueInterpolated = values[idx] * (1.0 - finePos) + values[idxNext] * finePos;
			}
			return isInRange;
		}

		public static bool LinearInterpolation_UsingXGrid_FullArray(double[] values, double xOffset, double xDelta, double xValue, out double sampleValueInterpolated)
		{
			return LinearInterpolation_UsingXGrid(values, 0, values.Length, xOffset, xDelta, xValue, out sampleValueInterpolated);
		}

		public static bool LinearInterpolation_UsingXGrid(double[] values, int idxStart, int count, double xOffset, double xDelta, double xValue, out double sampleValueInterpolated)
		{
			PositiveDefinite(count - 1);
			int idxEnd = ValidateIdxEnd(values, idxStart, count);
			sampleValueInterpolated = 0.0;

			double finePos;
			// idxEnd is passed as the grid length, so grid index 0 is array element 0 at xOffset,
			// not element idxStart. LinearInterpolation_AtIdx then rejects indices that fall
			// before idxStart.
			int idx = FindPos_EquidistantGrid_OffsetDeltaLength(xOffset, xDelta, idxEnd, xValue, out finePos);
			return LinearInterpolation_AtIdx(values, idxStart, count, idx, finePos, out sampleValueInterpolated);
		}

		public static int LinearInterpolation_XAtYOfEquidistXGridMonotonicY_FullArray(double[] values, double xOffset, double xDelta, double yValue, out double xValueInterpolated)
		{
			return LinearInterpolation_XAtYOfEquidistXGridMonotonicY(values, 0, values.Length, xOffset, xDelta, yValue, out xValueInterpolated);
		}

		public static int LinearInterpolation_XAtYOfEquidistXGridMonotonicY(double[] values, int idxStart, int count, double xOffset, double xDelta, double yValue, out double xValueInterpolated)
		{
			xValueInterpolated = 0.0;
			int idx = -1;
			// Ranges of fewer than two samples return -1 directly instead of reaching
			// FindPos_Bisection, which would throw.
			if (count > 1)
			{
				double finePos;
				idx = VDouble.FindPos_Bisection(values, idxStart, count, yValue, out finePos);
				if (idx >= 0)
				{
					// idx is an absolute array index, so xOffset is the x of element 0. For
					// example, xOffset 1, xDelta 0.5, idx 2 and finePos 0.5 give x = 1 + 0.5*2.5 =
					// 2.25.
					xValueInterpolated = xOffset + xDelta * (idx + finePos);
				}
			}
			return idx;
		}

		// ------------------------------------------------------------------------
		// Vector Basic Arithmetics 

		// --------------------------------
		// Addition 

		public static double[] Add(double[] inArray1, double[] inArray2)
		{
			// count comes from inArray1. If inArray2 is shorter, ValidateIdxEnd throws
			// IndexOutOfRangeException.
			return Add(inArray1, 0, inArray1.Length, inArray2, 0);
		}

		public static double[] Add(double[] inArray1, int startIdx1, int count, double[] inArray2)
		{
			return Add(inArray1, startIdx1, count, inArray2, 0);
		}

		public static double[] Add(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			double[] ret = new double[count];
			Add(inArray1, startIdx1, count, inArray2, startIdx2, ret, 0);
			return ret;
		}

		public static void Add(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, double[] outArray, int startIdxOut)
		{
			// All three ranges are checked before the loop, so a bad range throws without partial
			// writes.
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// The three cursors advance independently, so the input and output slices may
				// start at different offsets.
				outArray[startIdxOut++] = inArray1[startIdx1++] + inArray2[startIdx2++];
			}
		}

		public static void AddTo(double[] inOutArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Writes into inOutArray1 in place. Both ranges are validated first.
				inOutArray1[startIdx1++] += inArray2[startIdx2++];
			}
		}

		public static double[] AddScalar(double[] inArray1, int startIdx1, int count, double op2)
		{
			// The input range is validated before the result is allocated, so a bad range throws
			// before allocation.
			ValidateIdxEnd(inArray1, startIdx1, count);
			double[] ret = new double[count];
			AddScalar(inArray1, startIdx1, count, op2, ret, 0);
			return ret;
		}

		public static void AddScalar(double[] inArray1, int startIdx1, int count, double op2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// op2 is added to each element of the slice.
				outArray[startIdxOut++] = inArray1[startIdx1++] + op2;
			}
		}

		public static void AddScalarTo(double[] inOutArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				inOutArray1[startIdx1++] += op2;
			}
		}

		// --------------------------------
		// Subtraction

		public static double[] Sub(double[] inArray1, double[] inArray2)
		{
			// count comes from inArray1, and inArray2 must be at least that long.
			return Sub(inArray1, 0, inArray1.Length, inArray2, 0);
		}

		public static double[] Sub(double[] inArray1, int startIdx1, int count, double[] inArray2)
		{
			return Sub(inArray1, startIdx1, count, inArray2, 0);
		}

		public static double[] Sub(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			double[] ret = new double[count];
			Sub(inArray1, startIdx1, count, inArray2, startIdx2, ret, 0);
			return ret;
		}

		public static void Sub(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Computes inArray1 minus inArray2 elementwise, in that operand order.
				outArray[startIdxOut++] = inArray1[startIdx1++] - inArray2[startIdx2++];
			}
		}

		public static void SubFrom(double[] inOutArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Subtracts inArray2 from inOutArray1 in place, element by element.
				inOutArray1[startIdx1++] -= inArray2[startIdx2++];
			}
		}

		public static double[] SubScalar(double[] inArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inArray1, startIdx1, count);
			double[] ret = new double[count];
			SubScalar(inArray1, startIdx1, count, op2, ret, 0);
			return ret;
		}

		public static void SubScalar(double[] inArray1, int startIdx1, int count, double op2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Subtracts the scalar op2 from each element of the slice.
				outArray[startIdxOut++] = inArray1[startIdx1++] - op2;
			}
		}

		public static void SubScalarFrom(double[] inOutArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				inOutArray1[startIdx1++] -= op2;
			}
		}

		// --------------------------------
		// Multiplication

		public static double[] Multiply(double[] inArray1, double[] inArray2)
		{
			// count comes from inArray1, and inArray2 must be at least that long.
			return Multiply(inArray1, 0, inArray1.Length, inArray2, 0);
		}

		public static double[] Multiply(double[] inArray1, int startIdx1, int count, double[] inArray2)
		{
			return Multiply(inArray1, startIdx1, count, inArray2, 0);
		}

		public static double[] Multiply(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			double[] ret = new double[count];
			Multiply(inArray1, startIdx1, count, inArray2, startIdx2, ret, 0);
			return ret;
		}

		public static void Multiply(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Multiplies each pair of elements from the two slices.
				outArray[startIdxOut++] = inArray1[startIdx1++] * inArray2[startIdx2++];
			}
		}

		public static void MultiplyTo(double[] inOutArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				inOutArray1[startIdx1++] *= inArray2[startIdx2++];
			}
		}

		public static double[] MultiplyScalar(double[] inArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inArray1, startIdx1, count);
			double[] ret = new double[count];
			MultiplyScalar(inArray1, startIdx1, count, op2, ret, 0);
			return ret;
		}

		public static void MultiplyScalar(double[] inArray1, int startIdx1, int count, double op2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Multiplies each element of the slice by the scalar op2.
				outArray[startIdxOut++] = inArray1[startIdx1++] * op2;
			}
		}

		public static void MultiplyScalarTo(double[] inOutArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				inOutArray1[startIdx1++] *= op2;
			}
		}

		// --------------------------------
		// Division

		public static double[] Divide(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);
			double[] ret = new double[count];
			Divide(inArray1, startIdx1, count, inArray2, startIdx2, ret, 0);
			return ret;
		}

		public static void Divide(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Floating-point division by zero produces infinity or NaN rather than an
				// exception.
				outArray[startIdxOut++] = inArray1[startIdx1++] / inArray2[startIdx2++];
			}
		}

		public static void DivideThat(double[] inOutArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Divides inOutArray1 by inArray2 in place. A zero divisor yields infinity or NaN
				// in that slot.
				inOutArray1[startIdx1++] /= inArray2[startIdx2++];
			}
		}

		public static double[] DivideByScalar(double[] inArray1, int startIdx1, int count, double op2)
		{
			double[] ret = new double[count];
			DivideByScalar(inArray1, startIdx1, count, op2, ret, 0);
			return ret;
		}

		public static void DivideByScalar(double[] inArray1, int startIdx1, int count, double op2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// An op2 of zero turns every element into infinity or NaN.
				outArray[startIdxOut++] = inArray1[startIdx1++] / op2;
			}
		}

		public static void DivideByScalarThat(double[] inOutArray1, int startIdx1, int count, double op2)
		{
			ValidateIdxEnd(inOutArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				inOutArray1[startIdx1++] /= op2;
			}
		}

		// --------------------------------
		// Absolute

		public static void Abs(double[] inArray, int startIdx, int count, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray, startIdx, count);
			// The method group binds to the double overload of Math.Abs, because the delegate
			// signature fixes the parameter type.
			OpFuncUnary opFunc = Math.Abs;
			Vectorize(opFunc, inArray, startIdx, count, outArray, startIdxOut);
		}

		public static double[] Abs(double[] inArray, int startIdx, int count)
		{
			double[] outArray = new double[count];
			Abs(inArray, startIdx, count, outArray, 0);
			return outArray;
		}

		// --------------------------------
		// generic elementwise operation

		public static void Vectorize(OpFuncUnary ofUnary, double[] inArray, int startIdx, int count, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray, startIdx, count);
			// Applies the delegate to each element in order and writes the results at consecutive
			// output positions.
			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = ofUnary(inArray[startIdx++]);
			}
		}

		public static double[] Vectorize(OpFuncUnary ofUnary, double[] inArray, int startIdx, int count)
		{
			double[] outArray = new double[count];
			Vectorize(ofUnary, inArray, startIdx, count, outArray, 0);
			return outArray;
		}

		public static void Vectorize(OpFuncBinary ofBinary, double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			for (int idx = 0; idx < count; ++idx)
			{
				// Applies the delegate to each pair, taking the first argument from inArray1 and
				// the second from inArray2.
				outArray[startIdxOut++] = ofBinary(inArray1[startIdx1++], inArray2[startIdx2++]);
			}
		}

		public static double[] Vectorize(OpFuncBinary ofBinary, double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			double[] outArray = new double[count];
			Vectorize(ofBinary, inArray1, startIdx1, count, inArray2, startIdx2, outArray, 0);
			return outArray;
		}

		// --------------------------------
		// CompareTo returns the element-wise comparison results
		public static int[] CompareTo(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2)
		{
			int[] ret = new int[count];
			CompareTo(inArray1, startIdx1, count, inArray2, startIdx2, ret, 0);
			return ret;
		}

		public static void CompareTo(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, int[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// double.CompareTo orders NaN below every other value and equal to itself, unlike
				// the comparison operators used further down.
				outArray[startIdxOut++] = inArray1[startIdx1++].CompareTo(inArray2[startIdx2++]);
			}
		}

		// --------------------------------
		// logic

		public static bool[] LessThan(double[] inArray1, double[] inArray2)
		{
			// count comes from inArray1, and inArray2 must be at least that long.
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			LessThan(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void LessThan(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Any comparison involving NaN yields false here and in the other ordering tests.
				outArray[startIdxOut++] = inArray1[startIdx1++] < inArray2[startIdx2++];
			}
		}

		public static bool[] LessThan(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			LessThan(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void LessThan(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Compares every element of the slice against the same scalar op2.
				outArray[startIdxOut++] = inArray1[startIdx1++] < op2;
			}
		}

		public static bool[] LessEqualThan(double[] inArray1, double[] inArray2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			LessEqualThan(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void LessEqualThan(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Tests less-than-or-equal pairwise, so equal values give true.
				outArray[startIdxOut++] = inArray1[startIdx1++] <= inArray2[startIdx2++];
			}
		}

		public static bool[] LessEqualThan(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			LessEqualThan(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void LessEqualThan(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] <= op2;
			}
		}

		public static bool[] GreaterThan(double[] inArray1, double[] inArray2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			GreaterThan(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void GreaterThan(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] > inArray2[startIdx2++];
			}
		}

		public static bool[] GreaterThan(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			GreaterThan(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void GreaterThan(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] > op2;
			}
		}

		public static bool[] GreaterEqualThan(double[] inArray1, double[] inArray2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			GreaterEqualThan(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void GreaterEqualThan(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Tests greater-than-or-equal pairwise, so equal values give true.
				outArray[startIdxOut++] = inArray1[startIdx1++] >= inArray2[startIdx2++];
			}
		}

		public static bool[] GreaterEqualThan(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			GreaterEqualThan(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void GreaterEqualThan(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] >= op2;
			}
		}

		public static bool[] Equal(double[] inArray1, double[] inArray2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			Equal(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void Equal(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// Uses exact floating-point equality, so values differing by rounding compare
				// unequal, and NaN never equals NaN.
				outArray[startIdxOut++] = inArray1[startIdx1++] == inArray2[startIdx2++];
			}
		}

		public static bool[] Equal(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			Equal(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void Equal(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] == op2;
			}
		}

		public static bool[] Unequal(double[] inArray1, double[] inArray2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			Unequal(inArray1, 0, count, inArray2, 0, ret, 0);
			return ret;
		}

		public static void Unequal(double[] inArray1, int startIdx1, int count, double[] inArray2, int startIdx2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);
			ValidateIdxEnd(inArray2, startIdx2, count);

			for (int idx = 0; idx < count; ++idx)
			{
				// NaN makes this test true, since NaN is unequal to everything, including itself.
				outArray[startIdxOut++] = inArray1[startIdx1++] != inArray2[startIdx2++];
			}
		}

		public static bool[] Unequal(double[] inArray1, double op2)
		{
			int count = inArray1.Length;
			bool[] ret = new bool[count];
			Unequal(inArray1, 0, count, op2, ret, 0);
			return ret;
		}

		public static void Unequal(double[] inArray1, int startIdx1, int count, double op2, bool[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray1, startIdx1, count);

			for (int idx = 0; idx < count; ++idx)
			{
				outArray[startIdxOut++] = inArray1[startIdx1++] != op2;
			}
		}

		public static bool AllTrue(bool[] inArray, int startIdx, int count)
		{
			ValidateIdxEnd(inArray, startIdx, count);
			// An empty range returns true. The loop stops at the first false element.
			bool ret = true;

			for (int idx = 0; idx < count; ++idx)
			{
				ret = inArray[startIdx++];
				if (!ret) break;
			}

			return ret;
		}

		public static bool AllTrue(bool[] inArray)
		{
			return AllTrue(inArray, 0, inArray.Length);
		}

		public static bool AnyTrue(bool[] inArray, int startIdx, int count)
		{
			ValidateIdxEnd(inArray, startIdx, count);
			// An empty range returns false. The loop stops at the first true element.
			bool ret = false;

			for (int idx = 0; idx < count; ++idx)
			{
				ret = inArray[startIdx++];
				if (ret) break;
			}

			return ret;
		}

		public static bool AnyTrue(bool[] inArray)
		{
			return AnyTrue(inArray, 0, inArray.Length);
		}

		public static bool AllAbsLessThan(double[] inArray, double op2)
		{
			return AllAbsLessThan(inArray, 0, inArray.Length, op2);
		}

		public static bool AllAbsLessThan(double[] inArray, int startIdx, int count, double op2)
		{
			ValidateIdxEnd(inArray, startIdx, count);
			// An empty range returns true. A NaN element fails the test and ends the loop with
			// false.
			bool ret = true;

			for (int idx = 0; idx < count; ++idx)
			{
				ret = Math.Abs(inArray[startIdx++]) < op2;
				if (!ret) break;
			}

			return ret;
		}

		public static bool AllAbsLessEqualThan(double[] inArray, double op2)
		{
			return AllAbsLessEqualThan(inArray, 0, inArray.Length, op2);
		}

		public static bool AllAbsLessEqualThan(double[] inArray, int startIdx, int count, double op2)
		{
			ValidateIdxEnd(inArray, startIdx, count);
			bool ret = true;

			for (int idx = 0; idx < count; ++idx)
			{
				// Like AllAbsLessThan, except that magnitudes equal to op2 also pass.
				ret = Math.Abs(inArray[startIdx++]) <= op2;
				if (!ret) break;
			}

			return ret;
		}

		public static double SumOfRange(double[] inArray, int startIdx, int count)
		{
			int idxEnd = ValidateIdxEnd(inArray, startIdx, count);
			// An empty range sums to 0.0.
			double ret = 0.0;

			for (int idx = startIdx; idx < idxEnd; ++idx)
			{
				ret += inArray[idx];
			}

			return ret;
		}

		public static double Sum(double[] inArray)
		{
			return SumOfRange(inArray, 0, inArray.Length);
		}

		public static double GetArrayMin(double[] inArray)
		{
			return GetArrayMin(inArray, 0, inArray.Length);
		}

		public static double GetArrayMin(double[] inArray, int idxStart, int count)
		{
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			// An empty range returns double.MaxValue. NaN elements never win the comparison, so
			// they are skipped.
			double ret = double.MaxValue;

			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				if (inArray[idx] < ret) 
				{
					ret = inArray[idx];
				}
			}

			return ret;
		}

		public static double GetArrayMax(double[] inArray)
		{
			return GetArrayMax(inArray, 0, inArray.Length);
		}

		public static double GetArrayMax(double[] inArray, int idxStart, int count)
		{
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			// An empty range returns double.MinValue, the most negative finite double, not
			// negative infinity.
			double ret = double.MinValue;

			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				if (inArray[idx] > ret)
				{
					ret = inArray[idx];
				}
			}

			return ret;
		}

		public static double GetArrayMean(double[] inArray)
		{
			return GetArrayMean(inArray, 0, inArray.Length);
		}

		public static double GetArrayMean(double[] inArray, int idxStart, int count)
		{
			int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
			double ret = 0.0;

			for (int idx = idxStart; idx < idxEnd; ++idx)
			{
				ret += inArray[idx];
			}
			// The range is validated before this clamp, so a negative count still throws. An empty
			// range yields 0.0/1 = 0.0.
			if (count < 1)
			{
				count = 1;
			}
			return ret / count;
		}

		public static double GetArrayStdDevOfSample(double[] inArray)
		{
			return GetArrayStdDevOfSample(inArray, 0, inArray.Length);
		}

		public static double GetArrayStdDevOfSample(double[] inArray, int idxStart, int count)
		{
			double ret = 0.0;
			// One or zero samples return 0.0 without validating the range.
			if (1 < count)
			{
				double mean = GetArrayMean(inArray, idxStart, count);
				ret = GetArrayStdDev(inArray, idxStart, count, mean, true);
			}
			return ret ;
		}

		public static double GetArrayStdDev(double[] inArray, double mean, bool useBesselCorrection)
		{
			return GetArrayStdDev(inArray, 0, inArray.Length, mean, useBesselCorrection);
		}

		public static double GetArrayStdDev(double[] inArray, int idxStart, int count, double mean, bool useBesselCorrection)
		{
			double ret = 0.0;
			// With Bessel correction at least two samples are needed, and without it at least one.
			// Any other count returns 0.0 without validation.
			if (1 < count || (0 < count && !useBesselCorrection))
			{
				int idxEnd = ValidateIdxEnd(inArray, idxStart, count);
				double sumSquare = 0.0;

				for (int idx = idxStart; idx < idxEnd; ++idx)
				{
					double curVal = inArray[idx] - mean;
					sumSquare += curVal * curVal;
				}

				if (useBesselCorrection)
				{
					// Dividing by n-1 gives the sample deviation. For example, [2, 4, 6] with mean
					// 4 has sumSquare 8, so 8/2 = 4 and the result is 2.
					count = count - 1;
				}

				// Without the correction the divisor is n. The same data gives sqrt(8/3), about
				// 1.633.
				ret = Math.Sqrt(sumSquare / count);
			}

			return ret;
		}

		// --------------------------------
		// Limit
		public static double[] LowerLimit(double[] inArray, double lowerLimit)
		{
			double[] outArray = new double[inArray.Length];
			LowerLimit(inArray, 0, inArray.Length, lowerLimit, outArray, 0);
			return outArray;
		}

		public static void LowerLimit(double[] inArray, int startIdx, int count, double lowerLimit, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray, startIdx, count);

			for (int i = 0; i < count; ++i)
			{
				double curVal = inArray[startIdx++];
				// Values below lowerLimit are raised to it. NaN fails the comparison and passes
				// through unchanged.
				if (curVal < lowerLimit)
				{
					curVal = lowerLimit;
				}
				outArray[startIdxOut++] = curVal;
			}
		}

		public static double[] UpperLimit(double[] inArray, double upperLimit)
		{
			double[] outArray = new double[inArray.Length];
			UpperLimit(inArray, 0, inArray.Length, upperLimit, outArray, 0);
			return outArray;
		}

		public static void UpperLimit(double[] inArray, int startIdx, int count, double upperLimit, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray, startIdx, count);

			for (int i = 0; i < count; ++i)
			{
				double curVal = inArray[startIdx++];
				// Values above upperLimit are lowered to it. NaN passes through unchanged.
				if (curVal> upperLimit)
				{
					curVal = upperLimit;
				}
				outArray[startIdxOut++] = curVal;
			}
		}

		public static double[] LowerUpperLimit(double[] inArray, double lowerLimit, double upperLimit)
		{
			double[] outArray = new double[inArray.Length];
			LowerUpperLimit(inArray, 0, inArray.Length, lowerLimit, upperLimit, outArray, 0);
			return outArray;
		}

		public static void LowerUpperLimit(double[] inArray, int startIdx, int count, double lowerLimit, double upperLimit, double[] outArray, int startIdxOut)
		{
			ValidateIdxEnd(outArray, startIdxOut, count);
			ValidateIdxEnd(inArray, startIdx, count);

			for (int i = 0; i < count; ++i)
			{
				double curVal = inArray[startIdx++];
				// The lower clamp runs first and the upper clamp second. If lowerLimit exceeds
				// upperLimit, every value ends at upperLimit.
				if (curVal < lowerLimit)
				{
					curVal = lowerLimit;
				}
				if (curVal >upperLimit)
				{
					curVal = upperLimit;
				}
				outArray[startIdxOut++] = curVal;
			}
		}


		// ----------------------------------------------------------------------------
		// Verification
		private static int ValidateIdxEnd(double[] inArray, int idxStart, int count)
		{
			// Returns the exclusive end index idxStart + count. A negative count throws
			// ArgumentOutOfRangeException. A negative start, or an end past the array length,
			// throws IndexOutOfRangeException. count 0 is accepted and returns idxStart.
			if (0 > count)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			if (idxStart < 0)
			{
				throw new System.IndexOutOfRangeException();
			}
			int idxEnd = idxStart + count;
			if (idxEnd > inArray.Length)
			{
				throw new System.IndexOutOfRangeException();
			}
			return idxEnd;
		}

		private static int ValidateIdxEnd(bool[] inArray, int idxStart, int count)
		{
			// Same checks as the double version, for the bool arrays used by the logic and
			// AllTrue/AnyTrue methods.
			if (0 > count)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			if (idxStart < 0)
			{
				throw new System.IndexOutOfRangeException();
			}
			int idxEnd = idxStart + count;
			if (idxEnd > inArray.Length)
			{
				throw new System.IndexOutOfRangeException();
			}
			return idxEnd;
		}

		private static int ValidateIdxEnd(int[] inArray, int idxStart, int count)
		{
			// Same checks as the double version, for the int result arrays of CompareTo.
			if (0 > count)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			if (idxStart < 0)
			{
				throw new System.IndexOutOfRangeException();
			}
			int idxEnd = idxStart + count;
			if (idxEnd > inArray.Length)
			{
				throw new System.IndexOutOfRangeException();
			}
			return idxEnd;
		}

		private static void PositiveDefinite(int length)
		{
			// Callers pass count - 1 or length - 1, so this enforces at least two elements.
			if (0 >= length)
			{
				throw new System.ArgumentOutOfRangeException();
			}
		}

		private static void PositiveSemiDefinite(int length)
		{
			if (0 > length)
			{
				throw new System.ArgumentOutOfRangeException();
			}
		}

		private static void PositiveDefinite(double value)
		{
			// Rejects zero and negative values. FindPos_EquidistantGrid_OffsetDeltaLength passes
			// the absolute spacing, so only a zero spacing is refused.
			if (0.0 >= value)
			{
				throw new System.ArgumentOutOfRangeException();
			}
		}

		private static void PositiveSemiDefinite(double value)
		{
			if (0.0 > value)
			{
				throw new System.ArgumentOutOfRangeException();
			}
		}
	}
}
