/*
 * Collects the entries of one sequence in an untyped list and hands them out as a typed array.
 * Every AddEntry overload builds an RCSequenceEntryHelper, either from partial or sequence table
 * lines or from explicit values, and appends it. Each overload also passes on the sample ID
 * mismatch option fixed at construction, so every entry carries the same option. Clear and
 * GetCount act on the same list.
 */
using System.Collections;
using Agilent.RapidControl.SequenceInterfaces;
using static Agilent.ChemStation.RapidControl.Common.SequenceContext;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCSequenceHelper : DataHelperBase, IRCSequence
    {
        private readonly string m_strOnSampleIDMismatch;

        /// <summary>
        /// Holds RCSequenceEntryHelper objects in insertion order; it starts empty and is replaced
        /// as a whole by the SequenceEntries setter.
        /// </summary>
        private ArrayList m_SequenceEntries;
        public IRCSequenceEntry[] SequenceEntries
        {
            get
            {
                // ToArray with the element type builds a new typed array on each call, so changing
                // the returned array does not touch the list; an element not assignable to
                // IRCSequenceEntry would raise InvalidCastException.
                return (IRCSequenceEntry[])m_SequenceEntries.ToArray(typeof(IRCSequenceEntry));
            }

            set
            {
                // Copies the given elements into a new list and drops the previous entries; a null
                // array makes the ArrayList constructor throw.
                m_SequenceEntries = new ArrayList(value);
            }
        }
        public string SequenceID { get; set; }

        #region Construction
        public RCSequenceHelper(string sampleIDMismatchOption, string strSeqID)
        {
            m_SequenceEntries = new ArrayList();
            m_strOnSampleIDMismatch = sampleIDMismatchOption;
            SequenceID = strSeqID;
        }
        #endregion

        public string OnSampleIDMismatch
        {
            get { return m_strOnSampleIDMismatch; }
        }

        /// <summary>
        /// Only this overload returns the created entry, so the caller can keep working with it
        /// after it has been appended.
        /// </summary>
        public IRCSequenceEntry AddEntry(Common.PartialSequence.PartialSequenceLine partialSeqLine, Common.SequenceContext.SequenceTable.SequenceLine seqLine, int nMethodID,
            int nPretreatID, string strInjectorID)
        {
            RCSequenceEntryHelper seqEntry = new RCSequenceEntryHelper(partialSeqLine, seqLine, nMethodID, nPretreatID,
                m_strOnSampleIDMismatch, strInjectorID);

            m_SequenceEntries.Add(seqEntry);

            return seqEntry;
        }

        public void AddEntry(int nRepetitions, string strVial, double dInjectionVolume, bool bVolumeSpecified, int nLineNumber, int nMethodID,
            int nPretreatID, string SampleID, string strInjectorID, string strSampleName)
        {
            RCSequenceEntryHelper seqEntry = new RCSequenceEntryHelper(nRepetitions, strVial, dInjectionVolume, bVolumeSpecified, nLineNumber, nMethodID,
                nPretreatID, m_strOnSampleIDMismatch, SampleID, strInjectorID, strSampleName);

            m_SequenceEntries.Add(seqEntry);
        }

        public void AddEntry(SequenceTable.SequenceLine seqLine, int nMethodID, int nPretreatID, string strInjectorID)
        {
            RCSequenceEntryHelper seqEntry = new RCSequenceEntryHelper(seqLine, nMethodID, nPretreatID, m_strOnSampleIDMismatch,
                strInjectorID);

            m_SequenceEntries.Add(seqEntry);
        }

        public void AddEntry(SequenceTable.SequenceLine seqLineFront, SequenceTable.SequenceLine seqLineBack, int nMethodID,
            int nPretreatID, string strInjectorIDFront, string strInjectorIDBack)
        {
            RCSequenceEntryHelper seqEntry = new RCSequenceEntryHelper(seqLineFront, seqLineBack, nMethodID,
                nPretreatID, m_strOnSampleIDMismatch, strInjectorIDFront, strInjectorIDBack);

            m_SequenceEntries.Add(seqEntry);
        }

        public void Clear()
        {
            m_SequenceEntries.Clear();
        }

        public int GetCount()
        {
            return m_SequenceEntries.Count;
        }
    }
}
