/*
 * Turns ChemStation sequence lines, or raw values, into rapid-control sequence entries. Each
 * sample's vial, volume, name and sample-ID check go into an injection object. That object hangs
 * on an injector object, and the entry's injection info holds an array of one or two injectors.
 * The constructors differ only in where the data comes from; the two-line constructor puts the
 * front injector before the back one. The static HasRelevantItemsChanged compares two lines field
 * by field, plus the method name, to tell whether anything that feeds an entry has changed.
 */
using System.Windows;
using static Agilent.ChemStation.RapidControl.Common.PartialSequence;
using static Agilent.ChemStation.RapidControl.Common.SequenceContext.SequenceTable;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
	public class RCSequenceEntryHelper : DataHelperBase, Agilent.RapidControl.SequenceInterfaces.IRCSequenceEntry
	{
		/// <summary>
		/// Set by every constructor except the parameterless one, which leaves it null until
		/// InjectionInfo is assigned.
		/// </summary>
		private Agilent.RapidControl.DataInterfaces.IRCInjectionInfo m_IRCInjectionInfo;

		public RCSequenceEntryHelper()
		{
		}

		/// <summary>
		/// Builds a single-injector entry straight from values, without reading any sequence line.
		/// </summary>
		public RCSequenceEntryHelper(
					int nRepetitions,
					string strSampleLocation,
					double dInjectionVolume,
					bool bVolumeSpecified,
				    int nLineNumber,
					int nMethodID, int nPretreatId,
					string OnSampleIDMismatch, string SampleID, 
					string strInjectorID, string strSampleName)
		{
			LineNumber = nLineNumber;
			MethodId = nMethodID;
			PretreatId = nPretreatId;
			Repetitions = nRepetitions;

			RCInjectionTypeHelper injection = new RCInjectionTypeHelper();
			injection.InjectionVial = strSampleLocation;
			injection.InjectionVolume = dInjectionVolume;
			injection.VolumeSpecified = bVolumeSpecified;
			injection.SampleName = strSampleName;
			injection.OnSampleIDMismatch = OnSampleIDMismatch;
			// The sample ID is kept only when a mismatch action is given. For example,
			// OnSampleIDMismatch null and SampleID "X" gives a null SampleID, so no ID check is
			// requested.
			injection.SampleID = (null == OnSampleIDMismatch ? null : SampleID);

			Agilent.RapidControl.DataInterfaces.IRCInjectorType injector = new RCInjectorTypeHelper();
			injector.Injection = injection;
			injector.InjectorTypeID = strInjectorID;
			// Each injector carries exactly one injection and no chained follow-up.
			injector.NextInjection = null;

			m_IRCInjectionInfo = new RCInjectionInfoHelper();
			// The single-injector constructors always build an array of length one.
			m_IRCInjectionInfo.Injectors = new Agilent.RapidControl.DataInterfaces.IRCInjectorType[1];
			m_IRCInjectionInfo.Injectors[0] = injector;
		}

		/// <summary>
		/// Line number, repetitions, location, volume and name are all read from seqLine.
		/// </summary>
		public RCSequenceEntryHelper(PartialSequenceLine partialSeqLine, 
					SequenceLine seqLine,
					int nMethodID, int nPretreatId,
					string OnSampleIDMismatch,
					string strInjectorID)
		{
			LineNumber = seqLine.SequenceLineNumber;
			MethodId = nMethodID;
			PretreatId = nPretreatId;
			Repetitions = seqLine.InjectionsPerVial;

			RCInjectionTypeHelper injection = new RCInjectionTypeHelper();

			Instrument.Utils.SampleLocation sampleLocation = seqLine.SampleLocation;
			// A blank location maps to a null vial, a plate to its display name, and a vial to its
			// vial string. A location of none of these kinds leaves InjectionVial as this
			// constructor found it.
			if (sampleLocation.IsBlank)
			{
				injection.InjectionVial = null;
			}
			else if (sampleLocation.IsPlateLocation)
			{
				injection.InjectionVial = sampleLocation.Plate.DisplayName;
			}
			else if (sampleLocation.IsVialLocation)
			{
				injection.InjectionVial = sampleLocation.Vial.VialString;
			}

			// サンプル名の一致確認を必要としない(確認自体を行わない)場合は null 。

			injection.InjectionVolume = seqLine.SampleVolume.Volume;
			injection.VolumeSpecified = seqLine.SampleVolume.VolumeSpecified;

			injection.SampleName = seqLine.SampleName;
			injection.OnSampleIDMismatch = OnSampleIDMismatch;
			// When a check is requested, the expected ID is the line's sample name, not a separate
			// ID field.
			injection.SampleID = (null == OnSampleIDMismatch ? null : seqLine.SampleName);

			Agilent.RapidControl.DataInterfaces.IRCInjectorType injector = new RCInjectorTypeHelper();
			injector.Injection = injection;
			injector.InjectorTypeID = strInjectorID;
			injector.NextInjection = null;

			m_IRCInjectionInfo = new RCInjectionInfoHelper();
			m_IRCInjectionInfo.Injectors = new Agilent.RapidControl.DataInterfaces.IRCInjectorType[1];
			m_IRCInjectionInfo.Injectors[0] = injector;
		}

		/// <summary>
		/// Same mapping as the constructor above, for callers that have only the sequence line.
		/// </summary>
		public RCSequenceEntryHelper(SequenceLine seqLine,
					int nMethodID, int nPretreatId,
					string OnSampleIDMismatch,
					string strInjectorID)
		{
			LineNumber = seqLine.SequenceLineNumber;
			MethodId = nMethodID;
			PretreatId = nPretreatId;
			Repetitions = seqLine.InjectionsPerVial;

			RCInjectionTypeHelper injection = new RCInjectionTypeHelper();

			Instrument.Utils.SampleLocation sampleLocation = seqLine.SampleLocation;
			if (sampleLocation.IsBlank)
			{
				injection.InjectionVial = null;
			}
			else if (sampleLocation.IsPlateLocation)
			{
				injection.InjectionVial = sampleLocation.Plate.DisplayName;
			}
			else if (sampleLocation.IsVialLocation)
			{
				injection.InjectionVial = sampleLocation.Vial.VialString;
			}

			// サンプル名の一致確認を必要としない(確認自体を行わない)場合は null 。

			injection.InjectionVolume = seqLine.SampleVolume.Volume;
			injection.VolumeSpecified = seqLine.SampleVolume.VolumeSpecified;

			injection.SampleName = seqLine.SampleName;
			injection.OnSampleIDMismatch = OnSampleIDMismatch;
			injection.SampleID = (null == OnSampleIDMismatch ? null : seqLine.SampleName);

			Agilent.RapidControl.DataInterfaces.IRCInjectorType injector = new RCInjectorTypeHelper();
			injector.Injection = injection;
			injector.InjectorTypeID = strInjectorID;
			injector.NextInjection = null;

			m_IRCInjectionInfo = new RCInjectionInfoHelper();
			m_IRCInjectionInfo.Injectors = new Agilent.RapidControl.DataInterfaces.IRCInjectorType[1];
			m_IRCInjectionInfo.Injectors[0] = injector;
		}

		/// <summary>
		/// Builds a two-injector entry from a front and a back sequence line that share one method,
		/// pretreatment and mismatch action.
		/// </summary>
		public RCSequenceEntryHelper(SequenceLine seqLineFront, SequenceLine seqLineBack,
					int nMethodID, int nPretreatId,
					string OnSampleIDMismatch,
					string strInjectorIDFront, string strInjectorIDBack)
		{
			// Line number and repetitions come from the front line only; the back line contributes
			// only its injection data.
			LineNumber = seqLineFront.SequenceLineNumber;
			MethodId = nMethodID;
			PretreatId = nPretreatId;
			Repetitions = seqLineFront.InjectionsPerVial;

			//------------------------// 
			RCInjectionTypeHelper injectionFront = new RCInjectionTypeHelper();

			Instrument.Utils.SampleLocation sampleLocation = seqLineFront.SampleLocation;
			if (sampleLocation.IsBlank)
			{
				injectionFront.InjectionVial = null;
			}
			else if (sampleLocation.IsPlateLocation)
			{
				injectionFront.InjectionVial = sampleLocation.Plate.DisplayName;
			}
			else if (sampleLocation.IsVialLocation)
			{
				injectionFront.InjectionVial = sampleLocation.Vial.VialString;
			}

			injectionFront.InjectionVolume = seqLineFront.SampleVolume.Volume;
			injectionFront.VolumeSpecified = seqLineFront.SampleVolume.VolumeSpecified;

			injectionFront.SampleName = seqLineFront.SampleName;
			injectionFront.OnSampleIDMismatch = OnSampleIDMismatch;
			injectionFront.SampleID = (null == OnSampleIDMismatch ? null : seqLineFront.SampleName);

			Agilent.RapidControl.DataInterfaces.IRCInjectorType injectorFront = new RCInjectorTypeHelper();
			injectorFront.Injection = injectionFront;
			injectorFront.InjectorTypeID = strInjectorIDFront;
			injectorFront.NextInjection = null;

			//------------------------// 
			RCInjectionTypeHelper injectionBack = new RCInjectionTypeHelper();

			// The back location follows the same blank, plate or vial mapping as the front.
			Instrument.Utils.SampleLocation sampleLocation2 = seqLineBack.SampleLocation;
			if (sampleLocation2.IsBlank)
			{
				injectionBack.InjectionVial = null;
			}
			else if (sampleLocation2.IsPlateLocation)
			{
				injectionBack.InjectionVial = sampleLocation2.Plate.DisplayName;
			}
			else if (sampleLocation2.IsVialLocation)
			{
				injectionBack.InjectionVial = sampleLocation2.Vial.VialString;
			}

			injectionBack.InjectionVolume = seqLineBack.SampleVolume.Volume;
			injectionBack.VolumeSpecified = seqLineBack.SampleVolume.VolumeSpecified;

			injectionBack.SampleName = seqLineBack.SampleName;
			injectionBack.OnSampleIDMismatch = OnSampleIDMismatch;
			injectionBack.SampleID = (null == OnSampleIDMismatch ? null : seqLineBack.SampleName);

			Agilent.RapidControl.DataInterfaces.IRCInjectorType injectorBack = new RCInjectorTypeHelper();
			injectorBack.Injection = injectionBack;
			injectorBack.InjectorTypeID = strInjectorIDBack;
			injectorBack.NextInjection = null;

			//-------------------
			m_IRCInjectionInfo = new RCInjectionInfoHelper();
			// Index 0 is always the front injector and index 1 the back, matching the
			// constructor's parameter order.
			m_IRCInjectionInfo.Injectors = new Agilent.RapidControl.DataInterfaces.IRCInjectorType[2];
			m_IRCInjectionInfo.Injectors[0] = injectorFront;
			m_IRCInjectionInfo.Injectors[1] = injectorBack;
		}

		/// <summary>
		/// The setter replaces the whole injector array built by the constructor.
		/// </summary>
		public Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectionInfo
		{
			get
			{
				return m_IRCInjectionInfo;
			}
			set
			{
				m_IRCInjectionInfo = value;
			}
		}

		public int LineNumber
		{ get; set; }

		public int MethodId
		{ get; set; }

		public int PretreatId
		{ get; set; }

		public int Repetitions
		{ get; set; }

		// シーケンスの同じ行(SeqLineNumber)の２つの SequenceLine に関して、何かが変更されたか返します。
		public static bool HasRelevantItemsChanged(SequenceLine seqLine1, SequenceLine seqLine2)
		{
			// The else-if chain stops at the first difference found, so the sample location is
			// looked at only when every scalar field matches.
			bool bChanged = false;

			if (seqLine1.SequenceLineNumber != seqLine2.SequenceLineNumber)
			{
				bChanged = true;
			}
			else if (seqLine1.InjectionsPerVial != seqLine2.InjectionsPerVial)
			{
				bChanged = true;
			}
			else if (seqLine1.SampleVolume.Volume != seqLine2.SampleVolume.Volume)
			{
				bChanged = true;
			}
			else if (seqLine1.SampleVolume.VolumeSpecified != seqLine2.SampleVolume.VolumeSpecified)
			{
				bChanged = true;
			}
			else if (seqLine1.SampleName != seqLine2.SampleName)
			{
				bChanged = true;
			}
			else if (0 != string.Compare(seqLine1.MethodName, seqLine2.MethodName, true))
			{
				// メソッド名には何も入力しないことが可能(Nothing のとき)なので、NULL参照しないように。
				bChanged = true;
			}
			// 引数が同じことを仮定して条件分岐で簡便に比較(SampleLocation.Plate.PlateNumber 等の比較は置いておく)
			else if (seqLine1.SampleLocation.IsBlank)
			{
				if (!seqLine2.SampleLocation.IsBlank)
				{
					bChanged = true;
				}
			}
			else if (seqLine1.SampleLocation.IsPlateLocation)
			{
				if (seqLine2.SampleLocation.IsPlateLocation)
				{
					// プレートのときは DisplayName だけ 見ればだいたい良いだろう
					if (0 != string.Compare(seqLine1.SampleLocation.Plate.DisplayName, seqLine2.SampleLocation.Plate.DisplayName, true))
					{
						bChanged = true;
					}
				}
				else
				{
					bChanged = true;
				}
			}
			else if (seqLine1.SampleLocation.IsVialLocation)
			{
				if (seqLine2.SampleLocation.IsVialLocation)
				{
					// バイアル位置のときは、DisplayName とかだけでなくて位置を直接示している
					// VialNumber あたりも比べておく
					if (0 != string.Compare(seqLine1.SampleLocation.Vial.VialString, seqLine2.SampleLocation.Vial.VialString, true))
					{
						bChanged = true;
					}
					else if (seqLine1.SampleLocation.Vial.VialNumber != seqLine2.SampleLocation.Vial.VialNumber)
					{
						bChanged = true;
					}
					else if (0 != string.Compare(seqLine1.SampleLocation.Vial.VialDisplayName, seqLine2.SampleLocation.Vial.VialDisplayName, true))
					{
						bChanged = true;
					}
				}
				else
				{
					bChanged = true;
				}
			}

			// False means every compared field matched.
			return bChanged;
		}

	}
}
