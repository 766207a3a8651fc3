/*
 * Holds a delay-versus-pressure table and answers delay queries by linear interpolation over
 * average pressure. Users edit the raw point list. Validate turns it into a table that starts at
 * pressure 0, ends at PressureMax and has strictly increasing pressures. The Pressure, Delay and
 * validated-list getters and Interpolate all call Validate first, so the rebuild after an edit
 * happens lazily on the next read. The parameter class carries the query pressure, and DVPoint is
 * one table row.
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
	public class ModelParam_Pump_DelayVolumeIP_Params
	{
		public double AvgPressure_bar{get;set;}

		public ModelParam_Pump_DelayVolumeIP_Params()
		{
		}
		
		public ModelParam_Pump_DelayVolumeIP_Params( double avgPress)
		{
			AvgPressure_bar = avgPress;
		}
	}
	
	public class DVPoint
	{
		public double Pressure;
		public double Delay;
		
		
		public DVPoint(double pressure, double delay)
		{
			Pressure = pressure;
			Delay = delay;
		}
	}
	
	public class ModelParam_Pump_DelayVolumeIP
	{
		private double mPressure_Max;
		private List<DVPoint> mDVPointList;
		
		private ModelEngine_TraitsParameters mMETP;
		
		
		public double PressureMax
		{
			get { return mPressure_Max; }
		}
		
		public List<DVPoint> DVPointList
		{
			// Any read of the raw list clears the validated flag, because the caller may edit the
			// returned list; the next validated read rebuilds the table.
			get { mValidated=false; return mDVPointList; }
		}
		
		public ModelEngine_TraitsParameters METP
		{
			get {return mMETP;}
		}
		
		public ModelParam_Pump_DelayVolumeIP(double pressure_corner_hi, ModelEngine_TraitsParameters metp)
		{
			mMETP = metp;
			
			mDVPointList = new List<DVPoint>();
			mDVPointList_Validated = new List<DVPoint>();
			mPressure = new double[]{};
			mDelay = new double[]{};

			if(mMETP.Trait==ModelEngine_TraitsParameters.TraitsParameters.Emulation_Former)
			{
				// fixed value for compatibility with earlier releases
				mPressure_Max = 610.0;
			}
			else
			{
				// Upper table end is the given corner pressure with 1 % headroom, with a negative
				// input treated as 0: 500 bar gives 505 bar.
				mPressure_Max = Math.Max(0.0, pressure_corner_hi) * 1.01;
			}

			// mValidated is still false here, so the table (0,0),(PressureMax,0) is built at once
			// and queries work before any point is added.
			Validate();
		}
		
		// once modified via DVPointList, call .Validate()
		private bool mValidated;

		private List<DVPoint> mDVPointList_Validated;
		public List<DVPoint> DVPointList_Validated
		{
			get
			{
				Validate();
				return new List<DVPoint>(mDVPointList_Validated); // copy for preventing the user from polluting the content
			}
		}

		private double[] mPressure;
		public double[] Pressure
		{
			get
			{
				Validate();
				return (double[])mPressure.Clone(); // copy for preventing the user from polluting the content
			}
		}
		
		private double[] mDelay;
		public double[] Delay
		{
			get
			{
				Validate();
				return (double[])mDelay.Clone(); // copy for preventing the user from polluting the content
			}
		}
		
		private bool mDBDataUseful;
		public bool DBDataUseful
		{
			get
			{
				Validate();
				return mDBDataUseful;
			}
		}
		
		public void Validate()
		{
			if(!mValidated)
			{
				List<DVPoint> extendedList = new List<DVPoint>(mDVPointList);
				// Reports only whether the user gave points; the pads added below do not count.
				mDBDataUseful = mDVPointList.Count>0;
				
				if(0<extendedList.Count)
				{
					// The first given delay is held flat down to pressure 0; a point given at
					// exactly 0 comes later in the list and replaces this pad in the truncation
					// below.
					extendedList.Insert(0, new DVPoint(0.0, extendedList[0].Delay)); // extend on the left hand corner
				}
				else
				{
					extendedList.Add(new DVPoint(0.0, 0.0)); // assume delay to be 0, if no points are given
				}
				
				// The right pad repeats the delay of the last listed point, so queries above it
				// get that delay up to PressureMax.
				double delayMax = extendedList[extendedList.Count - 1].Delay;
				extendedList.Add(new DVPoint(mPressure_Max, delayMax)); // extend on the right hand corner
				
				// make certain that the Pressure-array is in mono-increasing order
				
				mDVPointList_Validated.Clear();
				
				// Keeps one row per strictly increasing pressure: within a run of equal pressures
				// the last one wins, and points lower than the current run are skipped. Pressures
				// 0,100,100,50,200,610 give 0,100 (the second one),200,610. A user point above
				// PressureMax causes the right pad itself to be skipped.
				for(int low=0, high; low<extendedList.Count; low=high)
				{ // truncation
					int trunc = low;
					for(high=low+1; high<extendedList.Count; ++high)
					{ // search extending intervals
						if(extendedList[low].Pressure<extendedList[high].Pressure)
						{ // found non-empty interval
							break;
						}
						else if(extendedList[low].Pressure==extendedList[high].Pressure)
						{ // interval extends
							trunc = high;
						}
					}
					
					mDVPointList_Validated.Add(extendedList[trunc]);
				}
				
				mPressure = new double[mDVPointList_Validated.Count];
				mDelay = new double[mDVPointList_Validated.Count];
				
				for(int i=0; i<mDVPointList_Validated.Count; ++i)
				{ // update components
					mPressure[i] = mDVPointList_Validated[i].Pressure;
					mDelay[i] = mDVPointList_Validated[i].Delay;
				}
				
				mValidated = true;
			}
		}
		
		public bool Interpolate(ModelParam_Pump_DelayVolumeIP_Params dvip_param, out double delay)
		{
			this.Validate();
			
			double rest;
			// A negative index from the bisection is taken as a query outside the table; the
			// method then returns false with zero delay.
			int idx = VDouble.FindPos_Bisection(mPressure, 0,mPressure.Length, dvip_param.AvgPressure_bar, out rest);
			bool found = (0<=idx);
			
			if(found)
			{
				VDouble.LinearInterpolation_AtIdx_FullArray(mDelay, idx,rest, out delay);
			}
			else
			{
				delay = 0.0;
			}
			
			return found;
		}
	}
}
