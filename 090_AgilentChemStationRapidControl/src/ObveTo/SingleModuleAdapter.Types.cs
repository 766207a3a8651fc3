/*
 * Declares the tracing source and the small types the module adapter uses internally. These are
 * the modes and reasons passed between its methods, plus two immutable carriers: one for a queued
 * data change and one for the set of adapters a broadcast reaches.
 */
using System.Diagnostics;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class SingleModuleAdapter
    {
        /// <summary>
        /// All ScopeTracer output of the adapter's parts goes to this one named source, so its
        /// configured switch level controls their verbose logging.
        /// </summary>
        private TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        internal enum EApplicationMode
        {
            eOnline,
            eOffline
        }

        internal enum EPerformMethodResolutionReason
        {
            eMethodChanged,
            eConfigChanged
        }

        internal enum EPerformPretreatResolutionReason
        {
            ePretreatChanged,
            eConfigChanged
        }

        /// <summary>
        /// Unlike the other enums this one is private, so it is used only inside
        /// SingleModuleAdapter.
        /// </summary>
        private enum EUpdateDeviceStateReason
        {
            eNotSpecified,
            eUpdateAll,
            eRunStateChanged,
            eReadyStateChanged,
            eErrorStateChanged,
            eConnectionStateChanged
        }

        /// <summary>
        /// A data change as an adapter reported it, queued for ProcessChangedData.
        /// </summary>
        private class DataChangeArgs
        {
            /// <summary>
            /// All values are fixed at construction through private setters, so a queued change
            /// cannot be altered before ProcessChangedData handles it. NewValue is carried as a
            /// string whatever the data type.
            /// </summary>
            public DataChangeArgs(RCAEventInfo eventInfo, ERapidControlDataType dataType, string newValue, EDataTypeChangeReason reason, RCAAsyncDataChangeResult asyncDataChangeResult)
            {
                EventInfo = eventInfo;
                DataType = dataType;
                NewValue = newValue;
                Reason = reason;
                AsyncDataChangeResult = asyncDataChangeResult;
            }

            public RCAEventInfo EventInfo { get; private set; }

            public ERapidControlDataType DataType { get; private set; }

            public string NewValue { get; private set; }

            public EDataTypeChangeReason Reason { get; private set; }

            public RCAAsyncDataChangeResult AsyncDataChangeResult { get; private set; }
        }

        /// <summary>
        /// Which adapters BroadcastData passes a change on to.
        /// </summary>
        private class BroadcastInfo
        {
            /// <summary>
            /// There is one flag per adapter, each fixed at construction, so one BroadcastInfo can
            /// serve every change of the same kind.
            /// </summary>
            public BroadcastInfo(bool sendToDataAdapter, bool sendToUIAdapter, bool sendToControlAdapter, bool sendToGenericAdapter, bool sendToDriverItemAdapter, bool sendToBackgroundEditAdapter)
            {
                SendToDataAdapter = sendToDataAdapter;
                SendToUIAdapter = sendToUIAdapter;
                SendToControlAdapter = sendToControlAdapter;
                SendToGenericAdapter = sendToGenericAdapter;
                SendToDriverItemAdapter = sendToDriverItemAdapter;
                SendToBackgroundEditAdapter = sendToBackgroundEditAdapter;
            }

            public bool SendToDataAdapter { get; private set; }

            public bool SendToUIAdapter { get; private set; }

            public bool SendToControlAdapter { get; private set; }

            public bool SendToGenericAdapter { get; private set; }

            public bool SendToDriverItemAdapter { get; private set; }

            public bool SendToBackgroundEditAdapter { get; private set; }
        }
    }
}
