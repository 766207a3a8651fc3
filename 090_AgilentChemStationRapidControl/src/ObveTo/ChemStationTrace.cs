/*
 * Extends the trace base with two optional trace-info sources, one from the method and one from
 * the configuration, which derived classes assign. Each identity property reads the method source
 * first and falls back to the configuration source. When neither source is set, the properties
 * return null, or -1 for SignalIndex.
 */
using System.Linq;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal abstract class ChemStationTrace : TraceBase
    {
        /// <summary>
        /// Both fields start as null; a property reads this one only when the method field is null.
        /// </summary>
        protected IRCTraceInfoEx m_ChemStationConfigTraceInfo = null;
        protected IRCTraceInfoEx m_ChemStationMethodTraceInfo = null;

        public ChemStationTrace(int traceNumber, ModuleInfo moduleInfo)
            : base(traceNumber, moduleInfo)
        { }

        #region interface_API_IRCDataInterfaceEx

        public virtual string DetectorPositionID
        {
            get
            {
                // A method value wins even if it is null, because only the field's presence is
                // checked. The configuration value is not used as a fallback for a null string.
                if (m_ChemStationMethodTraceInfo != null)
                    return m_ChemStationMethodTraceInfo.DetectorPositionID;
                else if (m_ChemStationConfigTraceInfo != null)
                    return m_ChemStationConfigTraceInfo.DetectorPositionID;
                else
                    return null;
            }
        }

        public virtual string DeviceShortName
        {
            get
            {
                if (m_ChemStationMethodTraceInfo != null)
                    return m_ChemStationMethodTraceInfo.DeviceShortName;
                else if (m_ChemStationConfigTraceInfo != null)
                    return m_ChemStationConfigTraceInfo.DeviceShortName;
                else
                    return null;
            }
        }

        public virtual string SignalID
        {
            get
            {
                if (m_ChemStationMethodTraceInfo != null)
                    return m_ChemStationMethodTraceInfo.SignalID;
                else if (m_ChemStationConfigTraceInfo != null)
                    return m_ChemStationConfigTraceInfo.SignalID;
                else
                    return null;
            }
        }
        
        // Unique Signal Id that identifies the signal from the originating device.
        public virtual int SignalIndex
        {
            get
            {
                // -1 marks a signal index that neither source can supply.
                if (m_ChemStationMethodTraceInfo != null)
                    return m_ChemStationMethodTraceInfo.SignalIndex;
                else if (m_ChemStationConfigTraceInfo != null)
                    return m_ChemStationConfigTraceInfo.SignalIndex;
                else
                    return -1;
            }
        }

        #endregion

        /// <summary>
        /// True when at least one source is set, so the properties above return values from a
        /// source rather than null or -1.
        /// </summary>
        public bool IsChemStationTraceInfoAvailable()
        {
            return ((m_ChemStationConfigTraceInfo != null) || (m_ChemStationMethodTraceInfo != null));
        }
    }
}
