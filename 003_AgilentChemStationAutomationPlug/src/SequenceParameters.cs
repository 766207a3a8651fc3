/*
 * Holds one set of sequence run settings and converts it to and from XML. The groups are data
 * location and file naming, two prefix/counter pairs, run mode and timeouts, post-sequence command
 * and barcode options, individual and summary report outputs, per-statistic switches with numeric
 * limits, and the OLIR and VCS groups. InitDefaults has to run first, because every constructor
 * chains to a private one that copies its static statistic defaults into the new instance. The
 * constructors then walk an XML node or string with an XPathNavigator, stepping into each known
 * child element and back to its parent, so elements that are absent keep the field initializer
 * values. CurParams and AddSeqParametersToParentXmlNode write the same element tree back, with
 * invariant-culture numbers and "1"/"0" attributes that the readers turn back into bools.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Globalization;
using Agilent.ChemStation.Automation.Interfaces;
using Agilent.ChemStation.Util.DopFacade;


namespace Agilent.ChemStation.AutomationPlugin{
	/// <summary>
	/// Instances come only from the internal constructors, which first take the static statistic
	/// defaults and then apply the sequence type and any stored XML. Property setters validate
	/// names, lengths and ranges, but the XML readers assign most fields directly, so stored values
	/// skip those setter checks.
	/// </summary>
	internal class SequenceParameters{
		/// <summary>
		/// Finds the StdActive column once and reads rows 1 through 25 of it, one row per
		/// statistic, in the same order as the ExtendedStatistics children that are read and
		/// written further down. Any nonzero cell turns that statistic on by default; for example,
		/// a 1 in row 2 makes DefExtStatPeakArea true and a 0 in row 3 leaves DefExtStatPeakHeight
		/// false. Only instances built after this call see the new defaults, because the private
		/// constructor copies them at creation.
		/// </summary>
		internal static void InitDefaults(Tab nlsTab){
			int i = nlsTab.GetColIndex("StdActive");
			DefExtStatRetTime =             Convert.ToInt32(nlsTab[1, i]) != 0;
			DefExtStatPeakArea =            Convert.ToInt32(nlsTab[2, i]) != 0;
			DefExtStatPeakHeight =          Convert.ToInt32(nlsTab[3, i]) != 0;
			DefExtStatAmount =              Convert.ToInt32(nlsTab[4, i]) != 0;
			DefExtStatPeakWidthHalfHeight = Convert.ToInt32(nlsTab[5, i]) != 0;
			DefExtStatPeakWidthTangent =    Convert.ToInt32(nlsTab[6, i]) != 0;
			DefExtStatPeakWidthSigma =      Convert.ToInt32(nlsTab[7, i]) != 0;
			DefExtStatPeakWidthTailing =    Convert.ToInt32(nlsTab[8, i]) != 0;
			DefExtStatPeakSymetry =         Convert.ToInt32(nlsTab[9, i]) != 0;
			DefExtStatTailingFactor =       Convert.ToInt32(nlsTab[10, i]) != 0;
			DefExtStatKPrime =              Convert.ToInt32(nlsTab[11, i]) != 0;
			DefExtStatPlatesSigma =         Convert.ToInt32(nlsTab[12, i]) != 0;
			DefExtStatPlatesTangent =       Convert.ToInt32(nlsTab[13, i]) != 0;
			DefExtStatPlatesStatistic =     Convert.ToInt32(nlsTab[14, i]) != 0;
			DefExtStatPlatesHalfWidth =     Convert.ToInt32(nlsTab[15, i]) != 0;
			DefExtStatResolutionSigma =     Convert.ToInt32(nlsTab[16, i]) != 0;
			DefExtStatResolutionTangent =   Convert.ToInt32(nlsTab[17, i]) != 0;
			DefExtStatResolutionStatistic = Convert.ToInt32(nlsTab[18, i]) != 0;
			DefExtStatResolutionHalfWidth = Convert.ToInt32(nlsTab[19, i]) != 0;
			DefExtStatSelectivity =         Convert.ToInt32(nlsTab[20, i]) != 0;
			DefExtStatSkew =                Convert.ToInt32(nlsTab[21, i]) != 0;
			DefExtStatExcess =              Convert.ToInt32(nlsTab[22, i]) != 0;
			DefExtStatLibraryMatchFactor =  Convert.ToInt32(nlsTab[23, i]) != 0;
			DefExtStatPeakPurity =          Convert.ToInt32(nlsTab[24, i]) != 0;
			DefExtStatMeasMobility =        Convert.ToInt32(nlsTab[25, i]) != 0;
        }
        /// <summary>
        /// These process-wide defaults are shared by every instance, written only by InitDefaults
        /// and read only by the private constructor, so they all stay false until InitDefaults has
        /// run.
        /// </summary>
        private static bool DefExtStatRetTime;
        private static bool DefExtStatPeakArea;
        private static bool DefExtStatPeakHeight;
        private static bool DefExtStatAmount;
        private static bool DefExtStatPeakWidthHalfHeight;
        private static bool DefExtStatPeakWidthTangent;
        private static bool DefExtStatPeakWidthSigma;
        private static bool DefExtStatPeakWidthTailing;
        private static bool DefExtStatPeakSymetry;
        private static bool DefExtStatTailingFactor;
        private static bool DefExtStatKPrime;
        private static bool DefExtStatPlatesSigma;
        private static bool DefExtStatPlatesTangent;
        private static bool DefExtStatPlatesStatistic;
        private static bool DefExtStatPlatesHalfWidth;
        private static bool DefExtStatResolutionSigma;
        private static bool DefExtStatResolutionTangent;
        private static bool DefExtStatResolutionStatistic;
        private static bool DefExtStatResolutionHalfWidth;
        private static bool DefExtStatSelectivity;
        private static bool DefExtStatSkew;
        private static bool DefExtStatExcess;
        private static bool DefExtStatLibraryMatchFactor;
        private static bool DefExtStatPeakPurity;
        private static bool DefExtStatMeasMobility;

        /// <summary>
        /// Set only when the string constructor finds exactly one Version element; CurParams writes
        /// Version as "0" whatever this holds.
        /// </summary>
        private int m_Version = 0;
        /// <summary>
        /// SetPrefixCounter reads this to decide whether counters get zero-padded, so both public
        /// constructors assign it before any XML is applied.
        /// </summary>
        private enumSeqType m_SeqType = enumSeqType.newSeqTemplate;
        private string m_DataDir = "";
        private string m_DataSeqSubdir = "";
        /// <summary>
        /// The setter accepts only 0 or 1, but a value read from XML is stored as parsed.
        /// </summary>
        private int m_DataNaming = 0;
        private string m_Prefix1 = "SIG1";
        /// <summary>
        /// The default counters are already seven digits, longer than the six-digit minimum
        /// SetPrefixCounter pads to, so padding leaves them as they are.
        /// </summary>
        private string m_Counter1 = "0000001";
        private string m_Prefix2 = "SIG2";
        private string m_Counter2 = "0000001";
        private enumSeqMode m_SeqMode = enumSeqMode.AccordingRuntimeChecklist;
        /// <summary>
        /// The setter rejects negative wait times; the value loaded from XML is parsed straight
        /// into this field.
        /// </summary>
        private decimal m_WaitTime = (decimal)0;
        private decimal m_NotReadyTimeout = (decimal)0;
        private string m_SeqComment = "";
        private bool m_bUsePostSeqCommand = false;
        private string m_PostSeqCommand = "";
        private bool m_bUseBarcodeReader = false;
        private bool m_bIgnoreBarcodeReaderMismatch = false;
        private string m_FractionStartLocation = "";
        private bool m_bPrintSeqSummary = false;
        private bool m_bPrintSeqSummaryToPrinter = true;
        private bool m_bPrintSeqSummaryToFile = false;
        /// <summary>
        /// Default names for the two sequence summary files, written as SeqSummaryFile1 and
        /// SeqSummaryFile2 under PrintSeqSummary/ToFile.
        /// </summary>
        private string m_SeqSummaryFile1 = "GLPrpt.txt";
        private string m_SeqSummaryFile2 = "GLPrptB.txt";
        private bool m_bPrintSeqSummaryToHTM = false;
        private bool m_bPrintSeqSummaryToPDF = false;
        private bool m_bPrintSeqSummaryAndIndividualReport = false;
        private bool m_bIndividualReportAsSpecifiedInMethod = true;
        private bool m_bIndividualReportToPrinter = true;
        private bool m_bIndividualReportToScreen = false;
        private bool m_bIndividualReportToFile = false;
        private bool m_bIndividualReportToTxtFile = true;
        private bool m_bIndividualReportToXlsFile = false;
        private bool m_bIndividualReportToCsvFile = false;
        private bool m_bIndividualReportToPdfFile = false;
        private bool m_bIndividualReportToEmfFile = false;
        private bool m_bIndividualReportToHtmFile = false;
        private bool m_bIndividualReportToDifFile = false;
        /// <summary>
        /// The default is exactly six characters, the most that the IndividualReportFilePrefix
        /// setter accepts and that the XML reader keeps after truncating.
        /// </summary>
        private string m_IndividualReportFilePrefix = "report";
        private bool m_bIndividualReportUniquePdfFileName = false;
        private bool m_bSeqSumRptOnePageHeader = false;
        private bool m_bSeqSumRptConfig = false;
        private bool m_bSeqSumRptSequence = false;
        private bool m_bSeqSumRptLogbook = false;
        private bool m_bSeqSumRptMethods = false;
        private bool m_bSeqSumRptAnalysisReports = false;
        /// <summary>
        /// These enums are stored in XML as Style or LimitOption attributes valued "0", "1" or "2";
        /// unknown attribute values leave the defaults set here.
        /// </summary>
        private enumCalibRunStatistic m_CalibRunStatistic = enumCalibRunStatistic.None;
        private enumSampleRunStatistic m_SampleRunStatistic = enumSampleRunStatistic.None;
        private enumSummary m_Summary = enumSummary.Sample;
        private enumExtStatLimitOption m_ExtStatLimitOption = enumExtStatLimitOption.RelStdDev;
		
        /// <summary>
        /// Per-statistic switches start from the static defaults in the private constructor, then
        /// ExtendedStatistics children in loaded XML override them one by one.
        /// </summary>
        private bool m_bExtStatRetTime;
        private bool m_bExtStatPeakArea;
        private bool m_bExtStatPeakHeight;
        private bool m_bExtStatAmount;
        private bool m_bExtStatPeakWidthHalfHeight;
        private bool m_bExtStatPeakWidthTangent;
        private bool m_bExtStatPeakWidthSigma;
        private bool m_bExtStatPeakWidthTailing;
        private bool m_bExtStatPeakSymetry;
        private bool m_bExtStatTailingFactor;
        private bool m_bExtStatKPrime;
        private bool m_bExtStatPlatesSigma;
        private bool m_bExtStatPlatesTangent;
        private bool m_bExtStatPlatesStatistic;
        private bool m_bExtStatPlatesHalfWidth;
        private bool m_bExtStatResolutionSigma;
        private bool m_bExtStatResolutionTangent;
        private bool m_bExtStatResolutionStatistic;
        private bool m_bExtStatResolutionHalfWidth;
        private bool m_bExtStatSelectivity;
        private bool m_bExtStatSkew;
        private bool m_bExtStatExcess;
        private bool m_bExtStatLibraryMatchFactor;
        private bool m_bExtStatPeakPurity;
        private bool m_bExtStatMeasMobility;

        /// <summary>
        /// The limits start at 0.0 and change only through their properties or through the Limit
        /// attribute of an ExtendedStatistics child.
        /// </summary>
        private double m_ExtStatRetTimeLimit;
        private double m_ExtStatPeakAreaLimit;
        private double m_ExtStatPeakHeightLimit;
        private double m_ExtStatAmountLimit;
        private double m_ExtStatPeakWidthHalfHeightLimit;
        private double m_ExtStatPeakWidthTangentLimit;
        private double m_ExtStatPeakWidthSigmaLimit;
        private double m_ExtStatPeakWidthTailingLimit;
        private double m_ExtStatPeakSymetryLimit;
        private double m_ExtStatTailingFactorLimit;
        private double m_ExtStatKPrimeLimit;
        private double m_ExtStatPlatesSigmaLimit;
        private double m_ExtStatPlatesTangentLimit;
        private double m_ExtStatPlatesStatisticLimit;
        private double m_ExtStatPlatesHalfWidthLimit;
        private double m_ExtStatResolutionSigmaLimit;
        private double m_ExtStatResolutionTangentLimit;
        private double m_ExtStatResolutionStatisticLimit;
        private double m_ExtStatResolutionHalfWidthLimit;
        private double m_ExtStatSelectivityLimit;
        private double m_ExtStatSkewLimit;
        private double m_ExtStatExcessLimit;
        private double m_ExtStatLibraryMatchFactorLimit;
        private double m_ExtStatPeakPurityLimit;
        private double m_ExtStatMeasMobilityLimit;

        private string m_OLIRTemplate = "";
        private bool m_OLIRPreviewAtEndOfSequence = false;
        private bool m_OLIRPdfAtEndOfSequence = false;

        private bool m_bVCSUsePreferences = true;
        private string m_VCSPath = "";

        /// <summary>
        /// The path list leaves out ':' and '\\' so drive letters and directory separators can
        /// pass, and IsLegalPath checks where the colon sits. The file list adds both, so a file or
        /// subdirectory name can carry neither a drive nor a nested folder.
        /// </summary>
        private readonly char[] IllegalPathChars = new char[]{'/','*','?','"','<','>','|'};
        private readonly char[] IllegalFileChars = new char[]{'/','*','?','"','<','>','|',':','\\'};

        /// <summary>
        /// Chained by both internal constructors through this(), so every instance begins with the
        /// statistic switches InitDefaults last loaded, before the sequence type or any XML is
        /// applied.
        /// </summary>
        private SequenceParameters(){
			m_bExtStatRetTime = DefExtStatRetTime;
			m_bExtStatPeakArea = DefExtStatPeakArea;
			m_bExtStatPeakHeight = DefExtStatPeakHeight;
			m_bExtStatAmount = DefExtStatAmount;
			m_bExtStatPeakWidthHalfHeight = DefExtStatPeakWidthHalfHeight;
			m_bExtStatPeakWidthTangent = DefExtStatPeakWidthTangent;
			m_bExtStatPeakWidthSigma = DefExtStatPeakWidthSigma;
			m_bExtStatPeakWidthTailing = DefExtStatPeakWidthTailing;
			m_bExtStatPeakSymetry = DefExtStatPeakSymetry;
			m_bExtStatTailingFactor = DefExtStatTailingFactor;
			m_bExtStatKPrime = DefExtStatKPrime;
			m_bExtStatPlatesSigma = DefExtStatPlatesSigma;
			m_bExtStatPlatesTangent = DefExtStatPlatesTangent;
			m_bExtStatPlatesStatistic = DefExtStatPlatesStatistic;
			m_bExtStatPlatesHalfWidth = DefExtStatPlatesHalfWidth;
			m_bExtStatResolutionSigma = DefExtStatResolutionSigma;
			m_bExtStatResolutionTangent = DefExtStatResolutionTangent;
			m_bExtStatResolutionStatistic = DefExtStatResolutionStatistic;
			m_bExtStatResolutionHalfWidth = DefExtStatResolutionHalfWidth;
			m_bExtStatSelectivity = DefExtStatSelectivity;
			m_bExtStatSkew = DefExtStatSkew;
			m_bExtStatExcess = DefExtStatExcess;
			m_bExtStatLibraryMatchFactor = DefExtStatLibraryMatchFactor;
			m_bExtStatPeakPurity = DefExtStatPeakPurity;
			m_bExtStatMeasMobility = DefExtStatMeasMobility;
        }

        /// <summary>
        /// Accepts a string with none of the illegal path characters and at most a drive colon in
        /// position 1 after a letter. For example, "C:\Data\Seq" passes; ":Data", "Data:1" and
        /// "1:\Data" fail; "Data\Seq" with no colon passes.
        /// </summary>
        private bool IsLegalPath(string fn){
            bool bRet = (fn.IndexOfAny(IllegalPathChars) < 0);
            if(bRet){
                // Only the last colon is checked, but any colon before it also sits at index 0 or
                // 1, and either of those positions forces the result to false anyway.
                int colPos = fn.LastIndexOf(':');
                if(colPos > 1 || colPos == 0)
                    bRet = false;
                else if(colPos == 1)
                    bRet = char.IsLetter(fn[0]);
            }
            return bRet;
        }
        /// <summary>
        /// A name passes when it has no character from IllegalFileChars, so "run_01.txt" is
        /// accepted and "sub\run.txt" or "C:run.txt" is rejected; an empty string passes.
        /// </summary>
        private bool IsLegalFile(string fn){
            return (fn.IndexOfAny(IllegalFileChars) < 0);
        }

        internal enumSeqType SeqType{
			get{
				return m_SeqType;
			}
			set{
				m_SeqType = value;
			}
		}

		/// <summary>
		/// Null or empty clears the data directory without validation; anything else must pass
		/// IsLegalPath or ArgumentOutOfRangeException is thrown and the old value stays.
		/// </summary>
		internal string DataDir{
			get{
				return m_DataDir;
			}
			set{
				if(!string.IsNullOrEmpty(value)){
					if(!IsLegalPath(value))
						throw new ArgumentOutOfRangeException("value");
				}
				m_DataDir = value;
			}
		}
		/// <summary>
		/// Null or empty is stored unchecked; otherwise the subdirectory name must be at most 40
		/// characters and hold no path or drive characters.
		/// </summary>
		internal string DataSeqSubdir{
			get{
				return m_DataSeqSubdir;
			}
			set{
				if(!string.IsNullOrEmpty(value)){
					if(value.Length > 40)
						throw new ArgumentOutOfRangeException("value");
					if(!IsLegalFile(value))
						throw new ArgumentOutOfRangeException("value");
				}
				m_DataSeqSubdir = value;
			}
		}
		/// <summary>
		/// Only 0 and 1 are accepted here; any other value throws and leaves the current setting
		/// unchanged.
		/// </summary>
		internal int DataNaming{
			get{
				return m_DataNaming;
			}
			set{
				if(value != 0 && value != 1)
					throw new ArgumentOutOfRangeException("value");
				m_DataNaming = value;
			}
		}
		/// <summary>
		/// Read-only, because prefix and counter are set together through SetPrefixCounter1 so that
		/// their combined length can be checked.
		/// </summary>
		internal string Prefix1{
			get{
				return m_Prefix1;
			}
		}
		/// <summary>
		/// SetPrefixCounter validates and may pad the local copies first, so when it throws neither
		/// field is touched; on success the padded counter is what gets stored.
		/// </summary>
		internal void SetPrefixCounter1(string prefix, string counter){
			SetPrefixCounter(ref prefix, "Prefix1", ref counter, "Counter1");
			m_Prefix1 = prefix;
			m_Counter1 = counter;
		}
		const int MaxCntrDigits = 15;										// 15 Digits for the counter e.g. "99!P555000012"
		/// <summary>
		/// A non-empty prefix must be a legal file name of at most 14 characters whose length plus
		/// the counter's is at most 15. The counter may hold only digits. For example, prefix
		/// "SIG1" with counter "00000000001" (11 digits) gives 15 and is accepted, while 12 digits
		/// give 16 and throw with the name of the prefix. An empty or null prefix skips every check
		/// and padding, and the counter is stored exactly as given.
		/// </summary>
		private void SetPrefixCounter(ref string prefix, string PrefixName, ref string counter, string CounterName){
			if (!string.IsNullOrEmpty(prefix)){
				if (!IsLegalFile(prefix) ||prefix.Length > (MaxCntrDigits - 1) || (prefix.Length + counter.Length) > MaxCntrDigits)
					throw new ArgumentOutOfRangeException(PrefixName);
				if (!string.IsNullOrEmpty(counter)){
					// Char.IsDigit accepts any Unicode decimal digit; a counter such as "00a1"
					// throws with the counter's name instead of the prefix's.
					for (int i = counter.Length-1; i >= 0; i--){
						if (!Char.IsDigit(counter[i]))
							throw new ArgumentOutOfRangeException(CounterName);
					}
				}else
					counter = "";
				// Outside container templates the counter is left-padded with zeros to six digits,
				// stopping early once prefix plus counter reaches 15. For example, "SIG1" with
				// "12" becomes "000012", while an 11-character prefix with "5" grows only to
				// "0005", since 11 + 4 = 15.
				if (m_SeqType != enumSeqType.newSeqTemplateInContainer){
					while (counter.Length < 6 && (counter.Length + prefix.Length) < MaxCntrDigits){
						counter = "0" + counter;
					}
				}
			}
		}
		/// <summary>
		/// Returns the counter as SetPrefixCounter1 left it, padded or not depending on the
		/// sequence type in force at that call.
		/// </summary>
		internal string Counter1{
			get{
				return m_Counter1;
			}
		}
		internal string Prefix2{
			get{
				return m_Prefix2;
			}
		}
		internal string Counter2{
			get{
				return m_Counter2;
			}
		}
		/// <summary>
		/// Same validation and padding as SetPrefixCounter1; errors name Prefix2 or Counter2, so
		/// the caller can tell which pair failed.
		/// </summary>
		internal void SetPrefixCounter2(string prefix, string counter){
			SetPrefixCounter(ref prefix, "Prefix2", ref counter, "Counter2");
			m_Prefix2 = prefix;
			m_Counter2 = counter;
		}

		internal enumSeqMode SeqMode{
			get{
				return m_SeqMode;
			}
			set{
				m_SeqMode = value;
			}
		}
		/// <summary>
		/// Zero is allowed and negative values throw; fractional values are kept because the type
		/// is decimal.
		/// </summary>
		internal decimal WaitTime{
			get{
				return m_WaitTime;
			}
			set{
				if(value < 0)
					throw new ArgumentOutOfRangeException("value");
				m_WaitTime = value;
			}
		}
		/// <summary>
		/// Same rule as WaitTime: zero or more is accepted, and a negative value throws without
		/// changing the field.
		/// </summary>
		internal decimal NotReadyTimeout{
			get{
				return m_NotReadyTimeout;
			}
			set{
				if(value < 0)
					throw new ArgumentOutOfRangeException("value");
				m_NotReadyTimeout = value;
			}
		}
		/// <summary>
		/// This and the following boolean and string properties store whatever they are given, with
		/// no checks; their values only change what AddSeqParametersToParentXmlNode writes.
		/// </summary>
		internal bool bUsePostSeqCommand{
			get{
				return m_bUsePostSeqCommand;
			}
			set{
				m_bUsePostSeqCommand = value;
			}
		}
		internal string PostSeqCommand{
			get{
				return m_PostSeqCommand;
			}
			set{
				m_PostSeqCommand = value;
			}
		}
		internal bool bUseBarcodeReader{
			get{
				return m_bUseBarcodeReader;
			}
			set{
				m_bUseBarcodeReader = value;
			}
		}
		internal bool bIgnoreBarcodeReaderMismatch{
			get{
				return m_bIgnoreBarcodeReaderMismatch;
			}
			set{
				m_bIgnoreBarcodeReaderMismatch = value;
			}
		}
		internal string FractionStartLocation{
			get{
				return m_FractionStartLocation;
			}
			set{
				m_FractionStartLocation = value;
			}
		}

		internal string SeqComment{
			get{
				return m_SeqComment;
			}
			set{
				m_SeqComment = value;
			}
		}
		internal bool bPrintSeqSummary{
			get{
				return m_bPrintSeqSummary;
			}
			set{
				m_bPrintSeqSummary = value;
			}
		}
		internal bool bPrintSeqSummaryToPrinter{
			get{
				return m_bPrintSeqSummaryToPrinter;
			}
			set{
				m_bPrintSeqSummaryToPrinter = value;
			}
		}
		internal bool bPrintSeqSummaryToFile{
			get{
				return m_bPrintSeqSummaryToFile;
			}
			set{
				m_bPrintSeqSummaryToFile = value;
			}
		}
		/// <summary>
		/// An empty name is allowed; a non-empty one must not contain a path separator, drive colon
		/// or wildcard, so only a bare file name is stored.
		/// </summary>
		internal string SeqSummaryFile1{
			get{
				return m_SeqSummaryFile1;
			}
			set{
				if ((!string.IsNullOrEmpty(value))&&(!IsLegalFile(value)))
					throw new ArgumentOutOfRangeException("value");
				m_SeqSummaryFile1 = value;
			}
		}
		/// <summary>
		/// Same rule as SeqSummaryFile1, applied to the second summary file name.
		/// </summary>
		internal string SeqSummaryFile2{
			get{
				return m_SeqSummaryFile2;
			}
			set{
				if ((!string.IsNullOrEmpty(value))&&(!IsLegalFile(value)))
					throw new ArgumentOutOfRangeException("value");
				m_SeqSummaryFile2 = value;
			}
		}
		internal bool bPrintSeqSummaryToHTM{
			get{
				return m_bPrintSeqSummaryToHTM;
			}
			set{
				m_bPrintSeqSummaryToHTM = value;
			}
		}
		internal bool bPrintSeqSummaryToPDF{
			get{
				return m_bPrintSeqSummaryToPDF;
			}
			set{
				m_bPrintSeqSummaryToPDF = value;
			}
		}
		internal bool bPrintSeqSummaryAndIndividualReport{
			get{
				return m_bPrintSeqSummaryAndIndividualReport;
			}
			set{
				m_bPrintSeqSummaryAndIndividualReport = value;
			}
		}
		internal bool bIndividualReportAsSpecifiedInMethod{
			get{
				return m_bIndividualReportAsSpecifiedInMethod;
			}
			set{
				m_bIndividualReportAsSpecifiedInMethod = value;
			}
		}
		internal bool bIndividualReportToPrinter{
			get{
				return m_bIndividualReportToPrinter;
			}
			set{
				m_bIndividualReportToPrinter = value;
			}
		}
		internal bool bIndividualReportToScreen{
			get{
				return m_bIndividualReportToScreen;
			}
			set{
				m_bIndividualReportToScreen = value;
			}
		}
		internal bool bIndividualReportToFile{
			get{
				return m_bIndividualReportToFile;
			}
			set{
				m_bIndividualReportToFile = value;
			}
		}
		internal bool bIndividualReportToTxtFile{
			get{
				return m_bIndividualReportToTxtFile;
			}
			set{
				m_bIndividualReportToTxtFile = value;
			}
		}
		internal bool bIndividualReportToXlsFile{
			get{
				return m_bIndividualReportToXlsFile;
			}
			set{
				m_bIndividualReportToXlsFile = value;
			}
		}
		internal bool bIndividualReportToCsvFile{
			get{
				return m_bIndividualReportToCsvFile;
			}
			set{
				m_bIndividualReportToCsvFile = value;
			}
		}
		internal bool bIndividualReportToPdfFile{
			get{
				return m_bIndividualReportToPdfFile;
			}
			set{
				m_bIndividualReportToPdfFile = value;
			}
		}
		internal bool bIndividualReportToEmfFile{
			get{
				return m_bIndividualReportToEmfFile;
			}
			set{
				m_bIndividualReportToEmfFile = value;
			}
		}
		internal bool bIndividualReportToHtmFile{
			get{
				return m_bIndividualReportToHtmFile;
			}
			set{
				m_bIndividualReportToHtmFile = value;
			}
		}
		internal bool bIndividualReportToDifFile{
			get{
				return m_bIndividualReportToDifFile;
			}
			set{
				m_bIndividualReportToDifFile = value;
			}
		}
		/// <summary>
		/// An empty prefix is allowed; otherwise at most six characters with no path or drive
		/// characters, so "rep_A" passes and "report1" throws.
		/// </summary>
		internal string IndividualReportFilePrefix{
			get{
				return m_IndividualReportFilePrefix;
			}
			set{
				if ((!string.IsNullOrEmpty(value))&&((value.Length > 6) || (!IsLegalFile(value))))
					throw new ArgumentOutOfRangeException("value");
				m_IndividualReportFilePrefix = value;
			}
		}
		internal bool bIndividualReportUniquePdfFileName{
			get{
				return m_bIndividualReportUniquePdfFileName;
			}
			set{
				m_bIndividualReportUniquePdfFileName = value;
			}
		}
		internal bool bSeqSumRptOnePageHeader{
			get{
				return m_bSeqSumRptOnePageHeader;
			}
			set{
				m_bSeqSumRptOnePageHeader = value;
			}
		}
		internal bool bSeqSumRptConfig{
			get{
				return m_bSeqSumRptConfig;
			}
			set{
				m_bSeqSumRptConfig = value;
			}
		}
		internal bool bSeqSumRptSequence{
			get{
				return m_bSeqSumRptSequence;
			}
			set{
				m_bSeqSumRptSequence = value;
			}
		}
		internal bool bSeqSumRptLogbook{
			get{
				return m_bSeqSumRptLogbook;
			}
			set{
				m_bSeqSumRptLogbook = value;
			}
		}
		internal bool bSeqSumRptMethods{
			get{
				return m_bSeqSumRptMethods;
			}
			set{
				m_bSeqSumRptMethods = value;
			}
		}
		internal bool bSeqSumRptAnalysisReports{
			get{
				return m_bSeqSumRptAnalysisReports;
			}
			set{
				m_bSeqSumRptAnalysisReports = value;
			}
		}
		internal enumCalibRunStatistic CalibRunStatistic{
			get{
				return m_CalibRunStatistic;
			}
			set{
				m_CalibRunStatistic = value;
			}
		}
		internal enumSampleRunStatistic SampleRunStatistic{
			get{
				return m_SampleRunStatistic;
			}
			set{
				m_SampleRunStatistic = value;
			}
		}
		internal enumSummary Summary{
			get{
				return m_Summary;
			}
			set{
				m_Summary = value;
			}
		}

		/// <summary>
		/// Written as LimitOption "0" for StdDev, "1" for RelStdDev and "2" for CI95 on the
		/// ExtendedStatistics element.
		/// </summary>
		internal enumExtStatLimitOption ExtStatLimitOption{
			get{
				return m_ExtStatLimitOption;
			}
			set{
				m_ExtStatLimitOption = value;
			}
		}
		/// <summary>
		/// Each statistic switch from here on pairs with the limit property of the same stem, and
		/// both are written into one ExtendedStatistics child.
		/// </summary>
		internal bool bExtStatRetTime{
			get{
				return m_bExtStatRetTime;
			}
			set{
				m_bExtStatRetTime = value;
			}
		}
		internal bool bExtStatPeakArea{
			get{
				return m_bExtStatPeakArea;
			}
			set{
				m_bExtStatPeakArea = value;
			}
		}
		internal bool bExtStatPeakHeight{
			get{
				return m_bExtStatPeakHeight;
			}
			set{
				m_bExtStatPeakHeight = value;
			}
		}
		internal bool bExtStatAmount{
			get{
				return m_bExtStatAmount;
			}
			set{
				m_bExtStatAmount = value;
			}
		}
		internal bool bExtStatPeakWidthHalfHeight{
			get{
				return m_bExtStatPeakWidthHalfHeight;
			}
			set{
				m_bExtStatPeakWidthHalfHeight = value;
			}
		}
		internal bool bExtStatPeakWidthTangent{
			get{
				return m_bExtStatPeakWidthTangent;
			}
			set{
				m_bExtStatPeakWidthTangent = value;
			}
		}
		internal bool bExtStatPeakWidthSigma{
			get{
				return m_bExtStatPeakWidthSigma;
			}
			set{
				m_bExtStatPeakWidthSigma = value;
			}
		}
		internal bool bExtStatPeakWidthTailing{
			get{
				return m_bExtStatPeakWidthTailing;
			}
			set{
				m_bExtStatPeakWidthTailing = value;
			}
		}
		internal bool bExtStatPeakSymetry{
			get{
				return m_bExtStatPeakSymetry;
			}
			set{
				m_bExtStatPeakSymetry = value;
			}
		}
		internal bool bExtStatTailingFactor{
			get{
				return m_bExtStatTailingFactor;
			}
			set{
				m_bExtStatTailingFactor = value;
			}
		}
		internal bool bExtStatKPrime{
			get{
				return m_bExtStatKPrime;
			}
			set{
				m_bExtStatKPrime = value;
			}
		}
		internal bool bExtStatPlatesSigma{
			get{
				return m_bExtStatPlatesSigma;
			}
			set{
				m_bExtStatPlatesSigma = value;
			}
		}
		internal bool bExtStatPlatesTangent{
			get{
				return m_bExtStatPlatesTangent;
			}
			set{
				m_bExtStatPlatesTangent = value;
			}
		}
		internal bool bExtStatPlatesStatistic{
			get{
				return m_bExtStatPlatesStatistic;
			}
			set{
				m_bExtStatPlatesStatistic = value;
			}
		}
		internal bool bExtStatPlatesHalfWidth{
			get{
				return m_bExtStatPlatesHalfWidth;
			}
			set{
				m_bExtStatPlatesHalfWidth = value;
			}
		}
		internal bool bExtStatResolutionSigma{
			get{
				return m_bExtStatResolutionSigma;
			}
			set{
				m_bExtStatResolutionSigma = value;
			}
		}
		internal bool bExtStatResolutionTangent{
			get{
				return m_bExtStatResolutionTangent;
			}
			set{
				m_bExtStatResolutionTangent = value;
			}
		}
		internal bool bExtStatResolutionStatistic{
			get{
				return m_bExtStatResolutionStatistic;
			}
			set{
				m_bExtStatResolutionStatistic = value;
			}
		}
		internal bool bExtStatResolutionHalfWidth{
			get{
				return m_bExtStatResolutionHalfWidth;
			}
			set{
				m_bExtStatResolutionHalfWidth = value;
			}
		}
		internal bool bExtStatSelectivity{
			get{
				return m_bExtStatSelectivity;
			}
			set{
				m_bExtStatSelectivity = value;
			}
		}
		internal bool bExtStatSkew{
			get{
				return m_bExtStatSkew;
			}
			set{
				m_bExtStatSkew = value;
			}
		}
		internal bool bExtStatExcess{
			get{
				return m_bExtStatExcess;
			}
			set{
				m_bExtStatExcess = value;
			}
		}
		internal bool bExtStatLibraryMatchFactor{
			get{
				return m_bExtStatLibraryMatchFactor;
			}
			set{
				m_bExtStatLibraryMatchFactor = value;
			}
		}
		internal bool bExtStatPeakPurity{
			get{
				return m_bExtStatPeakPurity;
			}
			set{
				m_bExtStatPeakPurity = value;
			}
		}
		internal bool bExtStatMeasMobility{
			get{
				return m_bExtStatMeasMobility;
			}
			set{
				m_bExtStatMeasMobility = value;
			}
		}
		/// <summary>
		/// Limits are stored unchecked and written in invariant format, so any double, negative
		/// ones included, makes the round trip through XML.
		/// </summary>
		internal double ExtStatRetTimeLimit{
			get{
				return m_ExtStatRetTimeLimit;
			}
			set{
				m_ExtStatRetTimeLimit = value;
			}
		}
		internal double ExtStatPeakAreaLimit{
			get{
				return m_ExtStatPeakAreaLimit;
			}
			set{
				m_ExtStatPeakAreaLimit = value;
			}
		}
		internal double ExtStatPeakHeightLimit{
			get{
				return m_ExtStatPeakHeightLimit;
			}
			set{
				m_ExtStatPeakHeightLimit = value;
			}
		}
		internal double ExtStatAmountLimit{
			get{
				return m_ExtStatAmountLimit;
			}
			set{
				m_ExtStatAmountLimit = value;
			}
		}
		internal double ExtStatPeakWidthHalfHeightLimit{
			get{
				return m_ExtStatPeakWidthHalfHeightLimit;
			}
			set{
				m_ExtStatPeakWidthHalfHeightLimit = value;
			}
		}
		internal double ExtStatPeakWidthTangentLimit{
			get{
				return m_ExtStatPeakWidthTangentLimit;
			}
			set{
				m_ExtStatPeakWidthTangentLimit = value;
			}
		}
		internal double ExtStatPeakWidthSigmaLimit{
			get{
				return m_ExtStatPeakWidthSigmaLimit;
			}
			set{
				m_ExtStatPeakWidthSigmaLimit = value;
			}
		}
		internal double ExtStatPeakWidthTailingLimit{
			get{
				return m_ExtStatPeakWidthTailingLimit;
			}
			set{
				m_ExtStatPeakWidthTailingLimit = value;
			}
		}
		internal double ExtStatPeakSymetryLimit{
			get{
				return m_ExtStatPeakSymetryLimit;
			}
			set{
				m_ExtStatPeakSymetryLimit = value;
			}
		}
		internal double ExtStatTailingFactorLimit{
			get{
				return m_ExtStatTailingFactorLimit;
			}
			set{
				m_ExtStatTailingFactorLimit = value;
			}
		}
		internal double ExtStatKPrimeLimit{
			get{
				return m_ExtStatKPrimeLimit;
			}
			set{
				m_ExtStatKPrimeLimit = value;
			}
		}
		internal double ExtStatPlatesSigmaLimit{
			get{
				return m_ExtStatPlatesSigmaLimit;
			}
			set{
				m_ExtStatPlatesSigmaLimit = value;
			}
		}
		internal double ExtStatPlatesTangentLimit{
			get{
				return m_ExtStatPlatesTangentLimit;
			}
			set{
				m_ExtStatPlatesTangentLimit = value;
			}
		}
		internal double ExtStatPlatesStatisticLimit{
			get{
				return m_ExtStatPlatesStatisticLimit;
			}
			set{
				m_ExtStatPlatesStatisticLimit = value;
			}
		}
		internal double ExtStatPlatesHalfWidthLimit{
			get{
				return m_ExtStatPlatesHalfWidthLimit;
			}
			set{
				m_ExtStatPlatesHalfWidthLimit = value;
			}
		}
		internal double ExtStatResolutionSigmaLimit{
			get{
				return m_ExtStatResolutionSigmaLimit;
			}
			set{
				m_ExtStatResolutionSigmaLimit = value;
			}
		}
		internal double ExtStatResolutionTangentLimit{
			get{
				return m_ExtStatResolutionTangentLimit;
			}
			set{
				m_ExtStatResolutionTangentLimit = value;
			}
		}
		internal double ExtStatResolutionStatisticLimit{
			get{
				return m_ExtStatResolutionStatisticLimit;
			}
			set{
				m_ExtStatResolutionStatisticLimit = value;
			}
		}
		internal double ExtStatResolutionHalfWidthLimit{
			get{
				return m_ExtStatResolutionHalfWidthLimit;
			}
			set{
				m_ExtStatResolutionHalfWidthLimit = value;
			}
		}
		internal double ExtStatSelectivityLimit{
			get{
				return m_ExtStatSelectivityLimit;
			}
			set{
				m_ExtStatSelectivityLimit = value;
			}
		}
		internal double ExtStatSkewLimit{
			get{
				return m_ExtStatSkewLimit;
			}
			set{
				m_ExtStatSkewLimit = value;
			}
		}
		internal double ExtStatExcessLimit{
			get{
				return m_ExtStatExcessLimit;
			}
			set{
				m_ExtStatExcessLimit = value;
			}
		}
		internal double ExtStatLibraryMatchFactorLimit{
			get{
				return m_ExtStatLibraryMatchFactorLimit;
			}
			set{
				m_ExtStatLibraryMatchFactorLimit = value;
			}
		}
		internal double ExtStatPeakPurityLimit{
			get{
				return m_ExtStatPeakPurityLimit;
			}
			set{
				m_ExtStatPeakPurityLimit = value;
			}
		}
		internal double ExtStatMeasMobilityLimit{
			get{
				return m_ExtStatMeasMobilityLimit;
			}
			set{
				m_ExtStatMeasMobilityLimit = value;
			}
		}
		/// <summary>
		/// The OLIR group is stored under the OLIR element as a Template text child plus two
		/// children carrying only Active attributes.
		/// </summary>
		internal string OLIRTemplate{
			get{
				return m_OLIRTemplate;
			}
			set{
				m_OLIRTemplate = value;
			}
		}
		internal bool OLIRPreviewAtEndOfSequence{
			get{
				return m_OLIRPreviewAtEndOfSequence;
			}
			set{
				m_OLIRPreviewAtEndOfSequence = value;
			}
		}
		internal bool OLIRPdfAtEndOfSequence{
			get{
				return m_OLIRPdfAtEndOfSequence;
			}
			set{
				m_OLIRPdfAtEndOfSequence = value;
			}
		}

		/// <summary>
		/// Written as the UsePreferences attribute of the VCS element; when the attribute is
		/// missing on load this reads back as true.
		/// </summary>
		internal bool bVCSUsePreferences{
			get{
				return m_bVCSUsePreferences;
			}
			set{
				m_bVCSUsePreferences = value;
			}
		}
		internal string VCSPath{
			get{
				return m_VCSPath;
			}
			set{
				m_VCSPath = value;
			}
		}

		/// <summary>
		/// Expects the navigator on the IndividualReport element and returns it there, since every
		/// child it enters is left again with MoveToParent. Children that are missing leave their
		/// fields at the current values, and any absent Active attribute reads as true.
		/// </summary>
		private void ReadIndividualReportsFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			// GetAttribute returns an empty string for a missing attribute, so only an explicit
			// "0" turns method-specified reporting off.
			if(Navigator.GetAttribute("AsSpecifiedInMethod", NamespaceURI) == "0")
				m_bIndividualReportAsSpecifiedInMethod = false;
			else
				m_bIndividualReportAsSpecifiedInMethod = true;

			if(Navigator.MoveToChild("ToPrinter", NamespaceURI)){
				m_bIndividualReportToPrinter = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("ToScreen", NamespaceURI)){
				m_bIndividualReportToScreen = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			// The format switches are nested inside ToFile, so when ToFile is absent none of them,
			// nor the file prefix, is read.
			if(Navigator.MoveToChild("ToFile", NamespaceURI)){
				m_bIndividualReportToFile = ReadActiveAttribute(Navigator);
				// A missing FilePrefix attribute gives an empty string, which replaces the default
				// "report".
				m_IndividualReportFilePrefix = Navigator.GetAttribute("FilePrefix", NamespaceURI);
				// Over-long prefixes are cut instead of rejected, so a stored "reports1" loads as
				// "report" and keeps the six-character rule the setter enforces.
				if (m_IndividualReportFilePrefix.Length > 6) 
					m_IndividualReportFilePrefix = m_IndividualReportFilePrefix.Substring(0,6);
				if(Navigator.MoveToChild("ToTxtFile", NamespaceURI)){
					m_bIndividualReportToTxtFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToXlsFile", NamespaceURI)){
					m_bIndividualReportToXlsFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToCsvFile", NamespaceURI)){
					m_bIndividualReportToCsvFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToPdfFile", NamespaceURI)){
					m_bIndividualReportToPdfFile = ReadActiveAttribute(Navigator);
					// Like AsSpecifiedInMethod, only "0" turns unique PDF naming off; an absent
					// attribute turns it on.
					if(Navigator.GetAttribute("UniqueFileName", NamespaceURI) == "0")
						m_bIndividualReportUniquePdfFileName = false;
					else
						m_bIndividualReportUniquePdfFileName = true;
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToEmfFile", NamespaceURI)){
					m_bIndividualReportToEmfFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToHtmFile", NamespaceURI)){
					m_bIndividualReportToHtmFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("ToDifFile", NamespaceURI)){
					m_bIndividualReportToDifFile = ReadActiveAttribute(Navigator);
					Navigator.MoveToParent();
				}
				// Steps back from ToFile to IndividualReport, so the caller's single MoveToParent
				// lands on the parameter root again.
				Navigator.MoveToParent();
			}
		}
		/// <summary>
		/// Expects the navigator on the Reports element. It reads the six section switches, then
		/// maps each Style attribute of the three statistics and summary children. A style other
		/// than "0", "1" or "2", or none at all, leaves the field's earlier value.
		/// </summary>
		private void ReadSequenceSummaryReportStylesFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			if(Navigator.MoveToChild("OnePageHeader", NamespaceURI)){
				m_bSeqSumRptOnePageHeader = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("Config", NamespaceURI)){
				m_bSeqSumRptConfig = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("Sequence", NamespaceURI)){
				m_bSeqSumRptSequence = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("Logbook", NamespaceURI)){
				m_bSeqSumRptLogbook = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("Methods", NamespaceURI)){
				m_bSeqSumRptMethods = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("AnalysisReports", NamespaceURI)){
				m_bSeqSumRptAnalysisReports = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			string style;
			// For example, Style="2" on CalibRunStatistics selects Extended, while Style="3" or a
			// missing attribute keeps the default None.
			if(Navigator.MoveToChild("CalibRunStatistics", NamespaceURI)){
				style = Navigator.GetAttribute("Style", NamespaceURI);
				if(style == "0")
					m_CalibRunStatistic = enumCalibRunStatistic.None;
				else if(style == "1")
					m_CalibRunStatistic = enumCalibRunStatistic.Standard;
				else if(style == "2")
					m_CalibRunStatistic = enumCalibRunStatistic.Extended;
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("SampleRunStatistics", NamespaceURI)){
				style = Navigator.GetAttribute("Style", NamespaceURI);
				if(style == "0")
					m_SampleRunStatistic = enumSampleRunStatistic.None;
				else if(style == "1")
					m_SampleRunStatistic = enumSampleRunStatistic.Standard;
				else if(style == "2")
					m_SampleRunStatistic = enumSampleRunStatistic.Extended;
				Navigator.MoveToParent();
			}
			// The mapping here differs from the other two styles: "1" means Sample and "2" means
			// Compound, matching the writer's switch on enumSummary.
			if(Navigator.MoveToChild("Summary", NamespaceURI)){
				style = Navigator.GetAttribute("Style", NamespaceURI);
				if(style == "0")
					m_Summary = enumSummary.None;
				else if(style == "1")
					m_Summary = enumSummary.Sample;
				else if(style == "2")
					m_Summary = enumSummary.Compound;
				Navigator.MoveToParent();
			}
		}
		/// <summary>
		/// Expects the navigator on PrintSeqSummary; the Active attribute on that element itself is
		/// the master summary switch, and the children refine where the output goes.
		/// </summary>
		private void ReadSequenceSummaryFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			m_bPrintSeqSummary = ReadActiveAttribute(Navigator);

			if(Navigator.MoveToChild("ToPrinter", NamespaceURI)){
				m_bPrintSeqSummaryToPrinter = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("ToFile", NamespaceURI)){
				m_bPrintSeqSummaryToFile = ReadActiveAttribute(Navigator);
				// The summary file names are element text under ToFile, not attributes, and are
				// stored without the IsLegalFile check the setters apply.
				if(Navigator.MoveToChild("SeqSummaryFile1", NamespaceURI)){
					m_SeqSummaryFile1 = Navigator.Value;
					Navigator.MoveToParent();
				}
				if(Navigator.MoveToChild("SeqSummaryFile2", NamespaceURI)){
					m_SeqSummaryFile2 = Navigator.Value;
					Navigator.MoveToParent();
				}
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("ToHTM", NamespaceURI)){
				m_bPrintSeqSummaryToHTM = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("ToPDF", NamespaceURI)){
				m_bPrintSeqSummaryToPDF = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("SeqSummaryAndIndividualReport", NamespaceURI)){
				m_bPrintSeqSummaryAndIndividualReport = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			// ExtendedStatistics sits inside Reports, as the writer nests it, so both have to be
			// entered and left in that order to keep the navigator position right.
			if(Navigator.MoveToChild("Reports", NamespaceURI)){
				ReadSequenceSummaryReportStylesFromXMLNode(Navigator, NamespaceURI);
				if(Navigator.MoveToChild("ExtendedStatistics", NamespaceURI)){
					ReadExtendedStatisticsFromXMLNode(Navigator, NamespaceURI);
					Navigator.MoveToParent();
				}
				Navigator.MoveToParent();
			}
		}
		/// <summary>
		/// Expects the navigator on ExtendedStatistics. LimitOption uses the same 0 to 2 codes the
		/// writer emits, and an unknown value keeps the current option.
		/// </summary>
		private void ReadExtendedStatisticsFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			string s = Navigator.GetAttribute("LimitOption", NamespaceURI);
			if(s == "0")
				m_ExtStatLimitOption = enumExtStatLimitOption.StdDev;
			else if(s == "1")
				m_ExtStatLimitOption = enumExtStatLimitOption.RelStdDev;
			else if(s == "2")
				m_ExtStatLimitOption = enumExtStatLimitOption.CI95;

			// ReadExtStatNode looks children up in the empty namespace, which is the nsuri that
			// ReadParametersFromXMLNode passes down. A child that is missing keeps its statistic's
			// default switch and its current limit.
			ReadExtStatNode(Navigator, "RetTime",							ref m_bExtStatRetTime, ref m_ExtStatRetTimeLimit);
			ReadExtStatNode(Navigator, "RetTime",							ref m_bExtStatRetTime, ref m_ExtStatRetTimeLimit);
			ReadExtStatNode(Navigator, "PeakArea",							ref m_bExtStatPeakArea, ref m_ExtStatPeakAreaLimit);
			ReadExtStatNode(Navigator, "PeakHeight",						ref m_bExtStatPeakHeight, ref m_ExtStatPeakHeightLimit);
			ReadExtStatNode(Navigator, "Amount",							ref m_bExtStatAmount, ref m_ExtStatAmountLimit);
			ReadExtStatNode(Navigator, "PeakWidthHalfHeight",				ref m_bExtStatPeakWidthHalfHeight ,ref m_ExtStatPeakWidthHalfHeightLimit);
			ReadExtStatNode(Navigator, "PeakWidthTangent",					ref m_bExtStatPeakWidthTangent, ref m_ExtStatPeakWidthTangentLimit);
			ReadExtStatNode(Navigator, "PeakWidthSigma",					ref m_bExtStatPeakWidthSigma, ref m_ExtStatPeakWidthSigmaLimit);
			ReadExtStatNode(Navigator, "PeakWidthTailing",					ref m_bExtStatPeakWidthTailing, ref m_ExtStatPeakWidthTailingLimit);
			ReadExtStatNode(Navigator, "PeakSymetry",						ref m_bExtStatPeakSymetry, ref m_ExtStatPeakSymetryLimit);
			ReadExtStatNode(Navigator, "TailingFactor",						ref m_bExtStatTailingFactor, ref m_ExtStatTailingFactorLimit);
			ReadExtStatNode(Navigator, "KPrime",							ref m_bExtStatKPrime, ref m_ExtStatKPrimeLimit);
			ReadExtStatNode(Navigator, "PlatesSigma",						ref m_bExtStatPlatesSigma, ref m_ExtStatPlatesSigmaLimit);
			ReadExtStatNode(Navigator, "PlatesTangent",						ref m_bExtStatPlatesTangent, ref m_ExtStatPlatesTangentLimit);
			ReadExtStatNode(Navigator, "PlatesStatistic",					ref m_bExtStatPlatesStatistic, ref m_ExtStatPlatesStatisticLimit);
			ReadExtStatNode(Navigator, "PlatesHalfWidth",					ref m_bExtStatPlatesHalfWidth, ref m_ExtStatPlatesHalfWidthLimit);
			ReadExtStatNode(Navigator, "ResolutionSigma",					ref m_bExtStatResolutionSigma, ref m_ExtStatResolutionSigmaLimit);
			ReadExtStatNode(Navigator, "ResolutionTangent",					ref m_bExtStatResolutionTangent, ref m_ExtStatResolutionTangentLimit);
			ReadExtStatNode(Navigator, "ResolutionStatistic",				ref m_bExtStatResolutionStatistic, ref m_ExtStatResolutionStatisticLimit);
			ReadExtStatNode(Navigator, "ResolutionHalfWidth",				ref m_bExtStatResolutionHalfWidth, ref m_ExtStatResolutionHalfWidthLimit);
			ReadExtStatNode(Navigator, "Selectivity",						ref m_bExtStatSelectivity, ref m_ExtStatSelectivityLimit);
			ReadExtStatNode(Navigator, "Skew",								ref m_bExtStatSkew, ref m_ExtStatSkewLimit);
			ReadExtStatNode(Navigator, "Excess",							ref m_bExtStatExcess, ref m_ExtStatExcessLimit);
			ReadExtStatNode(Navigator, "LibraryMatchFactor",				ref m_bExtStatLibraryMatchFactor, ref m_ExtStatLibraryMatchFactorLimit);
			ReadExtStatNode(Navigator, "PeakPurity",						ref m_bExtStatPeakPurity, ref m_ExtStatPeakPurityLimit);
			ReadExtStatNode(Navigator, "MeasMobility",						ref m_bExtStatMeasMobility, ref m_ExtStatMeasMobilityLimit);
		}
		/// <summary>
		/// Expects the navigator on the OLIR element; the template is element text, and the two
		/// end-of-sequence options are Active attributes that read as true when absent.
		/// </summary>
		private void ReadOLIRSettingsFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			if(Navigator.MoveToChild("Template", NamespaceURI)){
				m_OLIRTemplate = Navigator.Value;
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("PreviewAtEndOfSequence", NamespaceURI)){
				m_OLIRPreviewAtEndOfSequence = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
			if(Navigator.MoveToChild("PDFAtEndOfSequence", NamespaceURI)){
				m_OLIRPdfAtEndOfSequence = ReadActiveAttribute(Navigator);
				Navigator.MoveToParent();
			}
		}
		/// <summary>
		/// Anything but an explicit "0", including a missing attribute, turns UsePreferences on;
		/// the path is read as text with no validation.
		/// </summary>
		private void ReadVCSSettingsFromXMLNode(XPathNavigator Navigator, string NamespaceURI){
			string s = Navigator.GetAttribute("UsePreferences", NamespaceURI);
			m_bVCSUsePreferences = (s != "0");
			if(Navigator.MoveToChild("Path", NamespaceURI)){
				m_VCSPath = Navigator.Value;
				Navigator.MoveToParent();
			}
		}

		/// <summary>
		/// Maps the stored code to a mode: "0" selects the runtime-checklist mode and "3" selects
		/// reprocessing from the sequence table. Text that is not an integer, or an integer outside
		/// 0 to 3 such as "7", leaves SeqMode as it was, because TryParse and the switch simply
		/// fall through.
		/// </summary>
		private void ToSeqMode(string value, ref enumSeqMode SeqMode){ 
			int val=0;									// parse it to integer value
			if(Int32.TryParse(value, out val)){				// use TryParse, which does not throw exception in case value is not parsable
				switch (val){
				case 0:
					SeqMode = enumSeqMode.AccordingRuntimeChecklist;			
					break;
				case 1:
					SeqMode = enumSeqMode.AquisitionOnly;
					break;
				case 2:
					SeqMode = enumSeqMode.ReprocessingOnly;
					break;
				case 3:
					SeqMode = enumSeqMode.ReprocessingOnlyUsingSeqTable;
					break;
				}
			}
			return;
		}
		/// <summary>
		/// Looks up every setting as a direct child of the node paramXml stands for, so that node
		/// must be the element holding DataDir, Prefix1 and the others, as
		/// AddSeqParametersToParentXmlNode builds it. Each lookup returns the navigator to that
		/// node before the next one, so the order of the checks does not matter.
		/// </summary>
		private void ReadParametersFromXMLNode(IXPathNavigable paramXml){
			// The empty namespace matches the unqualified element names that
			// AddSeqParametersToParentXmlNode creates.
			string nsuri = "";
			XPathNavigator navigator = paramXml.CreateNavigator();
			// Assigned straight to the field, so a stored DataDir is not checked by IsLegalPath
			// the way the DataDir setter checks it.
			if(navigator.MoveToChild("DataDir", nsuri)){
				m_DataDir = navigator.Value;
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("DataSeqSubdir", nsuri)){
				m_DataSeqSubdir = navigator.Value;
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("DataNaming", nsuri)){
				// TryParse sets the field to 0 when the text isn't an integer, so unparsable
				// DataNaming text resets it instead of keeping the previous value; values other
				// than 0 and 1 are stored too.
				Int32.TryParse(navigator.Value, out m_DataNaming);
				navigator.MoveToParent();
			}
			string prefixName;
			string counterName;
            // A prefix is applied only when its counter element is also present, and then through
            // SetPrefixCounter1. That call validates and pads using the sequence type the
            // constructor has already set, and it can throw ArgumentOutOfRangeException out of the
            // constructor.
            if (navigator.MoveToChild("Prefix1", nsuri)){
				prefixName = navigator.Value;
				navigator.MoveToParent();
				if (navigator.MoveToChild("Counter1", nsuri)){
					counterName = navigator.Value;
					SetPrefixCounter1(prefixName, counterName);
					navigator.MoveToParent();
				}
			}
			if(navigator.MoveToChild("Prefix2", nsuri)){
				prefixName = navigator.Value;
				navigator.MoveToParent();
				if (navigator.MoveToChild("Counter2", nsuri)){
					counterName = navigator.Value;
					SetPrefixCounter2(prefixName, counterName);
					navigator.MoveToParent();
				}
			}
			// As with DataNaming, a failed decimal parse leaves 0 in the field, and a negative
			// value in the XML is accepted here though the property setter would reject it.
			if(navigator.MoveToChild("WaitTime", nsuri)){
				decimal.TryParse(navigator.Value, out m_WaitTime);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("NotReadyTimeOut", nsuri)){
				decimal.TryParse(navigator.Value, out m_NotReadyTimeout);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("SequenceComment", nsuri)){
				m_SeqComment = navigator.Value;
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("PostSeqCommand", nsuri)){
				m_PostSeqCommand = navigator.Value;
				navigator.MoveToParent();
			}
			// Element names here, including the casing of NotReadyTimeOut and UseBarCodeReader,
			// must match what AddSeqParametersToParentXmlNode writes, or the value silently keeps
			// its default.
			if(navigator.MoveToChild("SequenceMode", nsuri)){
				ToSeqMode(navigator.Value, ref m_SeqMode);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("UsePostSeqCommand", nsuri)){
				m_bUsePostSeqCommand = ReadActiveAttribute(navigator);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("UseBarCodeReader", nsuri)){
				m_bUseBarcodeReader = ReadActiveAttribute(navigator);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("IgnoreBarCodeReaderMismatch", nsuri)){
				m_bIgnoreBarcodeReaderMismatch = ReadActiveAttribute(navigator);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("FractionStartLocation", nsuri)){
				m_FractionStartLocation = navigator.Value;
				navigator.MoveToParent();
			}
			
			// The four grouped sections are handed to their own readers with the navigator
			// positioned on the group element, and each reader returns it there.
			if(navigator.MoveToChild("IndividualReport", nsuri)){
				ReadIndividualReportsFromXMLNode(navigator, nsuri);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("PrintSeqSummary", nsuri)){
				ReadSequenceSummaryFromXMLNode(navigator, nsuri);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("OLIR", nsuri)){
				ReadOLIRSettingsFromXMLNode(navigator, nsuri);
				navigator.MoveToParent();
			}
			if(navigator.MoveToChild("VCS", nsuri)){
				ReadVCSSettingsFromXMLNode(navigator, nsuri);
				navigator.MoveToParent();
			}
		}
		/// <summary>
		/// Builds settings from an XML node already in memory. A null rootNode gives an instance
		/// holding only defaults and the given sequence type.
		/// </summary>
		internal SequenceParameters(IXPathNavigable rootNode, enumSeqType SeqType):this(){
			// The sequence type has to be set before reading, because SetPrefixCounter decides on
			// counter padding from m_SeqType while the XML is applied.
			m_SeqType = SeqType;
			if (rootNode != null){
				ReadParametersFromXMLNode(rootNode);
			}
		}
        /// <summary>
        /// Parses a string such as the one CurParams returns; null or empty gives defaults.
        /// Malformed XML makes LoadXml throw XmlException, so no instance is produced.
        /// </summary>
        internal SequenceParameters(string curParams, enumSeqType SeqType):this(){
			m_SeqType = SeqType;
			if (!string.IsNullOrEmpty(curParams)){
                XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, LoadXml does not fetch external DTDs or entities named by the
				// string.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(curParams);
				// GetElementsByTagName searches the whole document, so the version is taken only
				// when exactly one Version element exists at any depth; its text must be an
				// invariant-format integer or Int32.Parse throws.
				XmlNodeList foundNodes = xmlDoc.GetElementsByTagName("Version");
				if (foundNodes.Count == 1)
					m_Version = Int32.Parse(foundNodes.Item(0).InnerText, g_ci.NumberFormat);
				// Reading starts at the root element, normally ExtendedParameters, whose direct
				// children hold the settings.
				ReadParametersFromXMLNode(xmlDoc.DocumentElement);
            }
		}

		/// <summary>
		/// Treats only the exact text "0" as false; empty text, "1" or any other content gives
		/// true.
		/// </summary>
		private static bool ReadBool(XmlNode xmlNode){
			if (xmlNode.InnerText == "0")
				return false;
			return true;
		}
		/// <summary>
		/// Scans the children from last to first, so with duplicate names the last matching child
		/// is returned; returns null when none matches the exact name.
		/// </summary>
		private static XmlNode GetChildNode(XmlNode xmlNode, string Name){
            for (int i = xmlNode.ChildNodes.Count - 1; i >= 0; i--){
				if (xmlNode.ChildNodes[i].Name == Name){
					return xmlNode.ChildNodes[i];
				}
			}
			return null;
		}
		/// <summary>
		/// An empty culture name gives the invariant culture, so numbers are written and parsed
		/// with '.' as the decimal point whatever the machine's regional settings; 2.5 is always
		/// "2.5", never "2,5".
		/// </summary>
		private static CultureInfo g_ci = new CultureInfo("");
		/// <summary>
		/// When the named child exists, it sets the switch from Active and the limit from Limit,
		/// then returns to ExtendedStatistics. When the child is missing, both ref targets stay
		/// unchanged.
		/// </summary>
		private static void ReadExtStatNode(XPathNavigator nav, string Name, ref bool active, ref double limit){
			if(nav.MoveToChild(Name, "")){
				active = ReadActiveAttribute(nav);
				string s = nav.GetAttribute("Limit", "");
				// Uses Parse rather than TryParse, so a missing Limit attribute (an empty string)
				// or non-numeric text throws FormatException out of the constructor.
				limit = Double.Parse(s, g_ci.NumberFormat);
				nav.MoveToParent();
			}
		}
		/// <summary>
		/// Writes the "1"/"0" form that ReadActiveAttribute reads, so a bool makes the round trip
		/// unchanged.
		/// </summary>
		private static void SetActiveAttribute(XmlElement xmlNode, bool active){
			if(active)
				xmlNode.SetAttribute("Active", "1");
			else
				xmlNode.SetAttribute("Active", "0");
		}
		/// <summary>
		/// Only an explicit "0" is false; a missing Active attribute comes back from GetAttribute
		/// as an empty string and so counts as true.
		/// </summary>
		private static bool ReadActiveAttribute(XPathNavigator nav){
			string s = nav.GetAttribute("Active", "");
			if(s == "0")
				return false;
			return true;
		}
		/// <summary>
		/// Appends one statistic child; for example, "RetTime" with active true and limit 2.5
		/// becomes &lt;RetTime Active="1" Limit="2.5" /&gt; under ExtendedStatistics, in the form
		/// ReadExtStatNode parses back.
		/// </summary>
		private void CreateExtStatNode(XmlDocument paramXml, XmlElement ExtendedStatistics, string Name, bool active, double limit){
			XmlElement child = paramXml.CreateElement(Name);
			SetActiveAttribute(child, active);
			child.SetAttribute("Limit", limit.ToString(g_ci.NumberFormat));
			ExtendedStatistics.AppendChild(child);
		}

		/// <summary>
		/// Serializes the whole object into a fresh document each time it is read. The result looks
		/// like &lt;?xml
		/// version="1.0"?&gt;&lt;ExtendedParameters&gt;&lt;Version&gt;0&lt;/Version&gt;&lt;DataDir&gt;...&lt;/DataDir&gt;...,
		/// which the string constructor can load again.
		/// </summary>
		internal string CurParams{
			get{
				XmlDocument xmlDoc = new XmlDocument();
				XmlElement xmlNode = xmlDoc.CreateElement("ExtendedParameters");
				// A null reference node makes InsertAfter put the element first in the empty
				// document, so it becomes the DocumentElement used below.
				xmlDoc.InsertAfter(xmlNode, null);
				XmlDeclaration XMLD = xmlDoc.CreateXmlDeclaration("1.0", null, null);
				XmlElement root = xmlDoc.DocumentElement;
				// The declaration is inserted before the root so that it comes first in the
				// serialized text.
				xmlDoc.InsertBefore(XMLD, root);
				xmlNode = xmlDoc.CreateElement("Version");
				xmlNode.InnerText = "0";
				xmlDoc.DocumentElement.AppendChild(xmlNode);
				AddSeqParametersToParentXmlNode(xmlDoc, xmlDoc.DocumentElement);
				// InnerXml is the document's markup without indentation, declaration included.
				return xmlDoc.DocumentElement.OwnerDocument.InnerXml;				
			}
		}
		/// <summary>
		/// Appends every setting as children of ParentNode, so settings can be embedded in a
		/// caller's own document as well as in CurParams. The element names and nesting here are
		/// what ReadParametersFromXMLNode and its helpers look for, so renaming or moving an
		/// element on one side drops that value on load.
		/// </summary>
		internal void AddSeqParametersToParentXmlNode(XmlDocument paramXml, XmlElement ParentNode){
			XmlElement extParam;
			extParam = paramXml.CreateElement("DataDir");
			extParam.InnerText = m_DataDir;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("DataSeqSubdir");
			extParam.InnerText = m_DataSeqSubdir;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("DataNaming");
			// Integers and decimals are written in invariant format, so a wait time of 1.5 is
			// stored as "1.5".
			extParam.InnerText = m_DataNaming.ToString(g_ci.NumberFormat);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("Prefix1");
			extParam.InnerText = m_Prefix1;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("Counter1");
			extParam.InnerText = m_Counter1;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("Prefix2");
			extParam.InnerText = m_Prefix2;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("Counter2");
			extParam.InnerText = m_Counter2;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("WaitTime");
			extParam.InnerText = m_WaitTime.ToString(g_ci.NumberFormat);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("NotReadyTimeOut");
			extParam.InnerText = m_NotReadyTimeout.ToString(g_ci.NumberFormat);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("SequenceComment");
			extParam.InnerText = m_SeqComment;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("PostSeqCommand");
			extParam.InnerText = m_PostSeqCommand;
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("SequenceMode");
			// Modes map to "0" through "3", the codes ToSeqMode reads back; an enum value outside
			// these four cases leaves the element empty, and loading then keeps the default mode.
			switch (m_SeqMode){
			case enumSeqMode.AccordingRuntimeChecklist:
				extParam.InnerText = "0"; 
				break;
			case enumSeqMode.AquisitionOnly:
				extParam.InnerText = "1";
				break;
			case enumSeqMode.ReprocessingOnly:
				extParam.InnerText = "2";
				break;
			case enumSeqMode.ReprocessingOnlyUsingSeqTable:
				extParam.InnerText = "3";
				break;
			}
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("UsePostSeqCommand");
			SetActiveAttribute(extParam, m_bUsePostSeqCommand);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("UseBarCodeReader");
			SetActiveAttribute(extParam, m_bUseBarcodeReader);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("IgnoreBarCodeReaderMismatch");
			SetActiveAttribute(extParam, m_bIgnoreBarcodeReaderMismatch);
			ParentNode.AppendChild(extParam);
			extParam = paramXml.CreateElement("FractionStartLocation");
			extParam.InnerText = m_FractionStartLocation;
			ParentNode.AppendChild(extParam);

			// The individual report group carries AsSpecifiedInMethod as an attribute and nests
			// the file format switches one level deeper under ToFile.
			XmlElement extParamIndividualReport = paramXml.CreateElement("IndividualReport");
			if(m_bIndividualReportAsSpecifiedInMethod)
				extParamIndividualReport.SetAttribute("AsSpecifiedInMethod", "1");
			else
				extParamIndividualReport.SetAttribute("AsSpecifiedInMethod", "0");
			extParam = paramXml.CreateElement("ToPrinter");
			SetActiveAttribute(extParam, m_bIndividualReportToPrinter);
			extParamIndividualReport.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToScreen");
			SetActiveAttribute(extParam, m_bIndividualReportToScreen);
			extParamIndividualReport.AppendChild(extParam);
			XmlElement extToFile = paramXml.CreateElement("ToFile");
			SetActiveAttribute(extToFile, m_bIndividualReportToFile);
			// The file prefix is an attribute of ToFile, where ReadIndividualReportsFromXMLNode
			// reads it and truncates it to six characters.
			extToFile.SetAttribute("FilePrefix", m_IndividualReportFilePrefix);
			extParam = paramXml.CreateElement("ToTxtFile");
			SetActiveAttribute(extParam, m_bIndividualReportToTxtFile);
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToXlsFile");
			SetActiveAttribute(extParam, m_bIndividualReportToXlsFile);
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToCsvFile");
			SetActiveAttribute(extParam, m_bIndividualReportToCsvFile);
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToPdfFile");
			SetActiveAttribute(extParam, m_bIndividualReportToPdfFile);
			// Unique PDF naming rides as an extra attribute on ToPdfFile next to its Active flag.
			if(m_bIndividualReportUniquePdfFileName)
				extParam.SetAttribute("UniqueFileName", "1");
			else
				extParam.SetAttribute("UniqueFileName", "0");
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToEmfFile");
			SetActiveAttribute(extParam, m_bIndividualReportToEmfFile);
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToHtmFile");
			SetActiveAttribute(extParam, m_bIndividualReportToHtmFile);
			extToFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToDifFile");
			SetActiveAttribute(extParam, m_bIndividualReportToDifFile);
			extToFile.AppendChild(extParam);
			extParamIndividualReport.AppendChild(extToFile);
			ParentNode.AppendChild(extParamIndividualReport);

			// The master summary switch is the Active attribute of PrintSeqSummary itself, read
			// back by ReadSequenceSummaryFromXMLNode before it looks at any child.
			XmlElement extParamPrintSeqSummary = paramXml.CreateElement("PrintSeqSummary");
			SetActiveAttribute(extParamPrintSeqSummary, m_bPrintSeqSummary);
			extParam = paramXml.CreateElement("ToPrinter");
			SetActiveAttribute(extParam, m_bPrintSeqSummaryToPrinter);
			extParamPrintSeqSummary.AppendChild(extParam);
			// ToFile is appended before its file name children are added; the DOM tree is the same
			// either way, and both names end up nested under it.
			XmlElement extParamSeqSumFile = paramXml.CreateElement("ToFile");
			SetActiveAttribute(extParamSeqSumFile, m_bPrintSeqSummaryToFile);
			extParamPrintSeqSummary.AppendChild(extParamSeqSumFile);
			extParam = paramXml.CreateElement("SeqSummaryFile1");
			extParam.InnerText = m_SeqSummaryFile1;
			extParamSeqSumFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("SeqSummaryFile2");
			extParam.InnerText = m_SeqSummaryFile2;
			extParamSeqSumFile.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToHTM");
			SetActiveAttribute(extParam, m_bPrintSeqSummaryToHTM);
			extParamPrintSeqSummary.AppendChild(extParam);
			extParam = paramXml.CreateElement("ToPDF");
			SetActiveAttribute(extParam, m_bPrintSeqSummaryToPDF);
			extParamPrintSeqSummary.AppendChild(extParam);
			extParam = paramXml.CreateElement("SeqSummaryAndIndividualReport");
			SetActiveAttribute(extParam, m_bPrintSeqSummaryAndIndividualReport);
			extParamPrintSeqSummary.AppendChild(extParam);

			// Reports collects the section switches and the three style elements, and below them
			// it also holds ExtendedStatistics.
			XmlElement extParamRpt = paramXml.CreateElement("Reports");
			extParam = paramXml.CreateElement("OnePageHeader");
			SetActiveAttribute(extParam, m_bSeqSumRptOnePageHeader);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("Config");
			SetActiveAttribute(extParam, m_bSeqSumRptConfig);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("Sequence");
			SetActiveAttribute(extParam, m_bSeqSumRptSequence);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("Logbook");
			SetActiveAttribute(extParam, m_bSeqSumRptLogbook);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("Methods");
			SetActiveAttribute(extParam, m_bSeqSumRptMethods);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("AnalysisReports");
			SetActiveAttribute(extParam, m_bSeqSumRptAnalysisReports);
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("CalibRunStatistics");
			// Styles are written as "0" to "2" in enum order; a value outside the three cases
			// leaves no Style attribute, which the reader treats as unknown and ignores.
			switch (m_CalibRunStatistic){
			case enumCalibRunStatistic.None:
				extParam.SetAttribute("Style", "0");
				break;
			case enumCalibRunStatistic.Standard:
				extParam.SetAttribute("Style", "1");
				break;
			case enumCalibRunStatistic.Extended:
				extParam.SetAttribute("Style", "2");
				break;
			}
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("SampleRunStatistics");
			switch (m_SampleRunStatistic){
			case enumSampleRunStatistic.None:
				extParam.SetAttribute("Style", "0");
				break;
			case enumSampleRunStatistic.Standard:
				extParam.SetAttribute("Style", "1");
				break;
			case enumSampleRunStatistic.Extended:
				extParam.SetAttribute("Style", "2");
				break;
			}
			extParamRpt.AppendChild(extParam);
			extParam = paramXml.CreateElement("Summary");
			switch (m_Summary){
			case enumSummary.None:
				extParam.SetAttribute("Style", "0");
				break;
			case enumSummary.Sample:
				extParam.SetAttribute("Style", "1");
				break;
			case enumSummary.Compound:
				extParam.SetAttribute("Style", "2");
				break;
			}
			extParamRpt.AppendChild(extParam);

			// The limit option is an attribute on ExtendedStatistics itself and is written before
			// its per-statistic children are added.
			XmlElement extParamExtStats = paramXml.CreateElement("ExtendedStatistics");
			switch (m_ExtStatLimitOption){
			case enumExtStatLimitOption.StdDev:
				extParamExtStats.SetAttribute("LimitOption", "0");
				break;
			case enumExtStatLimitOption.RelStdDev:
				extParamExtStats.SetAttribute("LimitOption", "1");
				break;
			case enumExtStatLimitOption.CI95:
				extParamExtStats.SetAttribute("LimitOption", "2");
				break;
			}
			// The statistics are written in the same order as InitDefaults reads its table rows;
			// the reader finds each child by name, so this order is not needed for loading.
			CreateExtStatNode(paramXml, extParamExtStats, "RetTime",							m_bExtStatRetTime, m_ExtStatRetTimeLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakArea",							m_bExtStatPeakArea, m_ExtStatPeakAreaLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakHeight",							m_bExtStatPeakHeight, m_ExtStatPeakHeightLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "Amount",								m_bExtStatAmount, m_ExtStatAmountLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakWidthHalfHeight",				m_bExtStatPeakWidthHalfHeight ,m_ExtStatPeakWidthHalfHeightLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakWidthTangent",					m_bExtStatPeakWidthTangent, m_ExtStatPeakWidthTangentLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakWidthSigma",						m_bExtStatPeakWidthSigma, m_ExtStatPeakWidthSigmaLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakWidthTailing",					m_bExtStatPeakWidthTailing, m_ExtStatPeakWidthTailingLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakSymetry",						m_bExtStatPeakSymetry, m_ExtStatPeakSymetryLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "TailingFactor",						m_bExtStatTailingFactor, m_ExtStatTailingFactorLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "KPrime",								m_bExtStatKPrime, m_ExtStatKPrimeLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PlatesSigma",						m_bExtStatPlatesSigma, m_ExtStatPlatesSigmaLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PlatesTangent",						m_bExtStatPlatesTangent, m_ExtStatPlatesTangentLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PlatesStatistic",					m_bExtStatPlatesStatistic, m_ExtStatPlatesStatisticLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PlatesHalfWidth",					m_bExtStatPlatesHalfWidth, m_ExtStatPlatesHalfWidthLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "ResolutionSigma",					m_bExtStatResolutionSigma, m_ExtStatResolutionSigmaLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "ResolutionTangent",					m_bExtStatResolutionTangent, m_ExtStatResolutionTangentLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "ResolutionStatistic",				m_bExtStatResolutionStatistic, m_ExtStatResolutionStatisticLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "ResolutionHalfWidth",				m_bExtStatResolutionHalfWidth, m_ExtStatResolutionHalfWidthLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "Selectivity",						m_bExtStatSelectivity, m_ExtStatSelectivityLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "Skew",								m_bExtStatSkew, m_ExtStatSkewLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "Excess",								m_bExtStatExcess, m_ExtStatExcessLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "LibraryMatchFactor",					m_bExtStatLibraryMatchFactor, m_ExtStatLibraryMatchFactorLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "PeakPurity",							m_bExtStatPeakPurity, m_ExtStatPeakPurityLimit);
			CreateExtStatNode(paramXml, extParamExtStats, "MeasMobility",						m_bExtStatMeasMobility, m_ExtStatMeasMobilityLimit);
			// ExtendedStatistics goes inside Reports, and Reports inside PrintSeqSummary, the
			// nesting ReadSequenceSummaryFromXMLNode walks down.
			extParamRpt.AppendChild(extParamExtStats);

			extParamPrintSeqSummary.AppendChild(extParamRpt);
			ParentNode.AppendChild(extParamPrintSeqSummary);

			// OLIR is a sibling of PrintSeqSummary under ParentNode, with the template as element
			// text and the two end-of-sequence options as Active attributes.
			XmlElement extParamOLIR = paramXml.CreateElement("OLIR");
			extParam = paramXml.CreateElement("Template");
			extParam.InnerText = m_OLIRTemplate;
			extParamOLIR.AppendChild(extParam);
			extParam = paramXml.CreateElement("PreviewAtEndOfSequence");
			SetActiveAttribute(extParam, m_OLIRPreviewAtEndOfSequence);
			extParamOLIR.AppendChild(extParam);
			extParam = paramXml.CreateElement("PDFAtEndOfSequence");
			SetActiveAttribute(extParam, m_OLIRPdfAtEndOfSequence);
			extParamOLIR.AppendChild(extParam);
			ParentNode.AppendChild(extParamOLIR);

			// VCS stores UsePreferences as "1" or "0" and the path as text of a Path child,
			// mirroring ReadVCSSettingsFromXMLNode.
			XmlElement extVCS = paramXml.CreateElement("VCS");
			if(m_bVCSUsePreferences)
				extVCS.SetAttribute("UsePreferences", "1");
			else
				extVCS.SetAttribute("UsePreferences", "0");
			extParam = paramXml.CreateElement("Path");
			extParam.InnerText = m_VCSPath;
			extVCS.AppendChild(extParam);
			ParentNode.AppendChild(extVCS);
		}
	}
}
