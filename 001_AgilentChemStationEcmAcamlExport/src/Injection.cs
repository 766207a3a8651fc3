/*
 * Collects one injection's results from the ChemStation register library and its data directory
 * into collections and scalar values that callers read through properties. Read is the entry
 * point: when the ChromRes register exists it supplies diagnostics, version data and columns, and
 * otherwise an acquisition results register is built and signals are read straight from the .CH
 * files through a native call. Both paths then read peaks and compounds, the data directory's
 * files and fractions. Most steps catch and log their own exceptions, so a failed step leaves its
 * fields at their defaults and later steps still run.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Agilent.ChemStation.Ecm.AcamlExport;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Properties=Agilent.ChemStation.Ecm.AcamlExport.Properties;
using System.IO;
using Agilent.ChemStation.Util;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
	public class Injection
	{
		/// <summary>
		/// Strings start empty and the time starts at DateTime.MinValue, so properties hold defined
		/// values even when a read step fails or finds nothing.
		/// </summary>
		public Injection()
		{
			mRawdataFilePath = "";
			mRawdataFileDataDir = "";
			mRawdataFileName = "";
			mAcqOperator = "";
			mCurrentOperator = "";
			mInjectionTime = DateTime.MinValue;
			mAcquisitionVersion = "";
		}

		/// <summary>
		/// Fills this instance for the run at path, where path is the data directory and
		/// injectionType picks the replicate variable in the fallback branch. The three registers
		/// used throughout are unlocked in finally, whichever branch ran and whether or not a step
		/// threw.
		/// </summary>
		[CLSCompliant(false)]
		public void Read(HpCore hpCore, RunType runType, string path, double injectionType, double sampleAmount)
		{
			RegLib rl = new RegLib(hpCore.hRegLibId);
			Reg chromRes = rl.reg("ChromRes");

            Reg regDaMethod = rl.reg("_DAMETHOD");
			Reg chromReg = rl.reg("ChromReg");
            Reg acamlCalTab = rl.reg("_acaml_caltab");

			try
			{
				/* See if there is calibration data in the ChromRes() regsiter. */
                if (chromRes != null && chromRes.Exists)
				{
					ReadDiagnosticData(chromRes);
					ReadVersionInformation(hpCore, chromRes, chromReg, null, injectionType);
					ReadColumns(chromRes);
				}
				else
				{
					/* See if we can create an acquisition results register. */
					Reg acqResReg = ConvertChem.GetAcquisitionResultsRegister(rl, path);
					ReadVersionInformation(hpCore, chromRes, chromReg, acqResReg, injectionType);
					ReadColumns(acqResReg);
					ReadAcqSignals(hpCore, path);
				}
				// Runs in both branches, but ReadPeakCompoundData reads nothing unless ChromRes
				// exists. Calibration data is read inside that method, so it is also skipped
				// without ChromRes.
				ReadPeakCompoundData(hpCore, chromReg, chromRes, regDaMethod, acamlCalTab, sampleAmount, path);
				ReadBinaries(chromReg, runType, path);
				ReadFractions(rl);
			}
			catch (Exception e)
			{
				ErrorLogging.LogError(e);
			}
			finally
			{
				regDaMethod.Unlock();
				chromReg.Unlock();
				chromRes.Unlock();
			}
		}

		private void ReadPeakCompoundData(HpCore hpCore, Reg chromReg, Reg chromRes, Reg regDaMethod, Reg acamlCalTab, double sampleAmount, string path)
		{
			try
			{
				/* Only try to read if chromRes exists. */
				if (chromRes.Exists)
				{
					chromRes.Lock(false);
					// A negative injected volume is rounded to a whole number, for example -1.4
					// becomes -1. Non-negative values are kept as read.
					mActVolume = ConvertChem.ReadDouble(chromRes, "ActInjVolume");
					if (mActVolume < 0)
					{
						mActVolume = Math.Round(mActVolume, 0);
					}
					Tab tabSignal = chromRes[1].tab("Signal");
					if (tabSignal.Exists)
					{
						// A fresh signal collection is built only when the Signal table exists,
						// and each row is read by its 1-based index.
						mSignals = new Collection<Signal>();
						for (int i = 1; i <= tabSignal.Rows; i++)
						{
							Signal signal = new Signal();
							signal.Read(chromRes, chromReg, i, path);
							mSignals.Add(signal);
						}
					}
					/* Find the peaks. */
					ReadPeakAttributes(chromRes, chromReg, regDaMethod, tabSignal);
					Tab tabQuantParm = chromRes[1].tab("QuantParm"); // See if we have units defined anywhere.
					string amountUnit = "";
					string dilutedAmountUnit = "";
					ChemStationQuantitationBase quantBase = ChemStationQuantitationBase.Area;

					ChemStationQuantitationType quantType = ChemStationQuantitationType.Undefined;
					// Without a QuantParm table the units stay empty, the base stays Area and the
					// type stays Undefined, and every compound below is read with those defaults.
					if (tabQuantParm.Exists)
					{
						quantType = (ChemStationQuantitationType)ConvertChem.Integer(tabQuantParm.hdr("CalcType").Value);
						amountUnit = ConvertChem.AmountUnit(tabQuantParm, quantType, sampleAmount);

						quantBase = (ChemStationQuantitationBase)ConvertChem.Integer(tabQuantParm.hdr("CalcBase").Value);
						dilutedAmountUnit = ConvertChem.AmountUnit(tabQuantParm, quantType, sampleAmount);
					}
					/* Compound groups */
					Tab tabComponentGroup = chromRes[1].tab("CompGroup");
					// Groups go first and replace the collection. Compounds and peak sums are then
					// appended to whichever collection is current, so Compounds holds groups, then
					// compounds, then peak sums, in that order.
					if (tabComponentGroup.Exists)
					{
						mCompounds = new Collection<Compound>();
						for (int i = 1; i <= tabComponentGroup.Rows; i++)
						{
							Compound compound = new Compound();
							compound.Read(tabComponentGroup, i, ChemStationCompoundType.Group, null, amountUnit, quantBase, quantType, 0, "");
							mCompounds.Add(compound);
						}
					}
					Tab tabCompound = chromRes[1].tab("Compound");
					Tab tabDaSet = chromRes[1].tab("");
					if (tabCompound.Exists)
					{
						for (int i = 1; i <= tabCompound.Rows; i++)
						{
							Compound compound = new Compound();
							compound.Read(tabCompound, i, ChemStationCompoundType.Compound, tabDaSet, amountUnit, quantBase, quantType, sampleAmount, dilutedAmountUnit);
							mCompounds.Add(compound);
						}
					}
					// Read the Peak Summary
					if (regDaMethod.Exists)
					{
						using (CpProxy cpHandle = new CpProxy(hpCore.hCpMain))
						{
							string productType = "";
							cpHandle.GetVarString("_PRODUCTTYPE$", ref productType);
							// The area-corrected flags are touched only for the CE product type.
							// Valid is set when the NormalizedArea header exists, and Corrected is
							// set only when its value is above zero.
							if (productType.Equals("CE", StringComparison.OrdinalIgnoreCase))
							{
								if (regDaMethod[1].tab("QuantParm").hdr("NormalizedArea").Exists)
								{
									mIsAreaCorrectedValid = true;

									if ((short)regDaMethod[1].tab("QuantParm").hdr("NormalizedArea").Value > 0)
									{
										mIsAreaCorrected = true;
									}
								}
							}

							Tab tabPeakSum = regDaMethod[1].tab("PeakSum");
							if (tabPeakSum.Exists && (tabPeakSum.Rows > 0))
							{
								// SortedBy equal to 1 means the peak sums are spread over
								// PeakSumCalc1 to PeakSumCalc8. Any other value means one
								// PeakSumCalc table. Tables that don't exist are skipped.
								int sortedBy = (short)regDaMethod.obj(1).tab("RptParm").hdr("SortedBy").Value;

								if (sortedBy == 1)
								{
									// Peaksums get filled in for each result set up to 8.
									for (int i = 1; i <= 8; i++)
									{
										string szTabPeakSumCalc = String.Format(CultureInfo.InvariantCulture,
																				"PeakSumCalc{0}", i);
										Tab tabPeakSumCalc = chromRes[1].tab(szTabPeakSumCalc);
										if (tabPeakSumCalc.Exists)
										{
											for (int j = 1; j <= tabPeakSumCalc.Rows; j++)
											{
												Compound compound = new Compound();
												compound.Read(tabPeakSumCalc, j, ChemStationCompoundType.PeakSum, null, null,
															  quantBase, ChemStationQuantitationType.Undefined, 0, "");
												mCompounds.Add(compound);
											}
										}
									}
								}
								else
								{
									string szTabPeakSumCalc = "PeakSumCalc";
									Tab tabPeakSumCalc = chromRes[1].tab(szTabPeakSumCalc);
									if (tabPeakSumCalc.Exists)
									{
										for (int j = 1; j <= tabPeakSumCalc.Rows; j++)
										{
											Compound compound = new Compound();
											compound.Read(tabPeakSumCalc, j, ChemStationCompoundType.PeakSum, null, null,
														  quantBase, ChemStationQuantitationType.Undefined, 0, "");
											mCompounds.Add(compound);
										}
									}
								}
							}
						}
					}

					/* ISTDs */
					Tab tabISTD = chromRes[1].tab("ISTD");
					// Each internal standard row is read together with the Compound table, which
					// is passed even when it does not exist.
					if (tabISTD.Exists)
					{
						mISTDs = new Collection<InternalStandard>();
						for (int i = 1; i <= tabISTD.Rows; i++)
						{
							InternalStandard internalStandard = new InternalStandard();
							internalStandard.Read(tabISTD, i, tabCompound);
							mISTDs.Add(internalStandard);
						}
					}

					/* Now read in any calibration data that exists */
					ReadCalibrationData(acamlCalTab);
				}
			}
			catch (Exception e)
			{
				ErrorLogging.LogError(e);
			}
		}

		/// <summary>
		/// Sums area and height per signal so that each Peak can relate its own values to its
		/// signal's totals. Peaks are read only when both the Peak and Signal tables exist.
		/// </summary>
		private void ReadPeakAttributes(Reg chromRes, Reg chromReg, Reg regDaMethod, Tab tabSignal)
		{
			// Read peaks & DA Method
			Tab tabPeak = chromRes[1].tab("Peak");
			if (tabPeak.Exists)
			{
				if (regDaMethod.Exists)
				{
					regDaMethod.Lock(false);
				}

				ArrayList areaSums = new ArrayList();
				ArrayList heightSums = new ArrayList();
				// Index 0 is a placeholder so that the 1-based Signal column of a peak indexes the
				// lists directly. For example, with two signals the lists hold three zeros, and a
				// peak with Signal 2 and Area 5 adds 5 at index 2. A signal number above the
				// Signal row count throws, which the caller logs.
				areaSums.Add((double)0);
				heightSums.Add((double)0);
				if (tabSignal.Exists)
				{
					for (int i = 1; i <= tabSignal.Rows; i++)
					{
						areaSums.Add((double)0);
						heightSums.Add((double)0);
					}
					for (int i = 1; i <= tabPeak.Rows; i++)
					{
						int signal = (int)tabPeak[i, "Signal"];
						areaSums[signal] = (double)areaSums[signal] + (double)tabPeak[i, "Area"];
						heightSums[signal] = (double)heightSums[signal] + (double)tabPeak[i, "Height"];
					}
					mPeaks = new Collection<Peak>();
					for (int i = 1; i <= tabPeak.Rows; i++)
					{
						Peak peak = new Peak();
						peak.Read(tabPeak, i, tabSignal, chromReg, areaSums, heightSums);
						mPeaks.Add(peak);
					}
				}
			}
		}
		/// <summary>
		/// Curves come from the Peak table of object 2, and levels come from the caltab table of
		/// object 1. One repository built from caltab is shared by every level row.
		/// </summary>
		private void ReadCalibrationData(Reg acamlCalTab)
		{
			if (acamlCalTab.Exists)
			{
				Tab tabPeak = acamlCalTab[2].tab("Peak");
				if (tabPeak.Exists)
				{
					mCalCurves = new Collection<CompoundCalibrationCurve>();
					for (int i = 1; i <= tabPeak.Rows; i++)
					{
						CompoundCalibrationCurve calCurve = new CompoundCalibrationCurve();
						calCurve.Read(tabPeak, i);
						mCalCurves.Add(calCurve);
					}
				}
				Tab tabCalTab = acamlCalTab[1].tab("caltab");
				if (tabCalTab.Exists)
				{
					InternalStandardRepository istds = new InternalStandardRepository(tabCalTab);
					mCalLevels = new Collection<CompoundCalibrationLevel>();
					for (int i = 1; i <= tabCalTab.Rows; i++)
					{
						CompoundCalibrationLevel calLevel = new CompoundCalibrationLevel();
						calLevel.Read(tabCalTab, i, istds);
						mCalLevels.Add(calLevel);
					}
				}
			}
		}

		private void ReadDiagnosticData(Reg chromRes)
		{
			try
			{
				/* Only try to read if chromRes exists. */
				if (chromRes.Exists)
				{
					Tab tabDADiag = chromRes[1].tab("DADiag");
					if (tabDADiag.Exists)
					{
						mDiags = new System.Collections.ObjectModel.Collection<DiagnosticValues>();
						// Each header in DADiag becomes one diagnostic value, except the four
						// bookkeeping names listed below.
						foreach (TabHdr hdr in tabDADiag)
						{
							/* Filter out the three fields that are stored with a diag value.. */
							if (
								(hdr.Name != "NumberOfRows")
								&& (hdr.Name != "NumberOfCol")
								&& (hdr.Name != "NumberOfHead")
								&& (hdr.Name != "Modified")
								)
							{
								DiagnosticValues diag = new DiagnosticValues();
								diag.Read(hdr);
								mDiags.Add(diag);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				ErrorLogging.LogError(e);
			}
		}

        /// <summary>
        /// Finds the raw data directory and records each file in it by name only.
        /// </summary>
        private void ReadBinaries(Reg chromReg, RunType runType, string path)
		{
			try
			{
				string rawDataFilePath = String.Empty;

				if (chromReg.Exists)
				{
					chromReg.Lock(false);
					rawDataFilePath = ConvertChem.ReadString(chromReg, "RawdataFile");
				}

				// The RawdataFile entry in ChromReg wins. The path argument is used only when that
				// entry is missing or empty.
				if (String.IsNullOrEmpty(rawDataFilePath))
				{
					// use the path specified as a parameter
					rawDataFilePath = path;
				}

				if (!String.IsNullOrEmpty(rawDataFilePath))
				{
					// The location is split into its parent folder and last segment. For example,
					// C:\data\run1.D gives the path C:\data and the name run1.D. For a sequence
					// run, the data directory value is that same last segment; otherwise it is
					// empty.
					mRawdataFilePath = System.IO.Path.GetDirectoryName(rawDataFilePath);

					mRawdataFileName = System.IO.Path.GetFileName(rawDataFilePath);

					if (runType == RunType.Sequence)
					{
						mRawdataFileDataDir = mRawdataFileName;
					}
					else
					{
						mRawdataFileDataDir = "";
					}

					// The full raw data location is listed as a directory, so only files directly
					// inside it are recorded. A missing directory throws, and the exception is
					// logged.
					string[] files = System.IO.Directory.GetFiles(rawDataFilePath);

					mBinaries = new Collection<BinaryData>();
					foreach (string file in files)
					{
						if (!string.IsNullOrEmpty(file))
						{
							string fileName = Path.GetFileName(file);
					        BinaryData binaryData = new BinaryData();
					        binaryData.Read(fileName);
					        mBinaries.Add(binaryData);
					    }
					}
				}
			}
			catch (Exception e)
			{
				ErrorLogging.LogError(e);
			}
		}

		/// <summary>
		/// Rows of FractList in object 1 of FracReg are appended to the existing collection, which
		/// is never reset. Calling Read twice on one instance therefore repeats fractions.
		/// </summary>
		private void ReadFractions(RegLib rlib)
		{
			Reg fracDataReg = rlib.reg("FracReg");
			if (fracDataReg != null && fracDataReg.Exists)
			{
				Tab tabFractList = fracDataReg.obj(1).tab("FractList");
				if (tabFractList.Exists)
				{
					for (int i = 1; i <= tabFractList.Rows; i++)
					{
						Fraction frac = new Fraction();
						frac.Read(tabFractList, i);
						mFractions.Add(frac);
					}
				}
			}
		}

		private void ReadVersionInformation(HpCore hpCore, Reg chromRes, Reg chromReg, Reg acqResReg, double injectionType)
		{
			// The current operator always comes from the _OPERATOR$ variable, whichever register
			// supplies the rest.
			using (CpProxy cpHandle = new CpProxy(CpProxy.GetCpHandle(hpCore.hwndChemTop, "CP2")))
			{
				string varOperator = "";
                cpHandle.GetVarString("_OPERATOR$", ref varOperator);
				mCurrentOperator = varOperator;

                if (chromRes != null && chromRes.Exists)
				{
					// ChromRes gives injection number, time, version, operator and both methods,
					// with InjDateTime as the text fallback for the time.
					ReadInjectionNumber(chromRes);

					ReadInjectionTime(chromRes, "AcqInjTime", "InjDateTime");
					ReadAcquisitionVersion(chromRes);
					mAcqOperator = ConvertChem.ReadString(chromRes, "AcqOp");
					mAcqMethod = new Method(chromRes, "AcqMeth", "AcqMethPath", "AcqMethModTime");
					mDAMethod = new Method(chromRes, "DAMethFile", "DAMethPath", "DAMethModTime");

					/*
					 * If the Method and DAMethod share a name, it means that the DAMethod was never changed and we 
					 * should override the AcqMethod modified time with the DAMethod.
					 */
					if (string.Equals(mAcqMethod.Name, mDAMethod.Name, StringComparison.InvariantCultureIgnoreCase))
					{
						mAcqMethod.LastModified = mDAMethod.LastModified;
					}
				}
				else
				{
					// Let's try the chromReg
					if (chromReg != null && chromReg.Exists)
					{
						// ChromReg has no text time fallback, so a non-positive DateTime value
						// gives DateTime.MinValue.
						ReadInjectionNumber(chromReg);

						ReadInjectionTime(chromReg, "DateTime", "");

						mAcqOperator = ConvertChem.ReadString(chromReg, "Operator");

					}

					// The method name and path start from the _METHFILE$ and _METHPATH$ variables.
					// Empty values leave the defaults of a new Method.
					mAcqMethod = new Method();

					string varString = "";
					cpHandle.GetVarString("_METHFILE$", ref varString);
					if (!String.IsNullOrEmpty(varString))
					{
						mAcqMethod.Name = varString;
					}

					cpHandle.GetVarString("_METHPATH$", ref varString);
					if (!String.IsNullOrEmpty(varString))
					{
						mAcqMethod.Path = varString;
					}

					// Now let's try the acquisition results
					if (acqResReg != null && acqResReg.Exists)
					{
						double varNumber = 0;
						// let's get the replicate number from the hydra variable by the injection Type
						string varName = string.Format(CultureInfo.InvariantCulture, "_replicate{0}",
                            Convert.ToString(Convert.ToInt32(injectionType), CultureInfo.InvariantCulture));
						cpHandle.GetVarNumber(varName, ref varNumber);
						mInjectionNum = Convert.ToInt32(varNumber);
						// Hydra returns 0 when a replicate is not set in method - set default to 1
						if (mInjectionNum <= 0)
							mInjectionNum = 1;

						ReadInjectionTime(acqResReg, "AcqInjTime", "InjDateTime");
						ReadAcquisitionVersion(acqResReg);

						// For these, we'll overwrite potentially "reused" information with the acquisition results if the information is available.
						mAcqMethod.Path = ConvertChem.ReadString(acqResReg, "AcqMethPath");
						mAcqMethod.LastModified = ConvertChem.ReadTime(acqResReg, "AcqMethModTime");
					}
					// Without ChromRes there is no DA method, so DAMethod is null and callers must
					// allow for that.
					mDAMethod = null;
				}
			}
		}

		/// <summary>
		/// Reads the Inj value of object 1. Values of zero or below become 1. If Inj is missing,
		/// the current number is kept.
		/// </summary>
		internal void ReadInjectionNumber(Reg register)
		{
			Ndr ndrInj = register.obj(1).ndr("Inj");
			if (ndrInj != null && ndrInj.Exists)
			{
				mInjectionNum = ConvertChem.Integer(ndrInj.Value);
				// Hydra returns 0 when a replicate is not set in method - set default to 1
				if (mInjectionNum <= 0)
					mInjectionNum = 1;
			}
		}

		/// <summary>
		/// ndr1 holds an OLE Automation date number, and ndr2 names an optional text field used
		/// when that number is zero or negative. If ndr1 is missing, the time is left unchanged. A
		/// missing, non-text or unparsable fallback gives DateTime.MinValue, and a parse failure is
		/// also logged.
		/// </summary>
		internal void ReadInjectionTime(Reg register, string ndr1, string ndr2)
		{
			Ndr ndrInjTime = register.obj(1).ndr(ndr1);
			if (ndrInjTime != null && ndrInjTime.Exists)
			{
				double vOADate = (double)ndrInjTime.Value;
				if (vOADate > 0)
				{
					mInjectionTime = ConvertChem.Time(vOADate);
				}
				else
				{
					if (!String.IsNullOrEmpty(ndr2))
					{
                        try
                        {
                            ndrInjTime = register.obj(1).ndr(ndr2);
                            if (ndrInjTime != null && ndrInjTime.Exists && ndrInjTime.Type == RegType.REG_STR)
                            {
                                string injectionTime = ((string)register.obj(1).ndr(ndr2).Value);
                                // Parsed with the invariant culture, so the text must follow
                                // invariant date formatting and not the local format.
                                mInjectionTime = DateTime.Parse(injectionTime, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                mInjectionTime = DateTime.MinValue;
                            }
                        }
                        catch (Exception e)
                        {
                            ErrorLogging.LogError(e);
                            mInjectionTime = DateTime.MinValue;
                        }
					}
					else
					{
						mInjectionTime = DateTime.MinValue;
					}
				}
			}
		}

		/// <summary>
		/// The version text is placed into the SoftwareVersion resource format. If AcqVersion is
		/// missing or not a string, the earlier value is kept.
		/// </summary>
		internal void ReadAcquisitionVersion(Reg register)
		{
			Ndr ndrAcqVersion = register.obj(1).ndr("AcqVersion");
			if (ndrAcqVersion != null && ndrAcqVersion.Exists && (ndrAcqVersion.Type == RegType.REG_STR))
			{
				mAcquisitionVersion = String.Format(CultureInfo.InvariantCulture, Properties.Resources.SoftwareVersion,
                                                    (string)ndrAcqVersion.Value);
			}
		}

		private void ReadColumns(Reg register)
		{
			if (register != null && register.Exists)
			{
				Tab tabColumns = register[1].tab("Columns");
				if (tabColumns.Exists)
				{
					// Each row of the Columns table becomes one column, and only the first row is
					// flagged as used for the injection.
					mColumns = new Collection<Column>();
					for (int i = 1; i <= tabColumns.Rows; i++)
					{
						Column column = new Column();
						column.Read(tabColumns, i);
						column.UsedForInjection = i == 1;

						mColumns.Add(column);
					}
				}
			}
		}
		/// <summary>
		/// Must match the native structure field for field: sequential order, doubles and shorts as
		/// declared, and each string as an inline buffer of 255 characters. Reordering, resizing or
		/// retyping a field shifts every later field in the native read.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct DataFileInfo_Exp 
		{
			public double m_seqLine;
			public double m_inj;
			public double m_run;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_location;
			public double m_vial;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_sampleName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_methodName;
			public double m_sampleType;
			public double m_calibLevel;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_dataFile;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_sampleInfo;
			public double m_ISTDAmount;
			public double m_multiplier;
			public double m_dilution;
			public double m_sampleAmount;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_dataPath;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_dateTime;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_operator;
			public short m_sourceOfFiles;
			public short m_dataType;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_signalDesc;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_detector;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_signalID;
			public short m_selected;
			public double m_startTime;
			public double m_endTime;
			public double m_delay;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)] public string m_barcode;
			/* Date and time in universal coordinated time (UTC),expressed in seconds per since 1970 (LINUX representation). Attention: the returned format differs from the current local time stamp (QDateTime.toTime_t();) regarding the data time format. */
			public long m_dateTimeUTC;
		}
		/// <summary>
		/// Fills a DataFileInfo_Exp for one chromatogram file. The caller treats a return value of
		/// 0 as success and ignores the structure otherwise.
		/// </summary>
		[DllImport("hpchro00.dll", CharSet = CharSet.Unicode, EntryPoint="ReadSignalInfoExtern")]
		private static extern short ReadSignalInfoExtern(
			StringBuilder lpszDADataPath,	// drive & Directory
			StringBuilder lpszDADataFile,	// name of data file i.e. 29-01-97.b
			StringBuilder lpszSignalFile,	// name of chromatogram (i.e. FID1A.CH)
			ref DataFileInfo_Exp lpSignalTable, // pointer to a DataFileInfo_Exp structure
			IntPtr hCp,							// handle to CP
			bool bGeneralInfo			// load flag, if sample and method info should be loaded
			);

		/// <summary>
		/// Builds signals from the .CH files directly inside path, using only acquisition data.
		/// mSignals is replaced by a new collection even when no file is found.
		/// </summary>
		private void ReadAcqSignals(HpCore hpCore,string path)
		{
			try
			{
				using (CpProxy cpHandle = new CpProxy(CpProxy.GetCpHandle(hpCore.hwndChemTop, "CP2")))
				{
					if (!String.IsNullOrEmpty(path))
					{
						// The native call gets the parent folder and the data directory name
						// separately, with both uppercased, along with the uppercased chromatogram
						// file name.
						string strProofDir = Path.GetDirectoryName(path);
						string strProofFile = Path.GetFileName(path);

						string[] files = Directory.GetFiles(path, "*.CH");
						mSignals = new Collection<Signal>();

						foreach (string file in files)
						{
							if (!string.IsNullOrEmpty(file))
							{
								string strChromFile = Path.GetFileName(file).ToUpper();
								DataFileInfo_Exp DatInfo = new DataFileInfo_Exp();
								short n = ReadSignalInfoExtern(new StringBuilder(strProofDir.ToUpper()),
									new StringBuilder(strProofFile.ToUpper()),
									new StringBuilder(strChromFile),
									ref DatInfo,
									cpHandle.hCp,
									true);
								if (n == 0)
								{
									Signal signal = new Signal();
									// The signal name joins the detector and signal ID with no
									// separator. For example, detector X and ID Y give XY.
									signal.ReadAcquisitionOnly(DatInfo.m_detector,
										string.Format(CultureInfo.InvariantCulture, "{0}{1}", DatInfo.m_detector, DatInfo.m_signalID),
										DatInfo.m_signalDesc,
										DatInfo.m_startTime,
										DatInfo.m_endTime,
										strChromFile,
										strProofFile);
									mSignals.Add(signal);
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				ErrorLogging.LogError(e);
			}
		}

        #region backing fields
        /// <summary>
        /// Scalar fields are set by the read steps, and the collection fields start empty so that
        /// every collection property is non-null after construction.
        /// </summary>
        private int mInjectionNum;
		private DateTime mInjectionTime;
		private double mActVolume;
		private string mAcquisitionVersion;
		private string mRawdataFilePath;
		private string mRawdataFileDataDir;
		private string mRawdataFileName;
		private string mAcqOperator;
		private string mCurrentOperator;
		private bool mIsAreaCorrectedValid;
		private bool mIsAreaCorrected;
		/// <summary>
		/// Most collections are replaced by a fresh instance when their source table exists.
		/// Compound entries are appended to whichever collection is current, and fractions are only
		/// ever appended.
		/// </summary>
		private Collection<Signal> mSignals = new Collection<Signal>();
		private Collection<DiagnosticValues> mDiags = new Collection<DiagnosticValues>();
		private Collection<BinaryData> mBinaries = new Collection<BinaryData>();
		private Collection<Peak> mPeaks = new Collection<Peak>();
		private Collection<Compound> mCompounds = new Collection<Compound>();
		private Collection<InternalStandard> mISTDs = new Collection<InternalStandard>();
		private Collection<CompoundCalibrationCurve> mCalCurves = new Collection<CompoundCalibrationCurve>();
		private Collection<CompoundCalibrationLevel> mCalLevels = new Collection<CompoundCalibrationLevel>();
		private Collection<Column> mColumns = new Collection<Column>();
		private Collection<Fraction> mFractions = new Collection<Fraction>();
		private Method mAcqMethod = new Method();
		private Method mDAMethod = new Method();
        #endregion

        #region Properties

        /// <summary>
        /// Zero until a read step finds an injection number, and at least 1 once one has been read.
        /// </summary>
        public int InjectionNumber
		{
			get { return mInjectionNum; }
			set { mInjectionNum = value; }
		}

		/// <summary>
		/// DateTime.MinValue when no injection time could be read.
		/// </summary>
		public DateTime InjectionTime
		{
			get { return mInjectionTime; }
			set { mInjectionTime = value; }
		}

		/// <summary>
		/// A negative value here has been rounded to a whole number by ReadPeakCompoundData.
		/// </summary>
		public double ActVolume
		{
			get { return mActVolume; }
			set { mActVolume = value; }
		}

		public string AcquisitionSoftwareVersion
		{
			get { return mAcquisitionVersion; }
			set { mAcquisitionVersion = value; }
		}

		public string RawDataFilePath
		{
			get { return mRawdataFilePath; }
			set { mRawdataFilePath = value; }
		}

		public string RawDataFileDirectory
		{
			get { return mRawdataFileDataDir; }
			set { mRawdataFileDataDir = value; }
		}

		public string RawDataFileName
		{
			get { return mRawdataFileName; }
			set { mRawdataFileName = value; }
		}

		public string AcqOperator
		{
			get { return mAcqOperator; }
			set { mAcqOperator = value; }
		}

		public string CurrentOperator
		{
			get { return mCurrentOperator; }
			set { mCurrentOperator = value; }
		}

		/// <summary>
		/// True only when the CE product type was found and the NormalizedArea header exists.
		/// IsAreaCorrected is meaningful only when this is true.
		/// </summary>
		public bool IsAreaCorrectedValid
		{
			get { return mIsAreaCorrectedValid; }
			set { mIsAreaCorrectedValid = value; }
		}

		public bool IsAreaCorrected
		{
			get { return mIsAreaCorrected; }
			set { mIsAreaCorrected = value; }
		}

		/// <summary>
		/// The collection properties have no setter, so callers change contents in place and not
		/// the instance.
		/// </summary>
		public Collection<Signal> Signals
		{
			get { return mSignals; }
		}

        public Collection<DiagnosticValues> DiagnosticValues
		{
			get { return mDiags; }
		}

		public Collection<BinaryData> Binaries
		{
			get { return mBinaries; }
		}

		public Collection<Peak> Peaks
		{
			get { return mPeaks; }
		}

		public Collection<Compound> Compounds
		{
			get { return mCompounds; }
		}

        public Collection<InternalStandard> InternalStandards
		{
			get { return mISTDs; }
		}

		public Collection<CompoundCalibrationCurve> CalibrationCurves
		{
			get { return mCalCurves; }
		}

		public Collection<CompoundCalibrationLevel> CalibrationLevels
		{
			get { return mCalLevels; }
		}

		public Collection<Column> Columns
		{
			get { return mColumns; }
		}

		public Collection<Fraction> Fractions
		{
			get { return mFractions; }
		}

		public Method AcqMethod
		{
			get { return mAcqMethod; }
			set { mAcqMethod = value; }
		}

		/// <summary>
		/// Null after a read that did not find ChromRes.
		/// </summary>
		public Method DAMethod
		{
			get { return mDAMethod; }
			set { mDAMethod = value; }
		}

        #endregion
	}
}
