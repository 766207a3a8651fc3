/*
 * Records diagnosis data for a column compartment at run start and run stop, each held in a
 * RunStartStopType with a flag telling whether it is specified. The flags have private setters, so
 * only NotifyRunStart, NotifyRunStop and the copy overrides change them. On reading from the
 * serializer, a missing run-start or run-stop element clears its flag, and the default instance's
 * matching part is passed along. On writing, each part is handed to the serializer together with
 * its flag.
 */
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;

using Ser = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Column Comaprtment Diag Type [ Diagnosis ]
    public sealed class ColumnCompDiag : LCDiagBaseType, IColumnCompDiag
    {
        #region Data Members
        /// <summary>
        /// Backs RunStartSpecified; it stays false until a run start is notified or copied in.
        /// </summary>
        private bool m_runStartValid;
        private bool m_runStopValid;
        private readonly RunStartStopType m_runStart;
        private readonly RunStartStopType m_runStop;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates both run parts from scratch; the other constructor seeds them from a default
        /// instance's parts.
        /// </summary>
        public ColumnCompDiag(ColumnCompConfig configuration) :base(configuration)
        {
            m_runStart = new RunStartStopType(this);
            m_runStop = new RunStartStopType(this);

            // Register nested objects updated event.
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);
        }
        public ColumnCompDiag(ColumnCompConfig configuration, ColumnCompDiag defaultData)
            : base(configuration, defaultData)
        {
            m_runStart = new RunStartStopType(this, defaultData.RunStart);
            m_runStop = new RunStartStopType(this, defaultData.RunStop);

            // Register nested objects updated event.
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);
        }
        #endregion

        #region Public Diagnosis event Properties
        public RunStartStopType RunStart
        {
            get { return m_runStart; }
        }
        #region Column Compartment Diag Implementation
        IRunStartStop IColumnCompDiag.RunStart
        {
            get { return RunStart; }
        }
        #endregion
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    // Raised only on a real change, so repeated notifications produce no duplicate
                    // events.
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }
        public RunStartStopType RunStop
        {
            get { return m_runStop; }
        }
        #region Column Compartment Diag Implementation
        IRunStartStop IColumnCompDiag.RunStop
        {
            get { return RunStop; }
        }
        #endregion
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }
        #endregion

        #region Public Interface
        public void NotifyRunStart()
        {
            // The stop flag is cleared before the start flag is set, so after a new start only
            // RunStart counts as specified until the run stops.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }
        public void NotifyRunStop()
        {
            // Leaves RunStartSpecified as it is, so after a start followed by a stop both flags
            // are true.
            RunStopSpecified = true;
        }
        #endregion

        #region Overrides
        protected override object CreateSerializerObject()
        {
            return (new Ser.ColumnCompDiag());
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ColumnCompDiag srcDiag = (ColumnCompDiag)src;

            // The cast requires a ColumnCompDiag source; flags and part data are both copied, so a
            // copy reports the same specified state as its source.
            RunStartSpecified = srcDiag.RunStartSpecified;
            RunStopSpecified = srcDiag.RunStopSpecified;
            RunStart.CopyFrom(srcDiag.RunStart);
            RunStop.CopyFrom(srcDiag.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnCompDiag serDiag = (Ser.ColumnCompDiag)serObj;

            // A null serialized element clears the matching flag; a present one sets it, whatever
            // it contains.
            RunStartSpecified = serDiag.RunStart != null;
            RunStopSpecified = serDiag.RunStop != null;
            // Default is cast to ColumnCompDiag, so this object needs a default of that type; the
            // helper receives the default's run part and the flag just computed.
            FromSerObject(RunStart, serDiag.RunStart, ((ColumnCompDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, serDiag.RunStop, ((ColumnCompDiag)Default).RunStop, RunStopSpecified);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.ColumnCompDiag serDiag = (Ser.ColumnCompDiag)serObj;

            serDiag.RunStart = ToSerObject<Ser.RunStartStopType>(RunStart, RunStartSpecified);
            serDiag.RunStop = ToSerObject<Ser.RunStartStopType>(RunStop, RunStopSpecified);
        }
        #endregion
    }
    #endregion
}
