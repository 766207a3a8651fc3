/*
 * Builds one sample record for ACAML export from one of three inputs: a sequence table row, a
 * single run, or a sample read back from ACAML. Each reader fills the entered values (name,
 * location, amounts, LIMS ids, calibration settings) and resets the result values to zero. When
 * the ChromRes register exists, it then takes injection volume, barcode, internal-standard and
 * quantitation results and custom fields from it. All three then load compound names and first
 * calibration amounts from _DAMETHOD and replace Injections with one Injection. Because that
 * Injection is given the sample amount result, GetSampleValues must run before this last step.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using Agilent.AcamlWriter;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Class that corresponds to a sample of a sequence or a single run.
    /// </summary>
    public class Sample
    {
        /// <summary>
        /// The number of custom fields
        /// </summary>
        public const int NumberOfCustomFields = 10;

        /// <summary>
        /// Name of the sample
        /// </summary>
        private string mSampleName;

        /// <summary>
        /// Location of the sample
        /// </summary>
        private string mLocation;

        /// <summary>
        /// Number of injections.
        /// </summary>
        private int mNumInjections;

        /// <summary>
        /// Time and date this sample was injected.
        /// </summary>
        private DateTime mInjectionTime;

        /// <summary>
        /// Volume in microliters.
        /// </summary>
        private double mVolume;

        /// <summary>
        /// Type of sample.
        /// </summary>
        private int mSampleType;

        /// <summary>
        /// Lims1 property
        /// </summary>
        private string mLimsId1;

        /// <summary>
        /// Lims2 property
        /// </summary>
        private string mLimsId2;

        /// <summary>
        /// Lims3 property
        /// </summary>
        private string mLimsId3;

        /// <summary>
        /// Barcode of the vial.
        /// </summary>
        private string mBarcode;

        /// <summary>
        /// Comment property
        /// </summary>
        private string mComment;

        /// <summary>
        /// Sample amount property as entered in the sequence
        /// </summary>
        private double mSampleAmount;

        /// <summary>
        /// Internal standard amount property as entered in the sequence.
        /// </summary>
        private double mISTDAmount;

        /// <summary>
        /// Multiplier property as entered in the sequence.
        /// </summary>
        private double mMultiplier;

        /// <summary>
        /// Dilution property as entered in the sequence.
        /// </summary>
        private double mDilution;

        /// <summary>
        /// Sample amount property as seen inside the chromatogram results.
        /// </summary>
        private double mSampleAmountResult;

        /// <summary>
        /// Multiplier property as seen inside the chromatogram results.
        /// </summary>
        private double mMultiplierResult;

        /// <summary>
        /// Dilution property as seen inside the chromatogram results.
        /// </summary>
        private double mDilutionResult;

        /// <summary>
        /// Internal standard amount property as seen inside the chromatogram results.
        /// </summary>
        private double mISTDAmountResult;

        /// <summary>
        /// The Internal standard name
        /// </summary>
        private string mISTDName;

        /// <summary>
        /// The Internal standard number
        /// </summary>
        private int mISTDNumber;

        /// <summary>
        /// The sequence line
        /// </summary>
        private int mSeqLine;

        /// <summary>
        /// The calibration level
        /// </summary>
        private int mCalibrationLevel;

        /// <summary>
        /// The recalibration interval
        /// </summary>
        private int mRecalibrationInterval;

        /// <summary>
        /// The calibration update mode for response factor
        /// </summary>
        private ChemStationCalibrationUpdateMode mUpdateResponseFactor = ChemStationCalibrationUpdateMode.Undefined;

        /// <summary>
        /// The calibration update mode for retention time
        /// </summary>
        private ChemStationCalibrationUpdateMode mUpdateRetentionTime = ChemStationCalibrationUpdateMode.Undefined;

        /// <summary>
        /// The injector type
        /// </summary>
        private ChemStationInjectorType mInjType;

        /// <summary>
        /// The injections
        /// </summary>
        private Collection<Injection> mInjections = new Collection<Injection>();

        /// <summary>
        /// The custom field names
        /// </summary>
        private Collection<string> mCustomFieldNames = new Collection<string>();

        /// <summary>
        /// The custom field values
        /// </summary>
        private Collection<string> mCustomFieldValues = new Collection<string>();

        /// <summary>
        /// The compound names
        /// </summary>
        private Collection<string> mCompoundNames = new Collection<string>();

        /// <summary>
        /// The compound amounts
        /// </summary>
        private Collection<double> mCompoundAmounts = new Collection<double>();

        /// <summary>
        /// Initializes a new instance of the Sample class
        /// </summary>
        public Sample()
        {
            // Text fields start empty and the injector starts as Front. Injection time starts at
            // DateTime.MinValue and number fields start at 0. As a result, a single run whose
            // ChromRes has no Multiplier entry keeps 0 rather than the sequence path's default of
            // 1.
            mSampleName = "";
            mLocation = "";
            mLimsId1 = "";
            mLimsId2 = "";
            mLimsId3 = "";
            mBarcode = "";
            mComment = "";
            mISTDName = "";
            mInjType = ChemStationInjectorType.Front;
            mInjectionTime = DateTime.MinValue;
        }

        #region Private methods

        /// <summary>
        /// Gets the sample values.
        /// </summary>
        /// <param name="chromRes">The chromatogram results register.</param>
        private void GetSampleValues(Reg chromRes)
        {
            // Results are read only when the QuantParm, ISTD and Compound tables all exist.
            // Otherwise the result fields keep the zeros that each caller set just before.
            Tab quant = chromRes[1].tab("QuantParm");
            Tab istd = chromRes[1].tab("ISTD");
            Tab comps = chromRes[1].tab("Compound");
            if (quant.Exists && istd.Exists && comps.Exists)
            {
                // ISTDNum is read as a double, rounded to int, and matched as invariant text
                // against each ISTD row's ShortName, ignoring case. For example, ISTDNum 2.0 gives
                // "2", which matches a row whose ShortName is "2". Rows are 1-based, so ISTD_ROW 0
                // means no match.
                mISTDNumber = System.Convert.ToInt32(ConvertChem.ReadDouble(chromRes, "ISTDNum"));
                string ISTDStr = mISTDNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
                int ISTD_ROW = 0;
                for (int i = 1; i <= istd.Rows; i++)
                {
                    string shortName = (string)istd[i, "ShortName"];
                    if (ISTDStr.Equals(shortName, StringComparison.OrdinalIgnoreCase))
                    {
                        ISTD_ROW = i;
                        break;
                    }
                }
                // Without a matching row, the internal standard amount result and name are left
                // unchanged.
                if (ISTD_ROW > 0)
                {
                    // The Amount and Compound cells are unboxed as double and int, so those
                    // columns must hold exactly those types.
                    mISTDAmountResult = (double)istd[ISTD_ROW, "Amount"];
                    int iCompound = (int)istd[ISTD_ROW, "Compound"];
                    // Compound row numbers are 1-based; a value of 0 or less leaves the name
                    // unchanged.
                    if (iCompound > 0)
                    {
                        mISTDName = (string)comps[iCompound, "Name"];
                    }
                }
                // The quantitation header values are read even when no ISTD row matched.
                mSampleAmountResult = (double)quant.hdr("SampleAmount").Value;
                mMultiplierResult = (double)quant.hdr("Multiplier").Value;
                mDilutionResult = (double)quant.hdr("Dilution").Value;
            }
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// Reads the sample of a sequence line.
        /// </summary>
        [System.CLSCompliant(false)]
        public void ReadSequenceSample(Tab sequenceTable, int sequenceLine, HpCore hpCore, double injectionType, string path)
        {
            // Every column is read from the same 1-based sequenceLine row. Columns cast with
            // (short) must hold a boxed short, because unboxing to any other type throws
            // InvalidCastException.
            mSampleName = (string)sequenceTable[sequenceLine, "SampleName"];
            int vial = Helper.ConvertToInt(sequenceTable[sequenceLine, "Vial"]);
            StringBuilder sb = new StringBuilder(200);
            // The vial number is turned into a location string by a native call that writes into a
            // 200-character buffer.
            NativeMethods.PlatePosUIGetString(vial, sb, 200, false);
            mLocation = sb.ToString();

            // InjVial gives the number of injections for this row, but only one Injection is read
            // below.
            mNumInjections = (short)sequenceTable[sequenceLine, "InjVial"];

            mLimsId1 = (string)sequenceTable[sequenceLine, "LimsKField1"];
            mLimsId2 = (string)sequenceTable[sequenceLine, "LimsKField2"];
            mLimsId3 = (string)sequenceTable[sequenceLine, "LimsKField3"];

            mComment = (string)sequenceTable[sequenceLine, "SampleInfo"];
            // Barcode is cleared here and filled only from ChromRes below, so without that
            // register it stays empty.
            mBarcode = "";

            // Numeric columns arrive as text and are parsed with the invariant culture, so "2.5"
            // gives 2.5 whatever the machine locale. Empty text gives 0 for the amounts and 1 for
            // multiplier and dilution below. Text that is not a number throws FormatException out
            // of this method.
            string istdAmountText = "";
            istdAmountText = (string)sequenceTable[sequenceLine, "ISTDAmt"];
            if (!string.IsNullOrEmpty(istdAmountText))
            {
                mISTDAmount = System.Convert.ToDouble(istdAmountText, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                mISTDAmount = 0;
            }
            string amountText = "";
            amountText = (string)sequenceTable[sequenceLine, "Amount"];
            if (!string.IsNullOrEmpty(amountText))
            {
                mSampleAmount = System.Convert.ToDouble(amountText, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                mSampleAmount = 0;
            }
            mSampleType = (short)sequenceTable[sequenceLine, "SampleType"];

            string multiplierText = "";
            multiplierText = (string)sequenceTable[sequenceLine, "Multiplier"];
            if (!string.IsNullOrEmpty(multiplierText))
            {
                mMultiplier = System.Convert.ToDouble(multiplierText, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                mMultiplier = 1;
            }

            string dilutionText = "";
            dilutionText = (string)sequenceTable[sequenceLine, "Dilution"];
            if (!string.IsNullOrEmpty(dilutionText))
            {
                mDilution = System.Convert.ToDouble(dilutionText, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                mDilution = 1;
            }

            // The results are zeroed so that, if GetSampleValues finds no result tables, the
            // injection below receives 0 as the sample amount result.
            mSampleAmountResult = 0.0;
            mISTDAmountResult = 0.0;
            mMultiplierResult = 0.0;
            mDilutionResult = 0.0;

            mSeqLine = sequenceLine;
            mCalibrationLevel = (short)sequenceTable[sequenceLine, "CalLevel"];
            // The update modes are cast straight from integer column values to the enum, so any
            // integer is stored, whether or not it is a defined member.
            mUpdateRetentionTime = (ChemStationCalibrationUpdateMode)ConvertChem.Integer(
                sequenceTable[sequenceLine, "UpdateRT"]);
            mUpdateResponseFactor = (ChemStationCalibrationUpdateMode)ConvertChem.Integer(
                sequenceTable[sequenceLine, "UpdateRF"]);
            mRecalibrationInterval = ConvertChem.Integer(
                sequenceTable[sequenceLine, "Interval"]);

            // The injector type comes from the injectionType argument, not from the sequence row.
            mInjType = ConvertChem.Injector(injectionType);

            RegLib rLib = new RegLib(hpCore.hRegLibId);
            Reg chromres = rLib.reg("ChromRes");

            if (chromres.Exists)
            {
                // Volume is rounded to 8 decimals, and a negative value is rounded again to a
                // whole number. For example, -1.4 becomes -1, while 2.123456789 becomes
                // 2.12345679.
                mVolume = Math.Round(ConvertChem.ReadDouble(chromres, "InjVolume"), 8);
                if (mVolume < 0) mVolume = Math.Round(mVolume, 0);
                mBarcode = ConvertChem.ReadString(chromres, "BarCode");

                GetSampleValues(chromres);
                ReadCustomFields(chromres);
            }
            else
            {
                // The injection time is read from the acquisition results register only when
                // ChromRes is missing; with ChromRes present it keeps its earlier value.
                SetAcqTime(rLib, path);
            }

            // Compound amounts are loaded on both branches, whether or not ChromRes exists.
            SetCompoundAmounts(hpCore);

            // Injections is replaced by a new collection holding one injection, so a reference
            // obtained before this call does not see it.
            mInjections = new Collection<Injection>();
            var newInj = new Injection();
            newInj.Read(hpCore, RunType.Sequence, path, injectionType, mSampleAmountResult);
            mInjections.Add(newInj);
        }

        /// <summary>
        /// Reads the sample of a single run.
        /// </summary>
        [System.CLSCompliant(false)]
        public void ReadSingleSample(HpCore hpCore, double injectionType, string path)
        {
            // These locals receive values from the CpProxy variables in the else branch; they
            // start at 0 or empty.
            string name = "";
            double amt = 0.0;
            double istdAmt = 0.0;
            double mult = 0.0;
            double dilution = 0;
            string comment = "";

            mNumInjections = 1;

            mSeqLine = 1;
            mCalibrationLevel = 0;

            mInjType = ConvertChem.Injector(injectionType);

            RegLib rLib = new RegLib(hpCore.hRegLibId);
            Reg chromres = rLib.reg("ChromRes");
            if (chromres.Exists)
            {
                // Each entered value is taken only if its entry exists in ChromRes. A missing
                // entry leaves the field as it was, which is 0 or empty on a fresh instance.
                if (chromres[1].ndr("SampleName").Exists)
                {
                    mSampleName = (string)chromres[1].ndr("SampleName").Value;
                }
                if (chromres[1].ndr("ISTDAmount").Exists)
                {
                    mISTDAmount = (double)chromres[1].ndr("ISTDAmount").Value;
                }
                if (chromres[1].ndr("SampleAmount").Exists)
                {
                    mSampleAmount = (double)chromres[1].ndr("SampleAmount").Value;
                }
                if (chromres[1].ndr("Multiplier").Exists)
                {
                    mMultiplier = (double)chromres[1].ndr("Multiplier").Value;
                }
                if (chromres[1].ndr("Dilution").Exists)
                {
                    mDilution = (double)chromres[1].ndr("Dilution").Value;
                }
                if (chromres[1].ndr("SampleInfo").Exists)
                {
                    mComment = (string)chromres[1].ndr("SampleInfo").Value;
                }
                mSampleAmountResult = 0.0;
                mISTDAmountResult = 0.0;
                mMultiplierResult = 0.0;
                mDilutionResult = 0.0;
                // GetSampleValues runs after the resets, so its values, when found, are what the
                // injection below receives.
                GetSampleValues(chromres);

                mVolume = Math.Round(ConvertChem.ReadDouble(chromres, "InjVolume"), 8);
                if (mVolume < 0) mVolume = Math.Round(mVolume, 0);
                mBarcode = ConvertChem.ReadString(chromres, "BarCode");

                // The Vial entry must hold a boxed double. It is truncated to int before the plate
                // position lookup, so 3.9 gives vial 3.
                double vial = (double)chromres[1].ndr("Vial").Value;
                var sb = new StringBuilder(200);
                NativeMethods.PlatePosUIGetString((int)vial, sb, 200, false);
                mLocation = sb.ToString();

                // Sample type is 1 when the vial resolves to a location string and 2 when that
                // string is empty.
                mSampleType = 1;
                if (string.IsNullOrEmpty(sb.ToString()))
                {
                    mSampleType = 2;
                }

                // The LIMS ids are always cleared on this path.
                mLimsId1 = "";
                mLimsId2 = "";
                mLimsId3 = "";

                ReadCustomFields(chromres);
            }
            else
            {
                // Without ChromRes, the values come from variables read through CpProxy instead.
                // Location, volume, barcode, sample type and custom fields are not set on this
                // path.
                CpProxy cpProxy = new CpProxy(hpCore.hCpMain);
                cpProxy.GetVarString("_DATANAME$", ref name);
                mSampleName = name;

                cpProxy.GetVarNumber("_ISTDAMT1", ref istdAmt);
                mISTDAmount = istdAmt;

                cpProxy.GetVarNumber("_SAMPAMT1", ref amt);
                mSampleAmount = amt;

                cpProxy.GetVarNumber("_MULTIPLIER1", ref mult);
                mMultiplier = mult;

                cpProxy.GetVarNumber("_DILUTION1", ref dilution);
                mDilution = dilution;

                mSampleAmountResult = 0.0;
                mISTDAmountResult = 0.0;
                mMultiplierResult = 0.0;
                mDilutionResult = 0.0;

                cpProxy.GetVarString("_SAMPINFO$", ref comment);
                mComment = comment;

                // As on the sequence path, the acquisition time is read only when ChromRes is
                // missing.
                SetAcqTime(rLib, path);
            }

            SetCompoundAmounts(hpCore);

            mInjections = new Collection<Injection>();
            var newInj = new Injection();
            newInj.Read(hpCore, RunType.SingleRun, path, injectionType, mSampleAmountResult);
            mInjections.Add(newInj);
        }

        /// <summary>
        /// Fills the sample from a ReaderSample read back from ACAML instead of from a sequence
        /// table. The sample type comes in separately as a double and is rounded to int by
        /// Convert.ToInt32, so 1.0 gives 1.
        /// </summary>
        [System.CLSCompliant(false)]
        public void ReadSequenceSampleFromAcaml(Agilent.AcamlWriter.ReaderSample readerSample,
                                                int sequenceLine, HpCore hpCore, double injectionType,
                                                double sampleType, string path)
        {
            mSampleName = readerSample.SampleName;
            mLocation = readerSample.Location;
            mNumInjections = readerSample.NumberInjections;
            mLimsId1 = readerSample.LimsId1;
            mLimsId2 = readerSample.LimsId2;
            mLimsId3 = readerSample.LimsId3;
            mComment = readerSample.Comment;
            mBarcode = readerSample.Barcode;

            mISTDAmount = readerSample.InternalStandardAmount;
            mSampleAmount = readerSample.SampleAmount;

            mSampleType = System.Convert.ToInt32(sampleType);

            mMultiplier = readerSample.Multiplier;
            mDilution = readerSample.Dilution;

            mSampleAmountResult = 0.0;
            mISTDAmountResult = 0.0;
            mMultiplierResult = 0.0;
            mDilutionResult = 0.0;

            mSeqLine = sequenceLine;
            mCalibrationLevel = readerSample.CalibrationLevel;
            // The update modes go through ConvertFromWriter, unlike the sequence-table path, which
            // casts integers directly.
            mUpdateRetentionTime = ConvertFromWriter.CalibrationUpdate(readerSample.UpdateRetentionTime);
            mUpdateResponseFactor = ConvertFromWriter.CalibrationUpdate(readerSample.UpdateResponseFactor);

            mRecalibrationInterval = readerSample.RecalibrationInterval;

            mInjType = ConvertChem.Injector(injectionType);

            RegLib rLib = new RegLib(hpCore.hRegLibId);
            Reg chromres = rLib.reg("ChromRes");

            // There is no else branch here. Without ChromRes, the barcode from the reader is kept,
            // volume and injection time are not set, and custom fields keep their earlier
            // contents.
            if (chromres.Exists)
            {
                mVolume = Math.Round(ConvertChem.ReadDouble(chromres, "InjVolume"), 8);
                if (mVolume < 0) mVolume = Math.Round(mVolume, 0);
                mBarcode = ConvertChem.ReadString(chromres, "BarCode");

                GetSampleValues(chromres);
                ReadCustomFields(chromres);
            }

            SetCompoundAmounts(hpCore);

            mInjections = new Collection<Injection>();
            var newInj = new Injection();
            // Passes RunType.Sequence like the sequence-table reader, with the sample amount
            // result from ChromRes, or 0.
            newInj.Read(hpCore, RunType.Sequence, path, injectionType, mSampleAmountResult);
            mInjections.Add(newInj);
        }

        /// <summary>
        /// Reads the custom fields.
        /// </summary>
        /// <param name="chromres">The chromatogram results register.</param>
        private void ReadCustomFields(Reg chromres)
        {
            // The two lists are cleared and refilled in place, not replaced, so references taken
            // from CustomFieldNames or CustomFieldValues see the new contents. Both end with
            // exactly NumberOfCustomFields entries, empty where no row supplies one.
            mCustomFieldNames.Clear();
            mCustomFieldValues.Clear();
            int i;
            for (i = 0; i < NumberOfCustomFields; i++)
            {
                mCustomFieldNames.Add("");
                mCustomFieldValues.Add("");
            }
            // Custom fields come from the CF_Common table of ChromRes; without it, every name and
            // value stays empty.
            Tab Cf = chromres[1].tab("CF_Common");
            if (Cf.Exists)
            {
                for (i = 1; i <= Cf.Rows; i++)
                {
                    // Order is 1-based in the table and is mapped to a 0-based index: Order 3
                    // fills index 2, while Order 0 or 11 is ignored. If two rows share an Order,
                    // the later row wins.
                    int order = (int)Cf[i, "Order"] - 1;
                    if (order >= 0 && order < NumberOfCustomFields)
                    {
                        mCustomFieldNames[order] = (string)Cf[i, "Name"];
                        mCustomFieldValues[order] = (string)Cf[i, "Value"];
                    }
                }
            }
        }

        /// <summary>
        /// Set the compound amounts and compound names.
        /// </summary>
        /// <param name="hpcore">The HPCore object.</param>
        private void SetCompoundAmounts(HpCore hpcore)
        {
            try
            {
                // This reads the _DAMETHOD register rather than ChromRes.
                RegLib rLib = new RegLib(hpcore.hRegLibId);
                Reg chrmRes = rLib.reg("_DAMETHOD");
                if (chrmRes.Exists)
                {
                    Tab comps = chrmRes[1].tab("Compound");
                    Tab peaks = chrmRes[1].tab("Peak");
                    Tab calPoints = chrmRes[1].tab("CalPoint");

                    // The lists are cleared only when all three tables exist and there is at least
                    // one compound; otherwise their earlier contents stay.
                    if (comps.Exists && peaks.Exists && calPoints.Exists && comps.Rows > 0)
                    {
                        mCompoundNames.Clear();
                        mCompoundAmounts.Clear();

                        for (int row = 1; row <= comps.Rows; row++)
                        {
                            mCompoundNames.Add((string)comps[row, "Name"]);
                            // Each compound's amount is found by two lookups: its FirstPeak row in
                            // Peak, then that peak's FirstCalPoint row in CalPoint. For example,
                            // compound row 2 with FirstPeak 5, and peak 5 with FirstCalPoint 9,
                            // yields CalPoint row 9's Amount. Names and amounts are added in the
                            // same order, one pair per compound row.
                            int firstPeakRow = (int)comps[row, "FirstPeak"];

                            int calPointRow = (int)peaks[firstPeakRow, "FirstCalPoint"];
                            mCompoundAmounts.Add((double)calPoints[calPointRow, "Amount"]);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // A failure is logged and swallowed, leaving whatever entries were added before
                // it.
                ErrorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Sets the acquisition time.
        /// </summary>
        private void SetAcqTime(RegLib rlib, string path)
        {
            // Uses GetAcquisitionResultsRegister for the given path and sets the time only when
            // that register exists; otherwise mInjectionTime keeps its value.
            Reg acqResults = ConvertChem.GetAcquisitionResultsRegister(rlib, path);

            if ((acqResults != null) && (acqResults.Exists))
            {
                mInjectionTime = ConvertChem.ReadTime(acqResults, "AcqInjTime");
            }
        }

        #endregion Public methods

        #region Public Properties

        /// <summary>
        /// Name of the sample
        /// </summary>
        public string SampleName
        {
            get
            {
                return mSampleName;
            }
            set
            {
                mSampleName = value;
            }
        }

        /// <summary>
        /// Location of the sample
        /// </summary>
        public string Location
        {
            get
            {
                return mLocation;
            }
            set
            {
                mLocation = value;
            }
        }

        /// <summary>
        /// Number of injections.
        /// </summary>
        public int NumberOfInjections
        {
            get
            {
                return mNumInjections;
            }
            set
            {
                mNumInjections = value;
            }
        }

        /// <summary>
        /// Time and date this sample was injected.
        /// </summary>
        public DateTime InjectionTime
        {
            // During reading, only SetAcqTime sets this. With ChromRes present, it stays
            // DateTime.MinValue on a fresh instance.
            get
            {
                return mInjectionTime;
            }
            set
            {
                mInjectionTime = value;
            }
        }

        /// <summary>
        /// Volume in microliters.
        /// </summary>
        public double Volume
        {
            // Holds the ChromRes injection volume after the rounding in the read methods, or 0
            // when no read found ChromRes.
            get
            {
                return mVolume;
            }
            set
            {
                mVolume = value;
            }
        }

        /// <summary>
        /// Type of sample.
        /// </summary>
        public int SampleType
        {
            // Set from the sequence table, from the ACAML caller's argument, or to 1 or 2 by
            // location in a single run.
            get
            {
                return mSampleType;
            }
            set
            {
                mSampleType = value;
            }
        }

        /// <summary>
        /// Lims1 property
        /// </summary>
        public string LimsId1
        {
            get
            {
                return mLimsId1;
            }
            set
            {
                mLimsId1 = value;
            }
        }

        /// <summary>
        /// Lims2 property
        /// </summary>
        public string LimsId2
        {
            get
            {
                return mLimsId2;
            }
            set
            {
                mLimsId2 = value;
            }
        }

        /// <summary>
        /// Lims3 property
        /// </summary>
        public string LimsId3
        {
            get
            {
                return mLimsId3;
            }
            set
            {
                mLimsId3 = value;
            }
        }

        /// <summary>
        /// Barcode of the vial.
        /// </summary>
        public string Barcode
        {
            get
            {
                return mBarcode;
            }
            set
            {
                mBarcode = value;
            }
        }

        /// <summary>
        /// Comment property
        /// </summary>
        public string Comment
        {
            get
            {
                return mComment;
            }
            set
            {
                mComment = value;
            }
        }

        /// <summary>
        /// Sample amount property as entered in the sequence
        /// </summary>
        public double SampleAmount
        {
            // Set to 0 on the sequence-table path when the Amount column is empty.
            get
            {
                return mSampleAmount;
            }
            set
            {
                mSampleAmount = value;
            }
        }

        /// <summary>
        /// Internal standard amount property as entered in the sequence.
        /// </summary>
        public double IstdAmount
        {
            get
            {
                return mISTDAmount;
            }
            set
            {
                mISTDAmount = value;
            }
        }

        /// <summary>
        /// Multiplier property as entered in the sequence.
        /// </summary>
        public double Multiplier
        {
            // Defaults to 1 on the sequence-table path when the column is empty.
            get
            {
                return mMultiplier;
            }
            set
            {
                mMultiplier = value;
            }
        }

        /// <summary>
        /// Dilution property as entered in the sequence.
        /// </summary>
        public double Dilution
        {
            // Defaults to 1 on the sequence-table path when the column is empty; a single run
            // takes it from ChromRes or the CpProxy variable.
            get
            {
                return mDilution;
            }
            set
            {
                mDilution = value;
            }
        }

        /// <summary>
        /// Sample amount property as seen inside the chromatogram results.
        /// </summary>
        public double SampleAmountResult
        {
            // This is the value each read method passes to the new Injection. It is 0 when
            // QuantParm, ISTD or Compound is missing from ChromRes.
            get
            {
                return mSampleAmountResult;
            }
            set
            {
                mSampleAmountResult = value;
            }
        }

        /// <summary>
        /// Multiplier property as seen inside the chromatogram results.
        /// </summary>
        public double MultiplierResult
        {
            get
            {
                return mMultiplierResult;
            }
            set
            {
                mMultiplierResult = value;
            }
        }

        /// <summary>
        /// Dilution property as seen inside the chromatogram results.
        /// </summary>
        public double DilutionResult
        {
            get
            {
                return mDilutionResult;
            }
            set
            {
                mDilutionResult = value;
            }
        }

        /// <summary>
        /// Internal standard amount property as seen inside the chromatogram results.
        /// </summary>
        public double InternalStandardAmountResult
        {
            // Stays 0 unless GetSampleValues finds an ISTD row whose ShortName matches ISTDNum.
            get
            {
                return mISTDAmountResult;
            }
            set
            {
                mISTDAmountResult = value;
            }
        }

        /// <summary>
        /// The Internal standard name
        /// </summary>
        public string InternalStandardName
        {
            // Taken from the Compound table row linked by the matching ISTD row; empty on a fresh
            // instance when no row matches.
            get
            {
                return mISTDName;
            }
            set
            {
                mISTDName = value;
            }
        }

        /// <summary>
        /// The Internal standard number
        /// </summary>
        public int InternalStandardNumber
        {
            // Holds the rounded ISTDNum from ChromRes. It is set whenever the result tables exist,
            // even when no ISTD row matches.
            get
            {
                return mISTDNumber;
            }
            set
            {
                mISTDNumber = value;
            }
        }

        /// <summary>
        /// The sequence line
        /// </summary>
        public int SequenceLine
        {
            // The 1-based row of the sequence table, or 1 for a single run.
            get
            {
                return mSeqLine;
            }
            set
            {
                mSeqLine = value;
            }
        }

        /// <summary>
        /// The calibration level
        /// </summary>
        public int CalibrationLevel
        {
            // Taken from the CalLevel column or from the reader; a single run sets 0.
            get
            {
                return mCalibrationLevel;
            }
            set
            {
                mCalibrationLevel = value;
            }
        }

        /// <summary>
        /// The calibration update mode for response factor
        /// </summary>
        public ChemStationCalibrationUpdateMode UpdateResponseFactor
        {
            get
            {
                return mUpdateResponseFactor;
            }
            set
            {
                mUpdateResponseFactor = value;
            }
        }

        /// <summary>
        /// The calibration update mode for retention time
        /// </summary>
        public ChemStationCalibrationUpdateMode UpdateRetentionTime
        {
            get
            {
                return mUpdateRetentionTime;
            }
            set
            {
                mUpdateRetentionTime = value;
            }
        }

        /// <summary>
        /// The recalibration interval
        /// </summary>
        public int RecalibrationInterval
        {
            // Taken from the Interval column or from the reader; a single run does not set it.
            get
            {
                return mRecalibrationInterval;
            }
            set
            {
                mRecalibrationInterval = value;
            }
        }

        /// <summary>
        /// The injector type
        /// </summary>
        public ChemStationInjectorType InjectorType
        {
            // Defaults to Front and is overwritten by each read method from its injectionType
            // argument.
            get
            {
                return mInjType;
            }
            set
            {
                mInjType = value;
            }
        }

        /// <summary>
        /// The vector of injections associated with this sample
        /// </summary>
        public Collection<Injection> Injections
        {
            // The collection is replaced on every read and holds exactly one Injection afterwards.
            get { return mInjections; }
        }

        /// <summary>
        /// The vector of custom fields
        /// </summary>
        public Collection<string> CustomFieldNames
        {
            // Holds either no entries or exactly NumberOfCustomFields entries, indexed by Order
            // minus 1.
            get { return mCustomFieldNames; }
        }

        /// <summary>
        /// The vector of custom field values
        /// </summary>
        public Collection<string> CustomFieldValues
        {
            get { return mCustomFieldValues; }
        }

        /// <summary>
        /// The vector of compound names
        /// </summary>
        public Collection<string> CompoundNames
        {
            get { return mCompoundNames; }
        }

        /// <summary>
        /// The vector of compound amounts
        /// </summary>
        public Collection<double> CompoundAmounts
        {
            // Index i matches CompoundNames index i, one entry per compound row of _DAMETHOD.
            get { return mCompoundAmounts; }
        }

        #endregion Public Properties
    }
}
