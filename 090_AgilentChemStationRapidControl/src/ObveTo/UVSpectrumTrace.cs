using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using DataInterfaces = Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Chemstation trace for UV spectra. Configuration info comes from the ConfigIF and run info
	/// from the ProcessIF, and both are refreshed in UpdateRawDataInfo. Most getters throw
	/// InvalidOperationException until the matching info has been set.
	/// </summary>
	class UVSpectrumTrace : ChemStationTrace
	{
		public UVSpectrumTrace(int traceNumber, ModuleInfo moduleInfo) : base(traceNumber, moduleInfo)
		{
		}

		#region UVSpectrumTraceData
		/// <summary>
		/// struct in C code: struct DATA_UV_SPEC_
		/// </summary>
		public class UVSpectrumTraceData
		{
			public DataInterfaces.IRCUVSpectra[] UVSpectra;
		};
		#endregion

		#region NewTraceDataHandler
		/// <summary>
		/// Signature of event handler, that is fired, if we got new trace data.
		/// </summary>
		/// <param name="TraceSource">Object that provides the data.</param>
		/// <param name="UVSpectra">The new spectra.</param>
		public delegate void NewTraceDataHandler(UVSpectrumTrace TraceSource, DataInterfaces.IRCUVSpectra[] UVSpectra);
		#endregion

		#region Private Fields
		DataInterfaces.IRC3DUVSpectrumTraceInfo m_3DUVSpectrumTraceInfo;
		DataInterfaces.IRC3DUVSpectrumTraceRunInfo m_3DUVSpectrumTraceRunInfo;

        DataInterfaces.IRCUVSpectrumTraceInfo m_UVSpectrumTraceInfo;
		DataInterfaces.IRCUVSpectrumTraceRunInfo m_UVSpectrumTraceRunInfo;

		/// <summary>
		/// Backing delegate for OnNewTraceData. It is only replaced as a whole through
		/// CompareExchange, so a reader that copies it gets a complete invocation list.
		/// </summary>
		NewTraceDataHandler hc;
		#endregion

		#region Public Events
		/// <summary>
		/// See <see cref="NewTraceDataHandler"/>
		/// </summary>
		public event NewTraceDataHandler OnNewTraceData
		{
			add
			{
				// Lock-free subscribe. Combine builds a new delegate from the current one, and the
				// swap succeeds only if no other thread changed hc in the meantime.
				NewTraceDataHandler prev;
				do
				{
					prev = hc;
					NewTraceDataHandler set = (NewTraceDataHandler)Delegate.Combine(prev, value);
					// If another thread swapped hc between the read and the exchange, the loop
					// retries with the fresh value, so no concurrent subscription is lost.
					if (prev == System.Threading.Interlocked.CompareExchange<NewTraceDataHandler>(ref hc, set, prev))
						break;
				}
				while (prev != hc);
			}
			remove
			{
				// Lock-free unsubscribe in the same way as add. Removing a handler that was never
				// added leaves the list unchanged.
				NewTraceDataHandler prev;
				do
				{
					prev = hc;
					NewTraceDataHandler set = (NewTraceDataHandler)Delegate.Remove(prev, value);
					if (prev == System.Threading.Interlocked.CompareExchange<NewTraceDataHandler>(ref hc, set, prev))
						break;
				}
				while (prev != hc);
			}
		}
		#endregion

		#region Public Properties
		public bool Acquire
		{
			get
			{
				if (m_UVSpectrumTraceRunInfo != null)
				{
					return m_UVSpectrumTraceRunInfo.Acquire;
				}
				throw new InvalidOperationException();
			}
		}

		public bool EnabledBackgroundSpectrum
		{
			get
			{
				if (m_UVSpectrumTraceRunInfo != null)
				{
					return m_UVSpectrumTraceRunInfo.EnabledBackgroundSpectrum;
				}
				throw new InvalidOperationException();
			}
        }

        public double FromWavelength
        {
            get
            {
                if (m_UVSpectrumTraceRunInfo != null)
                {
                    return m_UVSpectrumTraceRunInfo.FromWavelength;
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// True only when the ProcessIF run info also implements the 3D interface. The config-side
        /// 3D info alone does not count.
        /// </summary>
        public bool Is3DUVSpectrum
		{
			get
			{
				return (m_3DUVSpectrumTraceRunInfo != null);
			}
        }

        public DataInterfaces.IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get
            {
                if (m_UVSpectrumTraceRunInfo != null)
                {
                    return m_UVSpectrumTraceRunInfo.PostRunACQ;
                }
                throw new InvalidOperationException();
            }
        }

        public double RunDelayTime
        {
            get
            {
                if (m_UVSpectrumTraceRunInfo != null)
                {
                    return m_UVSpectrumTraceRunInfo.RunDelayTime;
                }
                throw new InvalidOperationException();
            }
        }

        public DataInterfaces.IRCChromTraceRunInfoSignalAssociation SignalAssociation 
        {
            get
            {
                if (m_UVSpectrumTraceRunInfo != null)
                {
                    return m_UVSpectrumTraceRunInfo.SignalAssociation;
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The run info is preferred over the config info, so values set in the method override the
        /// instrument configuration.
        /// </summary>
        public double SliceAxisMult
		{
			get
			{
                // Note: There are two major differences with the D and the V type.
                //     1. ProcessIF vs. ConfigIF
                //     2. 3D vs. non3D
                // Follow:
                //      D: v(not3D)ConfigIF
                //      V: 3D (ConfigIF|ProcessIF)

				if (m_3DUVSpectrumTraceRunInfo != null)
				{
					return m_3DUVSpectrumTraceRunInfo.SliceAxisMult;
                }
                else if (m_3DUVSpectrumTraceInfo != null)
				{
					return m_3DUVSpectrumTraceInfo.SliceAxisMult;
				}

                throw new InvalidOperationException();
			}
		}

		public string SliceAxisTitle
		{
			get
			{
        // Note: There are two major differences with the D and the V type.
                //     1. ProcessIF vs. ConfigIF
                //     2. 3D vs. non3D
                // Follow:
                //      D: v(not3D)ConfigIF
                //      V: 3D (ConfigIF|ProcessIF)

				if (m_3DUVSpectrumTraceRunInfo != null)
				{
					return m_3DUVSpectrumTraceRunInfo.SliceAxisTitle;
                }
                else if (m_3DUVSpectrumTraceInfo != null)
                {
					return m_3DUVSpectrumTraceInfo.SliceAxisTitle;
				}

                throw new InvalidOperationException();
			}
		}

		public double Step
		{
			get
			{
				if (m_UVSpectrumTraceRunInfo != null)
				{
					return m_UVSpectrumTraceRunInfo.Step;
				}
				throw new InvalidOperationException();
			}
        }

        public double ToWavelength
        {
            get
            {
                if (m_UVSpectrumTraceRunInfo != null)
                {
                    return m_UVSpectrumTraceRunInfo.ToWavelength;
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Comes from the config info, not the run info, so it needs a ConfigIF update rather than
        /// a ProcessIF update.
        /// </summary>
        public int Type
        {
            get
            {
                if (m_UVSpectrumTraceInfo != null)
                {
                    return m_UVSpectrumTraceInfo.Type;
                }
                throw new InvalidOperationException();
            }
        }


        /// <summary>
        /// The fallback is the non-3D config info, unlike the slice axis, which falls back to the
        /// 3D config info.
        /// </summary>
        public double XAxisMult
		{
			get
			{
				// Note: There are two major differences with the D and the V type.
                //     1. ProcessIF vs. ConfigIF
                //     2. 3D vs. non3D
                // Follow:
                //      D: v(not3D)ConfigIF
                //      V: 3D (ConfigIF|ProcessIF)

                if (m_3DUVSpectrumTraceRunInfo != null)
				{
					return m_3DUVSpectrumTraceRunInfo.XAxisMult;
				}
				else if (m_UVSpectrumTraceInfo != null)
				{
					return m_UVSpectrumTraceInfo.XAxisMult;
                }

                throw new InvalidOperationException();
			}
		}

		public string XAxisTitle
		{
			get
			{
                // Note: There are two major differences with the D and the V type.
                //     1. ProcessIF vs. ConfigIF
                //     2. 3D vs. non3D
                // Follow:
                //      D: v(not3D)ConfigIF
                //      V: 3D (ConfigIF|ProcessIF)

                if (m_3DUVSpectrumTraceRunInfo != null)
				{
					return m_3DUVSpectrumTraceRunInfo.XAxisTitle;
				}
				else if (m_UVSpectrumTraceInfo != null)
				{
					return m_UVSpectrumTraceInfo.XAxisTitle;
                }

                throw new InvalidOperationException();
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Each side is replaced only when its interface is present and supported. Otherwise the
		/// previous value stays, so old and new can differ only on a side that was actually
		/// refreshed.
		/// </summary>
		public override void UpdateRawDataInfo(ChemStation.RapidControl.InterfaceWrapper.RCConfigIF ConfigIF, ChemStation.RapidControl.InterfaceWrapper.RCProcessIF ProcessIF)
		{
			using (new Diagnostics.ScopeTracer(RapidControl.Common.RawDataBase.m_TraceSource, "UVSpectrumTrace::UpdateRawDataInfo"))
			{
				// save old info: Will be required, to compare for changes.
				DataInterfaces.IRCUVSpectrumTraceInfo OldUVSpectrumTraceInfo = m_UVSpectrumTraceInfo;
				// The old references are captured before they are overwritten, so the
				// critical-change check can compare old against new.
				DataInterfaces.IRCUVSpectrumTraceRunInfo OldUVSpectrumTraceRunInfo = m_UVSpectrumTraceRunInfo;

        // Note:
        //      D types use IRCConfigIFUVSpectrumTrace
        //      V types use IRCConfigIFUVSpectrumTrace_2D3D
        //
        // Therefore add V support only for now:
        //       a) stop supporting the D types 
        //          Moved the D type UVSpectrumTrace to archived MacroAP
        //       b) start supporting the new V type with updated Instruments
        if (ConfigIF != null && ConfigIF.IsIRCConfigIFUVSpectrumTraceSupported())
				{
					DataInterfaces.IRCUVSpectrumTraceInfo UVSpectrumTraceInfo;
					ConfigIF.IRCConfigIFUVSpectrumTrace_GetUVSpectrumTraceInfo(TraceNumber, out UVSpectrumTraceInfo);
					m_UVSpectrumTraceInfo = UVSpectrumTraceInfo;
				}

				if ((ProcessIF != null) && ProcessIF.IsIRCProcessIFUVSpectrumTraceSupported())
				{
					DataInterfaces.IRCUVSpectrumTraceRunInfo UVSpectrumTraceRunInfo;
					ProcessIF.IRCProcessIFUVSpectrumTrace_GetUVSpectrumTraceRunInfo(TraceNumber, out UVSpectrumTraceRunInfo);
					m_UVSpectrumTraceRunInfo = UVSpectrumTraceRunInfo;
				}

				// ensure virtual properties
				// All available properties for IRCChromTrace interface applys to the Spec-TimeOpt instruments too.
				// Therfore only do the following settings. Setting all other values is not required and not possible:
				// i.e. No support for: delta wl, details see: IRCChromTraceInfo Class Reference
				m_TraceInfo = m_UVSpectrumTraceInfo;
				m_TraceRunInfo = m_UVSpectrumTraceRunInfo;

				// The as-casts yield null for non-3D instruments, which makes Is3DUVSpectrum false
				// and routes the axis getters to the non-3D fallback.
				m_3DUVSpectrumTraceInfo = m_UVSpectrumTraceInfo as DataInterfaces.IRC3DUVSpectrumTraceInfo;
				m_3DUVSpectrumTraceRunInfo = m_UVSpectrumTraceRunInfo as DataInterfaces.IRC3DUVSpectrumTraceRunInfo;

				// split type hierarchies: ChemStation uses also non standard loadsave interfaces
				if (m_UVSpectrumTraceInfo != null)
					m_ChemStationConfigTraceInfo = (m_UVSpectrumTraceInfo as DataInterfaces.IRCTraceInfoEx);
				// Unlike the config side, this is assigned without a null guard, so a missing run
				// info clears the method trace info.
				m_ChemStationMethodTraceInfo = (m_UVSpectrumTraceRunInfo as DataInterfaces.IRCTraceInfoEx);

				// Listeners are notified before any stop, so they see the new info even when
				// acquisition is then halted.
				Fire_OnTraceInfoChanged();

				// Check the trace info for a critical change,
				// that may affect the acquisition process and stop the acquisition...
				if (IsCollecting() && 
					IsCriticalChangeDuringRun(OldUVSpectrumTraceInfo, OldUVSpectrumTraceRunInfo,
					m_UVSpectrumTraceInfo, m_UVSpectrumTraceRunInfo))
				{
					// The error is logged before stopping, with the trace name filled into the
					// resource message.
					m_ModuleInfo.ModuleAdapterInstance.LogError(
						Agilent.RapidControl.Types.ELogErrorCodes.eMethodOrParamChangedDuringRun,
						string.Format(RapidControl.ObveTo.Properties.Resources.STR_MTHCHANGED_ACQ_STOPPED, m_TraceInfo.TraceName));
					StopCollectingData(RapidControl.Common.RawDataBase.ERawdataStopReason.eStopped);
					return;
				}
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Null or empty arrays are never forwarded to subscribers.
		/// </summary>
		protected void Fire_OnNewTraceData(DataInterfaces.IRCUVSpectra[] UVSpectra)
		{
			using (Diagnostics.ScopeTracer Tracer = new Diagnostics.ScopeTracer(RapidControl.Common.RawDataBase.m_TraceSource, "UVSpectrumTrace::Fire_OnNewTraceData"))
			{
				if (UVSpectra != null && UVSpectra.Length != 0)
				{
					// Handlers run synchronously on the caller's thread. An exception in one
					// handler reaches the caller and skips the rest.
					if (hc != null)
						hc(this, UVSpectra);
				}
				else
				{
					Tracer.TraceVerbose("Ignoring, because trace is empty.");
					return;
				}
			}
		}

		protected override void ProcessNewData(object objTraceData, object objTraceDataInfo)
		{
			using (new Diagnostics.ScopeTracer(RapidControl.Common.RawDataBase.m_TraceSource, "UVSpectrumTrace::ProcessNewData"))
			{
				// This is a hard cast, so any payload other than UVSpectrumTraceData throws
				// InvalidCastException. The data info uses "as" instead and becomes null on a type
				// mismatch.
				UVSpectrumTraceData TraceData = (UVSpectrumTraceData)objTraceData;
				DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo = objTraceDataInfo as DataInterfaces.IRCUVSpectrumTraceDataInfo;

				ProcessNewData(TraceData.UVSpectra, TraceDataInfo);
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Check the trace info for a critical change,
		/// that may affect the acquisition process...
		/// </summary>
		/// <returns>true if critical change occured, false if no critical change</returns>
		private bool IsCriticalChangeDuringRun(
			DataInterfaces.IRCUVSpectrumTraceInfo oldUVSpectrumTraceInfo, DataInterfaces.IRCUVSpectrumTraceRunInfo oldUVSpectrumTraceRunInfo,
			DataInterfaces.IRCUVSpectrumTraceInfo newUVSpectrumTraceInfo, DataInterfaces.IRCUVSpectrumTraceRunInfo newUVSpectrumTraceRunInfo)
		{
			// Only a flip of Acquire counts as critical. When either side's run info is null, the
			// change is never treated as critical.
			if (oldUVSpectrumTraceRunInfo != null && newUVSpectrumTraceRunInfo != null)
			{
				if (oldUVSpectrumTraceRunInfo.Acquire != newUVSpectrumTraceRunInfo.Acquire)
					return true;
			}

			return false;
		}

		/// <summary>
		/// The order is counting first, then run delay. Counting may trim the array and raise
		/// end-of-data before the delay discards leading spectra.
		/// </summary>
		void ProcessNewData(DataInterfaces.IRCUVSpectra[] UVSpectra, DataInterfaces.IRCUVSpectrumTraceDataInfo TraceDataInfo)
		{
			using (new Diagnostics.ScopeTracer(RapidControl.Common.RawDataBase.m_TraceSource, "UVSpectrumTrace::ProcessNewData"))
			{
				// counting of rapidcontrol data points?
				// only if no dataInfo supplied by the device
				if (TraceDataInfo != null)
					m_bCountDataPoints = false;

				// Clear Local EndOfData
				bool localEndOfData = false;

				// End of data is still evaluated below when the array is null or empty, so a final
				// empty packet can stop the run.
				if (UVSpectra != null)
				{
					if (UVSpectra.Length > 0)
					{
						if (!HasDataAcquisitonBeenStarted())
						{
							// if not already done so, trigger first acquired data avilable
							DataAcquisitonHasBeenStarted();
						}

						// If RawDataInfo requests to count the data points, do so
						DataInterfaces.IRCUVSpectra[] RestData = null;
						// RestData starts as null for each batch, and both helpers may replace
						// UVSpectra with a trimmed array.
						HandleDataPointsCounting(ref RestData, ref UVSpectra, ref localEndOfData);

						// if RunDelayTime is set: calculate number of trace data to be discarded
						HandleRunDelay(ref RestData, ref UVSpectra, this.RunDelayTime);

						// This may receive an empty array after trimming, and Fire_OnNewTraceData
						// then ignores it.
						Fire_OnNewTraceData(UVSpectra);
					}
				}

				// eventually stop collecting...

				// check, if the device tells us that this was the last set of data. this used for the 
				// ACQStop macro and also the count down
				if (TraceDataInfo != null && TraceDataInfo.EndOfData == true)
					localEndOfData = true;

				// Has the device or the data counting told us that there is no more data?
				if (localEndOfData == true)
				{
					// ...on EndOfData ==> Eject EndOfData flag ==> Stop Collecting
					StopCollectingData(RapidControl.Common.RawDataBase.ERawdataStopReason.eEndOfData);
				}
			}
		}
		#endregion
	}
}
