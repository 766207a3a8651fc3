/*
 * Wraps an RCControlIF to reserve, release and reset full-sequence resources described by an XML
 * string. Exceptions from the control interface are logged through AppContext and not rethrown, so
 * callers see only the returned flag. Reserve also writes its outcome and any sequence errors into
 * a register through FullSequence. Dispose disposes the wrapped interface and clears the
 * reference.
 */
using System;
using System.Diagnostics;

using Agilent.RapidControl.SequenceInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Owns the control interface it is given and disposes it in Dispose.
    /// </summary>
    internal class ResourceReservation : IDisposable
    {
        private RCControlIF m_ControlIF = null;

        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        public ResourceReservation(RCControlIF ControlIF)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "ResourceReservation::ResourceReservation"))
            {
                if (ControlIF == null)
                    throw new ArgumentNullException("ControlIF");

                m_ControlIF = ControlIF;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the wrapped interface and sets it to null. A second call throws
        /// NullReferenceException, because the disposal runs outside any try block.
        /// </summary>
        public void Dispose()
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "ResourceReservation::Dispose"))
            {
                m_ControlIF.Dispose();
                m_ControlIF = null;
            }
        }

        #endregion

        public void RemoveReservation(string xmlResources)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "ResourceReservation::RemoveReservation"))
            {
                try
                {
                    m_ControlIF.IRCControlFullSequenceResources_RemoveReservation(xmlResources);
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        /// <summary>
        /// Returns the control interface's reservation result; an exception is logged and gives
        /// false without writing the register. On success or refusal, the register value named
        /// strTableNamePrefix + "ValidationResult" receives "1" for a failed reservation and "0"
        /// for success, with the returned sequence errors.
        /// </summary>
        public bool Reserve(bool bForce, string xmlResources, string strRegName, int nObjNumber, string strTableNamePrefix, string strModuleInstanceID)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "ResourceReservation::Reserve"))
            {
                bool bAnswer = false;

                try
                {
                    IRCSequenceErrors sequenceErrors;

                    bAnswer = m_ControlIF.IRCControlFullSequenceResources_Reserve(bForce, xmlResources, out sequenceErrors);

                    string strIsError = !bAnswer ? "1" : "0";

                    FullSequence.WriteErrorsIntoRegister(strRegName, nObjNumber, strTableNamePrefix + "ValidationResult", strModuleInstanceID, "ReservationFailed", strIsError, sequenceErrors);
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
                t.TraceInfo("Reserve: " + bAnswer);

                return bAnswer;
            }
        }

        /// <summary>
        /// Clears all reservations held through the control interface; any failure is only logged.
        /// </summary>
        public void ResetReservations()
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "ResourceReservation::ResetReservations"))
            {
                try
                {
                    m_ControlIF.IRCControlFullSequenceResources_ResetReservations();
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
        }
    }
}
