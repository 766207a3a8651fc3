/*
 * Data types for the static composition-deviation interpolation: a request of operating values, a
 * point in the parameter space of up to four dimensions, a composition/deviation pair, and a
 * support-point curve that maps composition to deviation. SCDSupportPointCurve is lazy. Reading
 * CDCPointList marks it stale, and Composition, Deviation, the validated list and Interpolate
 * first rebuild a padded, strictly increasing and bounded copy of the points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Emulation.Foundation
{
	/// <summary>
	/// Request values for an interpolation; InterpolateCurve overwrites Dimensions with the
	/// interpolator's own count.
	/// </summary>
	public class ModelParam_Pump_StaticCompositionDeviationIP_Param
	{
		/// <summary>
		/// [ml/min] The currently used flow setting
		/// </summary>
		public double SetPointFlow_mlPerMin{get;set;}
		/// <summary>
		/// [bar] The currently used pressure setting
		/// </summary>
		public double AvgPressure_bar{get;set;}
		/// <summary>
		/// [ppm] The pumps current measured external compressiblity
		/// </summary>
		public double CompressibilityA_ppm{get;set;}
		/// <summary>
		/// [ppm] The pumps current down-navigated diagnostic internal compressiblity
		/// </summary>
		public double CompressibilityB_ppm{get;set;}

		/// <summary>
		/// in [1..4] of SCDSupportPointParameter.DimsMax
		/// </summary>
		public int Dimensions{get;set;}
		
		public ModelParam_Pump_StaticCompositionDeviationIP_Param()
		{
		}
	}
	
	/// <summary>
	/// Params always has four slots, ordered pressure, flow, compressibility A and compressibility
	/// B. Only the first Dimensions slots are filled; the rest stay 0.
	/// </summary>
	public class SCDSupportPointParameter
	{
		public const int DimsMax = 4;
		public readonly int Dimensions;
		public double Pressure {get{return Params[0];}}
		public double Flow {get{return Params[1];}}
		public double CompressibilityA {get{return Params[2];}}
		public double CompressibilityB {get{return Params[3];}}
		
		public readonly double[] Params = new double[DimsMax];
		private static double[] smWeights = new double[DimsMax]
			{1.0/600.0, 1.0/10.0, 1.0/150.0, 1.0/150.0};
		/// <summary>
		/// Holds an unweighted copy of the filled values until DoWeightScaling runs.
		/// </summary>
		public double[] mWeightedParams = new double[DimsMax];

		public SCDSupportPointParameter()
		{
		}

		public SCDSupportPointParameter(double pressure)
			: this(1, new double[]{pressure} )
		{
		}

		public SCDSupportPointParameter(double pressure, double flow)
			: this(2, new double[]{pressure, flow} )
		{
		}

		public SCDSupportPointParameter(double pressure, double flow, double compressibilityA)
			: this(3, new double[]{pressure, flow, compressibilityA} )
		{
		}

		public SCDSupportPointParameter(double pressure, double flow, double compressibilityA, double compressibilityB)
			: this(4, new double[]{pressure, flow, compressibilityA, compressibilityB} )
		{
		}
		
		/// <summary>
		/// The dimension count is capped at 4. All four request values are passed, and only the
		/// first Dimensions of them are copied.
		/// </summary>
		public SCDSupportPointParameter(ModelParam_Pump_StaticCompositionDeviationIP_Param scdip_param)
			: this(Math.Min(SCDSupportPointParameter.DimsMax, scdip_param.Dimensions),
			       new double[]{scdip_param.AvgPressure_bar, scdip_param.SetPointFlow_mlPerMin, scdip_param.CompressibilityA_ppm, scdip_param.CompressibilityB_ppm} )
		{
		}

		public SCDSupportPointParameter(int setDimensions, double[] paramValues)
		{
			// Clamped to 0..4. At most that many values are copied, fewer if the array is shorter.
			Dimensions = Math.Max(0, Math.Min(SCDSupportPointParameter.DimsMax, setDimensions));
			
			int filled = Math.Min(paramValues.Length, Dimensions);
			Array.Copy(paramValues, Params, filled);
			
			Array.Copy(paramValues, mWeightedParams, filled);
		}
		
		public bool CheckRange(SCDSupportPointParameter cornerLo, SCDSupportPointParameter cornerHi)
		{
			bool rv = true;
			// Only the filled dimensions are checked, with inclusive bounds; with Dimensions 0
			// every point is in range.
			for(int i=0; i<Dimensions; ++i)
			{
				rv = rv && (cornerLo.Params[i]<=Params[i] && Params[i]<=cornerHi.Params[i]);
			}
			return rv;
		}
		
		public void DoWeightScaling(SCDSupportPointParameter weights)
		{
			// Replaces the weighted values with the product of the four Params slots and the
			// weights, so unfilled slots stay 0.
			mWeightedParams = VDouble.Multiply(Params, weights.Params);
		}
		
		public double[] WeightedParams
		{
			get { return mWeightedParams; }
		}
	}
	
	public class CDCPoint
	{
		public double composition;
		public double compositionDeviation;
		
		
		public CDCPoint(double Composition, double CompositionDeviation)
		{
			composition = Composition;
			compositionDeviation = CompositionDeviation;
		}
	}
	
	public class SCDSupportPointCurve
	{
		public string Annotation = "";
		public string CornerIndic = "";
		
		private SCDSupportPointParameter mSPP;
		public SCDSupportPointParameter SupportPointParameter
		{
			get { return mSPP; }
		}
		
		private List<CDCPoint> mCDCPointList;
		public List<CDCPoint> CDCPointList
		{
			// Reading clears the validated flag because the returned list may be edited.
			get { mValidated=false; return mCDCPointList; }
		}
		
		public SCDSupportPointCurve()
			: this(new SCDSupportPointParameter())
		{
		}
		
		public SCDSupportPointCurve(SCDSupportPointParameter supportPointParameter)
		{
			mSPP = supportPointParameter;
			
			mCDCPointList = new List<CDCPoint>();
			mCDCPointList_Validated = new List<CDCPoint>();
			mComposition = new double[]{};
			mDeviation = new double[]{};
			
			// Validating at once makes a new curve usable: with no points it holds deviation 0 at
			// compositions 0 and 100.
			Validate();
		}
		
		public void ValidateAndWeightSupportPoint(int dimensions, SCDSupportPointParameter weights)
		{
			// Replaces the parameter object instead of changing it, so other holders of the old
			// object are unaffected. Coordinates beyond the given dimensions are dropped.
			mSPP = new SCDSupportPointParameter(dimensions, mSPP.Params);
			mSPP.DoWeightScaling(weights);
		}
		
		// once modified via CDCPointList, call .Validate()
		private bool mValidated;
		
		private List<CDCPoint> mCDCPointList_Validated;
		public List<CDCPoint> CDCPointList_Validated
		{
			get
			{
				Validate();
				return new List<CDCPoint>(mCDCPointList_Validated); // copy for preventing the user from polluting the content
			}
		}

		private double[] mComposition;
		public double[] Composition
		{
			get
			{
				Validate();
				return (double[])mComposition.Clone(); // copy for preventing the user from polluting the content
			}
		}
		
		private double[] mDeviation;
		public double[] Deviation
		{
			get
			{
				Validate();
				return (double[])mDeviation.Clone(); // copy for preventing the user from polluting the content
			}
		}
		
		public void Validate()
		{
			if(!mValidated)
			{
				List<CDCPoint> extendedList = new List<CDCPoint>(mCDCPointList);
				// Pads with zero deviation at 0 and 100. A user point at 0 replaces the left pad,
				// because the last of equal compositions wins below; at 100 the right pad comes
				// last and wins. The bounding below forces zero deviation at both ends anyway.
				extendedList.Insert(0, new CDCPoint(0.0, 0.0)); // extend on the left hand corner
				extendedList.Add(new CDCPoint(100.0, 0.0)); // extend on the right hand corner
				
				// make certain that the Composition-array is in mono-increasing order
				
				mCDCPointList_Validated.Clear();
				
				// Keeps one point per strictly increasing composition: the last of equal
				// compositions is kept and lower compositions are skipped.
				for(int low=0, high; low<extendedList.Count; low=high)
				{ // truncation
					int trunc = low;
					for(high=low+1; high<extendedList.Count; ++high)
					{ // search extending intervals
						if(extendedList[low].composition<extendedList[high].composition)
						{ // found non-empty interval
							break;
						}
						else if(extendedList[low].composition==extendedList[high].composition)
						{ // interval extends
							trunc = high;
						}
					}
					
					double x0 = extendedList[trunc].composition;
					double y0 = extendedList[trunc].compositionDeviation;
					
					// Bounds the absolute composition x0+y0 to [x_min, x_max]. x_min rises from 0
					// to 100 over compositions 90..100, and x_max rises from 0 to 100 over 0..10.
					// At x0 = 5 the deviation lies in -5..45, and at x0 = 95 in -45..5. At 0 and
					// 100 it is forced to 0.
					double x_min = Math.Max(0.0, 100.0 + (x0 - 100.0) * 10.0);
					double x_max = Math.Min(x0 * 10.0, 100.0);
					double y_abs = Math.Max(x_min, Math.Min(x_max, y0 + x0)); // to bound values for minimum dependencies
					
					mCDCPointList_Validated.Add(new CDCPoint(x0, y_abs - x0));
				}
				
				mComposition = new double[mCDCPointList_Validated.Count];
				mDeviation = new double[mCDCPointList_Validated.Count];
				
				for(int i=0; i<mCDCPointList_Validated.Count; ++i)
				{ // update components
					mComposition[i] = mCDCPointList_Validated[i].composition;
					mDeviation[i] = mCDCPointList_Validated[i].compositionDeviation;
				}
				
				mValidated = true;
			}
		}
		
		public bool Interpolate(double compositionQuery, out double deviation)
		{
			this.Validate();
			
			double rest;
			// A negative index means the query lies outside the first and last compositions; the
			// deviation is then 0 and false is returned.
			int idx = VDouble.FindPos_Bisection(mComposition, 0,mComposition.Length, compositionQuery, out rest);
			bool found = (0<=idx);
			
			if(found)
			{ // compositionQuery inside interval of first and last sample of array mComposition
				VDouble.LinearInterpolation_AtIdx_FullArray(mDeviation, idx,rest, out deviation);
			}
			else
			{
				deviation = 0.0;
			}
			
			return found;
		}
	}
}
