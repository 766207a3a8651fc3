/*
 * Keeps a user-supplied LTI response over volume and derives from it a validated response for the
 * pump model. Every setter and Define method writes into the set response and calls updatestatus,
 * which recomputes the quality flags and marks the validated response stale. Validate, reached
 * through GetResponseValidated, then picks one of three results. It uses a unit one-sample
 * response if the set response is not significant, a copy if it is fine, or a resampling onto a
 * finer grid if its width spans too few samples. The result always has gain 1.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Emulation.Foundation
{
	public class ModelParam_Pump_LTIResponseSystem
	{
		// set by user:

		private LTIResponse mLTIResponse_Set;
		
		// status:
		private bool mSampleCountBad;
		private bool mDeltaVBad;
		private bool mDeltaVTinyBad;
		private bool mGainBad;
		private double mMoment_2Ord_CentralMasked;
		private bool mSigmaWidthMasked;
		private bool mExtensionBad;
		private bool mSampleCount2SigmaBad;
		private bool mIsSignificant;
		private bool mIsValid;

		// results:
		private bool mValidated;
		private bool mUsingSetResponse;
		private bool mUsingInterpolation;
		private LTIResponse mLTIResponse_Validated;
		
		public bool SampleCountBad
		{
			get { return mSampleCountBad; }
		}
		
		public bool DeltaVBad
		{
			get { return mDeltaVBad; }
		}
		
		public bool DeltaVTinyBad
		{
			get { return mDeltaVTinyBad; }
		}
		
		public bool GainBad
		{
			get { return mGainBad; }
		}
		
		public bool SigmaWidthMasked
		{
			get { return mSigmaWidthMasked; }
		}
		
		public bool ExtensionBad
		{
			get { return mExtensionBad; }
		}
		
		public bool SampleCount2SigmaBad
		{
			get { return mSampleCount2SigmaBad; }
		}
		
		public bool IsSignificant
		{
			get { return mIsSignificant; }
		}
		
		public bool IsValid
		{
			get { return mIsValid; }
		}
		
		public bool Validated
		{
			get { return mValidated; }
		}
		
		public bool UsingSetResponse
		{
			get { return mUsingSetResponse; }
		}
		
		public bool UsingInterpolation
		{
			get { return mUsingInterpolation; }
		}
		
		/// <summary>
		/// Stores a clone, so later changes to the caller's object do not reach this instance.
		/// </summary>
		public void LTIResponseSet(LTIResponse responseSet)
		{
			mLTIResponse_Set = (LTIResponse)responseSet.Clone();
			updatestatus();
		}
		
		public double Volume_Offset_ml
		{
			get { return mLTIResponse_Set.XOffset; }
			set { mLTIResponse_Set.XOffset=value; updatestatus(); }
		}
		
		public double Volume_SamplingGridDeltaV_ml
		{
			get { return mLTIResponse_Set.XDelta; }
			set { mLTIResponse_Set.XDelta=value; updatestatus(); }
		}
		
		public double[] SystemResponse_ml
		{
			get { return mLTIResponse_Set.Samples; }
			set { mLTIResponse_Set.Samples=value; updatestatus(); }
		}
		
		public LTIResponse GetResponseSet()
		{
			return (LTIResponse)mLTIResponse_Set.Clone();
		}
		
		
		private double mMinimumVolumeResolution_ml;
		
		public double MinimumVolumeResolution_ml
		{
			get { return mMinimumVolumeResolution_ml; }
			// Clamped to 1e-4..0.1 ml; 5e-5 becomes 1e-4 and 0.5 becomes 0.1.
			set { mMinimumVolumeResolution_ml = Math.Max(1.0E-4, Math.Min(1.0E-1, value)); updatestatus(); }
		}
		
		
		private int mRequiredMinSampleCount2Sigma;
		
		public int RequiredMinSampleCount2Sigma
		{
			get { return mRequiredMinSampleCount2Sigma; }
			// Clamped to 1..101 samples.
			set { mRequiredMinSampleCount2Sigma = Math.Max(1, Math.Min(101, value)); updatestatus(); }
		}
		
		public ModelParam_Pump_LTIResponseSystem()
		{
			mLTIResponse_Set = new LTIResponse();
			
			mLTIResponse_Validated = new LTIResponse();
			mMinimumVolumeResolution_ml = 1.0E-3;
			mRequiredMinSampleCount2Sigma = 21;
			
			updatestatus();
		}
		
		private void updatestatus()
		{
			mSampleCountBad = mLTIResponse_Set.Count<1;
			mDeltaVBad = mLTIResponse_Set.XDelta<=0.0;
			mGainBad = mLTIResponse_Set.GetGain()<=0.0;
			// the following are considered later and may remain invalid (until user intervention)
			double extension = mLTIResponse_Set.Count * mLTIResponse_Set.XDelta;
			// The minimum covered volume is three times the required sample count at the finest
			// resolution. With the defaults 1e-3 ml and 21 this is 0.063 ml, so 20 samples of
			// 0.003 ml (0.06 ml) fail.
			double ext_min = mMinimumVolumeResolution_ml * mRequiredMinSampleCount2Sigma * 3.0;
			mExtensionBad = extension<ext_min;
			
			
			// Only a significant response gets the resolution checks below. Otherwise those flags
			// keep their previous values, but IsValid is false in any case.
			mIsSignificant = !mSampleCountBad && !mDeltaVBad && !mGainBad && !mExtensionBad;
			if(mIsSignificant)
			{
				mMoment_2Ord_CentralMasked = mLTIResponse_Set.Moment_2Ord_Central;
				
				double dv = mLTIResponse_Set.XDelta;				
				// The width is masked to at least one grid step, so floor(2*width/XDelta) below is
				// always at least 2, and requirements of 1 or 2 samples always pass.
				mSigmaWidthMasked = mMoment_2Ord_CentralMasked<dv;
				if(mSigmaWidthMasked)
				{
					mMoment_2Ord_CentralMasked = dv;
				}
				
				mDeltaVTinyBad = mLTIResponse_Set.XDelta<mMinimumVolumeResolution_ml;
				
				double sigma2 = 2.0*mMoment_2Ord_CentralMasked;
				// Example: width 0.05 ml on a 0.01 ml grid gives floor(0.1/0.01) = 10 samples,
				// below the default 21, so the response is flagged.
				int samples = (int)Math.Floor(sigma2 / mLTIResponse_Set.XDelta);
				mSampleCount2SigmaBad = samples<mRequiredMinSampleCount2Sigma;
			}
			
			mIsValid = mIsSignificant && !mDeltaVTinyBad && !mSampleCount2SigmaBad;
			
			// Any change invalidates the cached validated response; Validate rebuilds it on
			// demand.
			mValidated = false;
			mUsingSetResponse = false;
			mUsingInterpolation = false;
		}
		
		public void Validate()
		{
			if(!mValidated)
			{
				mUsingSetResponse = mIsSignificant;
				if(mUsingSetResponse)
				{
					// For a significant but invalid response, resampling happens only when the
					// 2-sigma sample count is too low. A response that fails only the tiny-step
					// check is copied unchanged.
					mUsingInterpolation = !mIsValid;
					if(mUsingInterpolation)
					{						
						double sigma2 = 2.0*mMoment_2Ord_CentralMasked;
						int samples = (int)Math.Floor(sigma2 / mLTIResponse_Set.XDelta);
						if(samples<mRequiredMinSampleCount2Sigma)
						{
							// clever interpolation, to achieve required resolution
							
							double extended = mLTIResponse_Set.Count * mLTIResponse_Set.XDelta;
							// The step is chosen so that the 2-sigma width spans RequiredMin-1
							// steps, never finer than the minimum resolution. It is then shrunk so
							// that a whole number of steps covers the original extension. Example:
							// 20 samples of 0.01 ml (0.2 ml) with width 0.05 ml give dv =
							// max(0.001, 0.1/20) = 0.005, samples2 = 40 and dv = 0.005.
							double dv = Math.Max(mMinimumVolumeResolution_ml, sigma2/(mRequiredMinSampleCount2Sigma-1));
							int samples2 = (int)Math.Ceiling(extended / dv);
							dv = extended / samples2;

							// Parametric responses are regenerated from their own model on the new
							// grid; other responses are linearly interpolated from their samples.
							if(mLTIResponse_Set is LTIResp_Parametric_Base)
							{
								LTIResp_Parametric_Base mLTIResponse_Set2 = mLTIResponse_Set.Clone() as LTIResp_Parametric_Base;
								
								mLTIResponse_Set2.XDelta = dv;
								mLTIResponse_Set2.SampleCount = samples2;
								mLTIResponse_Validated = mLTIResponse_Set2;
							}
							else
							{
								// These settings are written onto the set response itself; values
								// outside its range are read as 0.
								mLTIResponse_Set.InterpolationMode = SampleVector.InterpolationModes.Linear;
								mLTIResponse_Set.InterpolationDefaultValueBelow = 0.0;
								mLTIResponse_Set.InterpolationDefaultValueAbove = 0.0;
								
								mLTIResponse_Validated = new LTIResponse(mLTIResponse_Set.XOffset, dv);
								mLTIResponse_Validated.Samples = mLTIResponse_Set.InterpolateEquidistantGrid(mLTIResponse_Set.XOffset, dv, samples2);
							}
							
							// Resampling can move the centre of mass; adding the difference of
							// first moments to the offset restores the original one.
							mLTIResponse_Validated.XOffset += // to keep moment 1st Nnn
								mLTIResponse_Set.Moment_1Ord_NonCentral - mLTIResponse_Validated.Moment_1Ord_NonCentral;
						}
						else
						{
							mLTIResponse_Validated = (LTIResponse)mLTIResponse_Set.Clone(); // perform some deep copy, for the sake
						}
					}
					else
					{
						mLTIResponse_Validated = (LTIResponse)mLTIResponse_Set.Clone(); // perform some deep copy, for the sake
					}
				}
				else
				{
					// Used when the set response is not significant: a single sample of 1 at
					// offset 0, a response with no delay and no spread.
					mLTIResponse_Validated = new LTIResponse(0.0, mMinimumVolumeResolution_ml, new double[]{1.0});
				}
				
				// Normalizing here gives every validated response unit gain, whichever branch
				// built it.
				mLTIResponse_Validated.SetGain(1.0); // normalize gain
				
				mValidated = true;
			}
		}
		
		public LTIResponse GetResponseValidated()
		{
			Validate();
			return (LTIResponse)mLTIResponse_Validated.Clone();
		}
		
		public void DefineResponseFromBeautifiedImpulseData(double[] volume, double[] compositionSignal, bool keepDelayVolume)
		{
			int count = volume.Length;
			if(2<=count && volume.Length==compositionSignal.Length)
			{
				// The grid step is the mean spacing of the volume array, at least 1e-6 ml; only
				// the first and last volumes are used. 51 points from 0 to 0.5 ml give 0.01 ml.
				double delta = Math.Max(1.0E-6, (volume[count-1] - volume[0]) / (count-1));
				
				mLTIResponse_Set.Samples = (double[])(compositionSignal.Clone());
				mLTIResponse_Set.XDelta = delta;
				mLTIResponse_Set.XOffset = 0.0; // next line needs raw data!
				if(false==keepDelayVolume)
				{
					// Centres the response by moving its first moment to volume 0. With
					// keepDelayVolume true, the first sample stays at volume 0 instead.
					mLTIResponse_Set.XOffset = -mLTIResponse_Set.Moment_1Ord_NonCentral;
				}
				mLTIResponse_Set.SetGain(1.0); // normalize gain
				
				updatestatus();
			}
			else
			{
				throw new ApplicationException("Invalid format of data arrays");
			}
		}
		
		public void DefineResponseFromStepMeasData(double[] volume, double[] compositionSignal, bool keepDelayVolume, double smoothingFilterLengthVol)
		{
			const int MinimumSmoothingFlanksLength = 3;
			// The filter length is clamped to 1e-4..0.1 ml.
			smoothingFilterLengthVol = Math.Max(1.0E-4, Math.Min(1.0E-1, smoothingFilterLengthVol));
			
			int count = volume.Length;
			if(2<=count && volume.Length==compositionSignal.Length)
			{
				// The grid step is computed as in the impulse case. The step signal is then turned
				// into an impulse estimate by subtracting each sample from its successor, which
				// yields count-1 values.
				double delta = Math.Max(1.0E-6, (volume[count-1] - volume[0]) / (count-1));
				
				// estimate impulse response by deconvolution against unity-stepfunction
				double[] mImplSampleData = VDouble.Sub(compositionSignal, 1,count-1, compositionSignal, 0);
				
				int flanks = Math.Max(MinimumSmoothingFlanksLength, (int)Math.Floor(smoothingFilterLengthVol / delta)); // flanks: per default >="GapMin" samples
				// Clearing the lowest bit and then setting it makes the length odd: 6 becomes 7
				// and 5 stays 5. The odd length gives the window a centre sample.
				flanks = (flanks>>1)<<1 | 1; // round to nearest odd integer
				
				double[] smoothing_filter = WindowFunctions.Nuttall(flanks);
				
				BlockConvolve bconv = new BlockConvolve(smoothing_filter);
				mLTIResponse_Set.Samples = bconv.Convolve(mImplSampleData);
				
				mLTIResponse_Set.XDelta = delta;
				// Shifts the result back by the filter's half length so that smoothing adds no
				// offset; 7 taps at 0.01 ml give -0.03 ml.
				mLTIResponse_Set.XOffset = -(double)((flanks-1)/2) * delta;
				if(false==keepDelayVolume)
				{
					mLTIResponse_Set.XOffset = 0.0; // moment below must refer to raw sample positions
					mLTIResponse_Set.XOffset = -mLTIResponse_Set.Moment_1Ord_NonCentral;
				}
				
				mLTIResponse_Set.SetGain(1.0); // normalize gain
				
				updatestatus();
			}
			else
			{
				throw new ApplicationException("Invalid format of data arrays");
			}
		}
	}
}
