/*
 * Holds one integrated chromatographic peak's results and fills them from one row of a peak
 * results table. The signal table, a chromatogram register and per-signal area and height totals
 * serve as extra sources. Read works through a series of independent try blocks: a missing column
 * or bad cast in one block is logged through ErrorLogging.LogError and ends only that block, so
 * the later blocks still run. Fields whose block failed or was skipped keep their constructor
 * values, which is -1 for most optional results and 0 for area percent, start and end time, and
 * the expected retention times. All other members are plain get/set properties over these fields.
 */
using System;
using System.Collections;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Ecm.AcamlExport.Properties;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
	/// <summary>
	/// Read overwrites fields in place, so calling it twice on one instance mixes values from both
	/// rows wherever a block is skipped the second time.
	/// </summary>
	public class Peak
	{
		private double mRetentionTime;
		private double mArea;
		private double mHeight;
		private double mWidth;
		private double mSymmetry;
		private double mStartTime;
		private double mEndTime;
		private double mCorrExpRetTime;
		private double mExpRetTime;
		/// <summary>
		/// Stays an empty string rather than null until the IntPeakType column is read.
		/// </summary>
		private string mIntPeakType;
		private double mAreaPercent;
		private double mHeightPercent;
		private int mSignalId;
		private double mSignalNoise;
		private double mSignalNoiseUSP;
		private double mKPrime;
		private double mSigmaWidth;
		private double mTailWidth;
		private double mTangentWidth;
		private double mHalfWidth;
		private double mSkew;
		private double mExcess;
		private double mMoment0;
		private double mMoment1;
		private double mMoment2;
		private double mMoment3;
		private double mMoment4;
		private double mTailFact;
		private double mPlateTangent;
		private double mPlateSigma;
		private double mHalfWidthPlates;
		private double mPlateStat;
		private double mTangentResol;
		private double mSigmaResol;
		private double mHalfWidthResol;
		private double mStatResol;
		private double mAlpha;
		private double mLevelStart;
		private double mLevelEnd;
		private double mBaselineStart;
		private double mBaselineEnd;
		private double mBaseline;
		/// <summary>
		/// Stays Unknown, as mBaselineModel stays Undefined, unless a matching IntResults row is
		/// found in the chromatogram register.
		/// </summary>
		private ChemStationPeakType mPeakType;
		private ChemStationBaselineModel mBaselineModel;
		private double mBaselineParam1;
		private double mBaselineParam2;
		private double mBaselineParam3;
		private double mBaselineParam4;
		private double mBaselineParam5;
		private double mExpMobility;
		private double mMeasMobility;
		private int mPeakId;
		private int mCalPeakType;
		private int mNextPeakSignal;
		private int mNextPeakCompound;
		/// <summary>
		/// A fresh value is generated per instance, so two Peak objects read from the same row
		/// still get different identifiers.
		/// </summary>
		private string mPeakGuid;

		public Peak()
		{
			this.mIntPeakType			= "";
			// -1 marks a result that was never read. Fields not set here, such as area, start time
			// and end time, keep the default 0.
			this.mSignalNoise			= -1;
			this.mSignalNoiseUSP		= -1;
			this.mSignalId				= -1;
			this.mKPrime				= -1;
			this.mSigmaWidth			= -1;
			this.mTailWidth				= -1;
			this.mTangentWidth			= -1;
			this.mHalfWidth				= -1;
			this.mSkew					= -1;
			this.mExcess				= -1;
			this.mMoment0				= -1;
			this.mMoment1				= -1;
			this.mMoment2				= -1;
			this.mMoment3				= -1;
			this.mMoment4				= -1;
			this.mTailFact				= -1;
			this.mPlateTangent			= -1;
			this.mPlateSigma			= -1;
			this.mHalfWidthPlates		= -1;
			this.mPlateStat				= -1;
			this.mTangentResol			= -1;
			this.mSigmaResol			= -1;
			this.mHalfWidthResol		= -1;
			this.mStatResol				= -1;
			this.mAlpha					= -1;
			this.mLevelStart			= -1;
			this.mLevelEnd				= -1;
			this.mBaselineStart			= -1;
			this.mBaselineEnd			= -1;
			this.mBaseline				= -1;
			this.mPeakType				= ChemStationPeakType.Unknown;
			this.mBaselineModel			= ChemStationBaselineModel.Undefined;
			this.mBaselineParam1		= -1;
			this.mBaselineParam2		= -1;
			this.mBaselineParam3		= -1;
			this.mBaselineParam4		= -1;
			this.mBaselineParam5		= -1;
			this.mExpMobility			= -1;
			this.mMeasMobility			= -1;
			this.mNextPeakSignal		= -1;
			this.mNextPeakCompound		= -1;
			// Guid.ToString() without arguments gives the hyphenated 36-character form.
			this.mPeakGuid				= System.Guid.NewGuid().ToString();
		}

		/// <summary>
		/// areaSum and heightSum are indexed directly by the row's Signal value, so each must hold
		/// a boxed double at that index. Otherwise the unboxing cast throws and the first block is
		/// abandoned.
		/// </summary>
		[CLSCompliant(false)]
		public void Read(Tab tab, int rowNumber, Tab tabSignal, Reg chromReg, ArrayList areaSum, ArrayList heightSum)
		{
			try
			{
				// If any of these five reads throws, the rest of this block is skipped, including
				// SignalId and both percents.
				this.mRetentionTime = (double)tab[rowNumber, "MeasRetTime"];
				this.mArea = (double)tab[rowNumber, "Area"];
				this.mHeight = (double)tab[rowNumber, "Height"];
				this.mWidth = (double)tab[rowNumber, "Width"];
				this.mSymmetry = (double)tab[rowNumber, "Symmetry"];

				// calculate the area percent and height percent values based on the total area and height values
				if (tabSignal.Exists)
				{
					// SignalId is taken only when the signal table exists; otherwise it stays -1.
					this.mSignalId = (int)tab[rowNumber, "Signal"];
					double CompleteAreaSum = (double)areaSum[this.mSignalId];
					double CompleteHeightSum = (double)heightSum[this.mSignalId];

					// Example: an area of 50 with a signal total of 200 gives 100 * 50 / 200 = 25.
					// A zero total skips the division, leaving the percent at its previous value,
					// which is 0 on a new Peak.
					if (CompleteAreaSum != 0)
						this.mAreaPercent = 100 * this.mArea / CompleteAreaSum;

					if (CompleteHeightSum != 0)
						this.mHeightPercent = 100 * this.mHeight / CompleteHeightSum;
				}
			}
			catch (Exception ex)
			{
				ErrorLogging.LogError(ex);
			}

			// using new column provided within .itb file as of SP4
			try
			{
				// Check for the column existence
				if (tab.ColExists("CorrExpRetTime")) 
				{
					// IntPeakType is read only under the CorrExpRetTime check, so a table that has
					// IntPeakType but not CorrExpRetTime leaves it empty.
					this.mCorrExpRetTime = (double) tab[rowNumber, "CorrExpRetTime"];
					this.mIntPeakType = (string) tab[rowNumber, "IntPeakType"];
				}
				// Each of these columns is checked on its own, so any subset of them may be
				// present.
				if(tab.ColExists("signalNoise"))
					this.mSignalNoise = (double)tab[rowNumber, "signalNoise"];
				if(tab.ColExists("signalNoiseUSP"))
					this.mSignalNoiseUSP = (double)tab[rowNumber, "signalNoiseUSP"];
				if(tab.ColExists("ExpRetTime"))
					this.mExpRetTime = (double)tab[rowNumber, "ExpRetTime"];
			}
			catch (Exception ex)
			{
				ErrorLogging.LogError(ex);
			}
			
			// filling peak member variables with data from new columns included within the itb file as of SP4
			// using new column provided within .itb file as of SP5
			try
			{			
				if(tab.ColExists("kPrime"))
				{
					// Example: a stored value of -0.2 ends up as -1, the same as when the column
					// is missing.
					this.mKPrime = (double)tab[rowNumber, "kPrime"];
					// replace negative k' values with -1 for k' is not calc'ed internally
					if(this.mKPrime<0)
						this.mKPrime = -1;
					// These three have no existence checks of their own. If kPrime exists but one
					// of them is missing, the exception ends the block and the fields after it
					// keep -1.
					this.mHalfWidthPlates = (double)tab[rowNumber, "halfWidthPlates"];
					this.mHalfWidthResol = (double)tab[rowNumber, "halfWidthResol"];
					this.mAlpha = (double)tab[rowNumber, "Alpha"];
				}
			}
			catch (Exception ex)
			{
				ErrorLogging.LogError(ex);
			}

			// using new column provided within .itb file as of SP6
			try
			{			
				// All eighteen shape and resolution values depend on the sigmaWidth check alone. A
				// failure partway keeps the fields already assigned and leaves the rest at -1.
				if(tab.ColExists( "sigmaWidth")){
					this.mSigmaWidth=(double)tab[rowNumber, "sigmaWidth" ];
					this.mTailWidth=(double)tab[rowNumber, "tailWidth" ];
					this.mTangentWidth=(double)tab[rowNumber, "tangentWidth" ];
					this.mHalfWidth=(double)tab[rowNumber, "halfwidth" ];
					this.mSkew=(double)tab[rowNumber, "skew" ];
					this.mExcess=(double)tab[rowNumber, "excess" ];
					this.mMoment0=(double)tab[rowNumber, "moment0" ];
					this.mMoment1=(double)tab[rowNumber, "moment1" ];
					this.mMoment2=(double)tab[rowNumber, "moment2" ];
					this.mMoment3=(double)tab[rowNumber, "moment3" ];
					this.mMoment4=(double)tab[rowNumber, "moment4" ];
					this.mTailFact=(double)tab[rowNumber, "tailFact" ];
					this.mPlateTangent=(double)tab[rowNumber, "tangentPlates" ];
					this.mPlateSigma=(double)tab[rowNumber, "sigmaPlates" ];
					this.mPlateStat=(double)tab[rowNumber, "statPlates" ];
					this.mTangentResol=(double)tab[rowNumber, "tangentResol" ];
					this.mSigmaResol=(double)tab[rowNumber, "sigmaResol" ];
					this.mStatResol=(double)tab[rowNumber, "statResol" ];
				}
			}
			catch (Exception ex)
			{
				ErrorLogging.LogError(ex);
			}

			// using new columns provided within .itb file as of SP 11.01 and SP 12.01
			// this information is needed for the body section which is written to separate files 
			try
			{
				if (chromReg.Exists)
				{
					// The row's Signal value indexes the signal table to get its description. That
					// description is then compared case-insensitively with the SignalDesc entry of
					// each register object, indexed 1 to NumObjs.
					int SignalId = (int) tab[rowNumber, "Signal"];
					string SignalDesc = (string) tabSignal[SignalId, "Desc"];
					for (int i = 1; i <= chromReg.NumObjs; i++)
					{
						if (chromReg[i].ndr("SignalDesc").Exists)
						{
							string RegSignalDesc = (string) chromReg[i].ndr("SignalDesc").Value;
							if (RegSignalDesc.Equals(SignalDesc, StringComparison.OrdinalIgnoreCase))
							{
								// we found the correct section -> Attention: is "Result intervall section" in Value_Editor
								Tab tabIntResults = chromReg[i].tab("IntResults");
								// If no row matches, StartTime and EndTime stay 0 and the other
								// interval fields keep -1 or their Unknown and Undefined defaults.
								for (int j = 1; j <= tabIntResults.Rows; j++)
								{
									// The stored float is widened to double and compared with
									// mRetentionTime by exact equality, with no tolerance. Neither
									// loop stops at a match, so when several rows or register
									// objects match, the last one's values win.
									double RetentionTime = System.Convert.ToDouble((float) tabIntResults[j, "RetTime"]);
									if (RetentionTime == this.mRetentionTime)
									{
										// this is the corresponding row
										this.mStartTime = System.Convert.ToDouble((float)	tabIntResults[j, "TimeStart"]);
										this.mEndTime = System.Convert.ToDouble((float)		tabIntResults[j, "TimeEnd"]);
										this.mLevelStart = System.Convert.ToDouble((float)	tabIntResults[j, "LevelStart"]);
										this.mLevelEnd = System.Convert.ToDouble((float)	tabIntResults[j, "LevelEnd"]);
										this.mBaselineStart = System.Convert.ToDouble((float)tabIntResults[j, "BaselineStart"]);
										this.mBaselineEnd = System.Convert.ToDouble((float)	tabIntResults[j, "BaselineEnd"]);
										this.mBaseline = System.Convert.ToDouble((float)	tabIntResults[j, "Baseline"]);
										// PeakType is unboxed as an int. BaselineModel is stored
										// as a float and converted with Convert.ToInt32, which
										// rounds to the nearest integer (ties to even) before the
										// enum cast.
										this.mPeakType = (ChemStationPeakType) (int) tabIntResults[j, "PeakType"];
										this.mBaselineModel = (ChemStationBaselineModel) Convert.ToInt32((float)tabIntResults[j, "BaselineModel"]);
										this.mBaselineParam1 = System.Convert.ToDouble((float) tabIntResults[j, "BaselineParam1"]);
										this.mBaselineParam2 = System.Convert.ToDouble((float) tabIntResults[j, "BaselineParam2"]);
										this.mBaselineParam3 = System.Convert.ToDouble((float) tabIntResults[j, "BaselineParam3"]);
										this.mBaselineParam4 = System.Convert.ToDouble((float) tabIntResults[j, "BaselineParam4"]);
										this.mBaselineParam5 = System.Convert.ToDouble((float) tabIntResults[j, "BaselineParam5"]);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogging.LogError(ex);
			}

			// using new columns provided within .itb file as of SP8
			try
			{			
				if(tab.ColExists( "ua")){
					// Only the measured mobility comes from the table; the expected mobility is
					// never filled by Read.
					this.mMeasMobility =(double) tab[rowNumber, "ua" ];
					}
			}
			catch (Exception ex)
			{
				// could not read UA
				ErrorLogging.LogError(ex);
			}
			// using new columns provided within .itb file as of SP 11.01
			try
			{			
					// This block has no column checks, and CalPeakType must be a boxed short,
					// which is then widened to int. Because mPeakId is assigned last, it becomes
					// rowNumber only when all three reads succeed; otherwise it keeps its previous
					// value, 0 on a new Peak.
					this.mCalPeakType = (short) tab[rowNumber, "CalPeakType" ];
					this.mNextPeakSignal = (int) tab[rowNumber, "NextPeakSignal" ];
					this.mNextPeakCompound = (int) tab[rowNumber, "NextPeakComp" ];
					this.mPeakId = rowNumber;
			}
			catch (Exception ex)
			{
				// could not read Next peak info
				ErrorLogging.LogError(ex);
			}
		}

		public double RetentionTime
		{
			get
			{
				return this.mRetentionTime;
			}
			set
			{
				this.mRetentionTime = value;
			}
		}
		
		public double Area
		{
			get
			{
				return this.mArea;
			}
			set
			{
				this.mArea = value;
			}
		}
		
		public double Height
		{
			get
			{
				return this.mHeight;
			}
			set
			{
				this.mHeight = value;
			}
		}
		
		public double Width
		{
			get
			{
				return this.mWidth;
			}
			set
			{
				this.mWidth = value;
			}
		}

		public double Symmetry
		{
			get
			{
				return this.mSymmetry;
			}
			set
			{
				this.mSymmetry = value;
			}
		}
		
		/// <summary>
		/// Start of the integration interval from the register; 0 when no IntResults row matched.
		/// </summary>
		public double StartTime
		{
			get
			{
				return this.mStartTime;
			}
			set
			{
				this.mStartTime = value;
			}
		}
		
		public double EndTime
		{
			get
			{
				return this.mEndTime;
			}
			set
			{
				this.mEndTime = value;
			}
		}
		
		public double CorrectedExpectedRetentionTime
		{
			get
			{
				return this.mCorrExpRetTime;
			}
			set
			{
				this.mCorrExpRetTime = value;
			}
		}
		
		public double ExpectedRetentionTime
		{
			get
			{
				return this.mExpRetTime;
			}
			set
			{
				this.mExpRetTime = value;
			}
		}
		
		/// <summary>
		/// Raw string from the results table, separate from the PeakType enum taken from the
		/// register; empty when not read.
		/// </summary>
		public string IntegrationPeakType
		{
			get
			{
				return this.mIntPeakType;
			}
			set
			{
				this.mIntPeakType = value;
			}
		}
		
		/// <summary>
		/// This peak's share of its signal's total area, for example 25 for 50 out of 200. It is 0
		/// when the total was zero or the signal table was absent.
		/// </summary>
		public double AreaPercent
		{
			get
			{
				return this.mAreaPercent;
			}
			set
			{
				this.mAreaPercent = value;
			}
		}
		
		public double HeightPercent
		{
			get
			{
				return this.mHeightPercent;
			}
			set
			{
				this.mHeightPercent = value;
			}
		}
		
		public double SignalNoise
		{
			get
			{
				return this.mSignalNoise;
			}
			set
			{
				this.mSignalNoise = value;
			}
		}
		
		public double SignalNoiseUSP
		{
			get
			{
				return this.mSignalNoiseUSP;
			}
			set
			{
				this.mSignalNoiseUSP = value;
			}
		}

		/// <summary>
		/// -1 when no signal table was present at read time.
		/// </summary>
		public int SignalId
		{
			get
			{
				return this.mSignalId;
			}
			set
			{
				this.mSignalId = value;
			}
		}

		/// <summary>
		/// -1 when the column is missing or the stored value was negative.
		/// </summary>
		public double KPrime
		{
			get
			{
				return this.mKPrime;
			}
			set
			{
				this.mKPrime = value;
			}
		}

		public double SigmaWidth
		{
			get
			{
				return this.mSigmaWidth;
			}
			set
			{
				this.mSigmaWidth = value;
			}
		}

		public double TailWidth
		{
			get
			{
				return this.mTailWidth;
			}
			set
			{
				this.mTailWidth = value;
			}
		}

		public double TangentWidth
		{
			get
			{
				return this.mTangentWidth;
			}
			set
			{
				this.mTangentWidth = value;
			}
		}

		public double HalfWidth
		{
			get
			{
				return this.mHalfWidth;
			}
			set
			{
				this.mHalfWidth = value;
			}
		}

		public double Skew
		{
			get
			{
				return this.mSkew;
			}
			set
			{
				this.mSkew = value;
			}
		}

		public double Excess
		{
			get
			{
				return this.mExcess;
			}
			set
			{
				this.mExcess = value;
			}
		}

		public double Moment0
		{
			get
			{
				return this.mMoment0;
			}
			set
			{
				this.mMoment0 = value;
			}
		}

		public double Moment1
		{
			get
			{
				return this.mMoment1;
			}
			set
			{
				this.mMoment1 = value;
			}
		}
		
		public double Moment2
		{
			get
			{
				return this.mMoment2;
			}
			set
			{
				this.mMoment2 = value;
			}
		}

		public double Moment3
		{
			get
			{
				return this.mMoment3;
			}
			set
			{
				this.mMoment3 = value;
			}
		}

		public double Moment4
		{
			get
			{
				return this.mMoment4;
			}
			set
			{
				this.mMoment4 = value;
			}
		}

		public double TailFact
		{
			get
			{
				return this.mTailFact;
			}
			set
			{
				this.mTailFact = value;
			}
		}

		public double PlateTangent
		{
			get
			{
				return this.mPlateTangent;
			}
			set
			{
				this.mPlateTangent = value;
			}
		}
		
		public double PlateSigma
		{
			get
			{
				return this.mPlateSigma;
			}
			set
			{
				this.mPlateSigma = value;
			}
		}
		
		public double HalfWidthPlates
		{
			get
			{
				return this.mHalfWidthPlates;
			}
			set
			{
				this.mHalfWidthPlates = value;
			}
		}
		
		public double PlateStat
		{
			get
			{
				return this.mPlateStat;
			}
			set
			{
				this.mPlateStat = value;
			}
		}
		
		public double TangentResolution
		{
			get
			{
				return this.mTangentResol;
			}
			set
			{
				this.mTangentResol = value;
			}
		}
		
		public double SigmaResolution
		{
			get
			{
				return this.mSigmaResol;
			}
			set
			{
				this.mSigmaResol = value;
			}
		}
		
		public double HalfWidthResolution
		{
			get
			{
				return this.mHalfWidthResol;
			}
			set
			{
				this.mHalfWidthResol = value;
			}
		}
		
		public double StatResolution
		{
			get
			{
				return this.mStatResol;
			}
			set
			{
				this.mStatResol = value;
			}
		}
		
		public double Alpha
		{
			get
			{
				return this.mAlpha;
			}
			set
			{
				this.mAlpha = value;
			}
		}

		public double LevelStart
		{
			get
			{
				return this.mLevelStart;
			}
			set
			{
				this.mLevelStart = value;
			}
		}

		public double LevelEnd
		{
			get
			{
				return this.mLevelEnd;
			}
			set
			{
				this.mLevelEnd = value;
			}
		}

		public double BaselineStart
		{
			get
			{
				return this.mBaselineStart;
			}
			set
			{
				this.mBaselineStart = value;
			}
		}

		public double BaselineEnd
		{
			get
			{
				return this.mBaselineEnd;
			}
			set
			{
				this.mBaselineEnd = value;
			}
		}

		public double Baseline
		{
			get
			{
				return this.mBaseline;
			}
			set
			{
				this.mBaseline = value;
			}
		}

		/// <summary>
		/// ConvertToWriter.IntegrationPeakResult accepts this value; it is Unknown when no interval
		/// row matched.
		/// </summary>
		public ChemStationPeakType PeakType
		{
			get
			{
				return this.mPeakType;
			}
			set
			{
				this.mPeakType = value;
			}
		}

		/// <summary>
		/// ConvertToWriter.IntegrationPeakBaseline accepts this value; it is Undefined when no
		/// interval row matched.
		/// </summary>
		public ChemStationBaselineModel BaselineModel
		{
			get
			{
				return this.mBaselineModel;
			}
			set
			{
				this.mBaselineModel = value;
			}
		}

		/// <summary>
		/// The five baseline parameters are read together with BaselineModel; each stays -1 when no
		/// row matched.
		/// </summary>
		public double BaselineParameter1
		{
			get
			{
				return this.mBaselineParam1;
			}
			set
			{
				this.mBaselineParam1 = value;
			}
		}

		public double BaselineParameter2
		{
			get
			{
				return this.mBaselineParam2;
			}
			set
			{
				this.mBaselineParam2 = value;
			}
		}

		public double BaselineParameter3
		{
			get
			{
				return this.mBaselineParam3;
			}
			set
			{
				this.mBaselineParam3 = value;
			}
		}

		public double BaselineParameter4
		{
			get
			{
				return this.mBaselineParam4;
			}
			set
			{
				this.mBaselineParam4 = value;
			}
		}

		public double BaselineParameter5
		{
			get
			{
				return this.mBaselineParam5;
			}
			set
			{
				this.mBaselineParam5 = value;
			}
		}

		/// <summary>
		/// Equals the row number passed to Read, but only when the final block of Read succeeded.
		/// </summary>
		public int Id
		{
			get
			{
				return this.mPeakId;
			}
			set
			{
				this.mPeakId = value;
			}
		}

		public int CalPeakType
		{
			get
			{
				return this.mCalPeakType;
			}
			set
			{
				this.mCalPeakType = value;
			}
		}

		/// <summary>
		/// -1 when the NextPeakSignal column could not be read.
		/// </summary>
		public int NextPeakSignal
		{
			get
			{
				return this.mNextPeakSignal;
			}
			set
			{
				this.mNextPeakSignal = value;
			}
		}

		public int NextPeakCompound
		{
			get
			{
				return this.mNextPeakCompound;
			}
			set
			{
				this.mNextPeakCompound = value;
			}
		}

		/// <summary>
		/// Random per instance unless replaced through this setter.
		/// </summary>
		public string PeakGuid
		{
			get
			{
				return this.mPeakGuid;
			}
			set
			{
				this.mPeakGuid = value;
			}
		}

		/// <summary>
		/// Read does not fill this value; it stays -1 unless assigned here.
		/// </summary>
		public double ExpMobility
		{
			get
			{
				return this.mExpMobility;
			}
			set
			{
				this.mExpMobility = value;
			}
		}
		/// <summary>
		/// Comes from the ua column; -1 when that column is absent.
		/// </summary>
		public double MeasuredMobility
		{
			get
			{
				return this.mMeasMobility;
			}
			set
			{
				this.mMeasMobility = value;
			}
		}
	}
}
