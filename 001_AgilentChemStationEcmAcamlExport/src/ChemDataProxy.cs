/*
 * Gathers the sequence, sample and instrument data for one export run from the ChemStation core.
 * The constructor chooses a reading path by run type: a single run, a row of the live sequence
 * table, or a sample taken from reader objects already filled. Each of the three recognised types
 * creates the Sequence and adds at most one Sample to it. The instrument is read last, whatever
 * the run type. Dispose releases the register library held in a field.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.AcamlWriter;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    using System.Threading;

    public class ChemDataProxy : IDisposable
    {
        #region Constructors
        /// <summary>
        /// The sequence and sample arguments are used only for SequenceWithoutSequenceContext,
        /// which needs them non-null. Any other run type may pass null. An unrecognised run type
        /// leaves Sequence null while Resources are still set.
        /// </summary>
        public ChemDataProxy(AcamlRunType acamlRunType, double injectionType, double sequenceLine, string path, double sampleType, ReaderSequence sequence, ReaderSample sample)
        {
            m_hpcore = Agilent.ChemStation.hpcoreApi.HpCore.getInstance();
            m_reglib = new RegLib(m_hpcore.hRegLibId);

            if (acamlRunType == AcamlRunType.SingleSample)
            {
                Sequence = new Sequence();
                Sequence.Read(false, m_hpcore, injectionType);
                SetSingleRunData(injectionType, path);
            }
            else if (acamlRunType == AcamlRunType.SequenceWithSequenceContext)
            {
                Sequence = new Sequence();
                Sequence.Read(true, m_hpcore, injectionType);
                SetSequenceLine(injectionType, sequenceLine, path);
            }
            else if (acamlRunType == AcamlRunType.SequenceWithoutSequenceContext)
            {
                Sequence = new Sequence();
                Sequence.Read(m_hpcore, injectionType,
                              sequence.Name,
                              sequence.Description,
                              sequence.Operator,
                              sequence.StartedByOperator,
                              sequence.LastModified,
                              sequence.IsBracketSequence);

                SetSequenceWithoutSequenceContext(injectionType, sequenceLine, path, sampleType, sample);
            }

            SetResources(path);
        }
        #endregion Constructors

        #region Methods

        private void SetSequenceLine(double injectionType, double sequenceLine, string path)
        {
            int sequenceRow = 0;
            RegLib Reglib = new RegLib(m_hpcore.hRegLibId);

            // The sequence register is locked while its table is read and is unlocked in finally,
            // so a failed read still releases it.
            Reg reg = Reglib.reg("_Sequence");
            reg.Lock(false);
            try
            {
                Tab sequenceTable = null;
                // Injection type 1 selects SeqTable1; any other value, such as 0 or 2, selects
                // SeqTable2.
                if (injectionType == 1)
                {
                    sequenceTable = reg.obj(1).tab("SeqTable1");
                }
                else
                {
                    sequenceTable = reg.obj(1).tab("SeqTable2");
                }

                // The line number is truncated, so 3.7 reads row 3.
                sequenceRow = (int)sequenceLine;
                var sample = new Sample();
                sample.ReadSequenceSample(sequenceTable, sequenceRow, m_hpcore, injectionType, path);
                Sequence.Samples.Add(sample);
            }
            catch (Exception exception)
            {
                // Failures are logged and swallowed, and Sequence then holds no sample for this
                // run.
                ErrorLogging.LogError(exception);
            }
            finally
            {
                reg.Unlock();
            }
        }

        private void SetSequenceWithoutSequenceContext(double injectionType, double sequenceLine, string path, double sampleType, ReaderSample readerSample)
        {
            var sample = new Sample();
            // Convert.ToInt32 rounds to the nearest integer with ties to even, unlike the
            // truncation in SetSequenceLine. So 2.5 gives 2, 3.5 gives 4 and 3.7 gives 4.
            sample.ReadSequenceSampleFromAcaml(readerSample, Convert.ToInt32(sequenceLine), m_hpcore, injectionType, sampleType, path);
            Sequence.Samples.Add(sample);
        }

        private void SetSingleRunData(double injectionType, string path)
        {
            var sample = new Sample();
            sample.ReadSingleSample(m_hpcore, injectionType, path);
            Sequence.Samples.Add(sample);
        }

        private void SetResources(string path)
        {
            Resources = new AcamlResources();

            Instrument instrument = new Instrument();
            instrument.Read(m_hpcore, path);
            Resources.Instrument = instrument;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The register library is released only on an explicit Dispose. The disposed flag makes
        /// repeated calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (m_reglib != null)
                    {
                        m_reglib.Dispose();
                        m_reglib = null;
                    }
                }

                // Indicate that the instance has been disposed.
                this.disposed = true;
            }
        }

        #endregion Methods

        #region Properties
        public Sequence Sequence { get; set; }
        public AcamlResources Resources { get; set; }
        #endregion Properties

        private readonly Agilent.ChemStation.hpcoreApi.HpCore m_hpcore;
        private RegLib m_reglib;
        private bool disposed;
    }
}
