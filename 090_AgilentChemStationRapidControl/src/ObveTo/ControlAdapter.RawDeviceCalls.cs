/*
 * Forwards direct device requests to one of two control interfaces: m_UnifiedControlIF when
 * IsUnifiedControl() is true, m_ControlIF otherwise. The requests cover command execution, runtime
 * setting, run extension, several kinds of trace and result reads, status, configuration and
 * activity state. Each Raw_ method first asks the chosen interface whether the capability is
 * supported, and only then makes the real call. On the unified path the call gets
 * GetUnifiedDeviceNumber() as an extra first argument. The returned bool is that support answer,
 * and outputs keep preset defaults when no call is made. Not-implemented exceptions are swallowed;
 * any other exception is traced and rethrown.
 */
using System;
using Microsoft.Win32;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo {
	/// <summary>
	/// This class contains all direct control adapter methods.
	/// </summary>
	/// 
	internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.IChemDetailedModuleStatesService, Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.IChemModuleControlActivityStateService, IDisposable {
		#region direct RC control calls

		/// <inheritdoc />
		private bool Raw_DirectDeviceCommunicationExecute(string command, out string result)
		{
			// The tracer wraps the whole body, so it is disposed both on the normal return and
			// when an exception is rethrown from the catch block; every Raw_ method below uses the
			// same structure.
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_DirectDeviceCommunicationExecute"))
			{
				// Stays false unless a support query answers true, so a caller that gets false
				// knows the execute call was never made and result is still empty.
				bool supported = false;
				// An out parameter must be assigned on every path before return, so it gets a
				// default here; the empty string is what the caller sees when the capability is
				// unsupported or the call throws.
				result = string.Empty;
				try
				{
					// IsUnifiedControl() is evaluated again on every call, so the interface is
					// chosen per request; the same branch pattern repeats in each method of this
					// region.
					if(this.IsUnifiedControl() == true)
					{
						// The support query sits inside the try as well, so a not-implemented
						// exception thrown by the query itself is swallowed too, and the method
						// then returns false.
						supported = m_UnifiedControlIF.IsIRCUnifiedDirectDeviceCommunicationSupported();
						if(supported == true)
						{
							// The unified interface is addressed by device number, so
							// GetUnifiedDeviceNumber() selects this adapter's device; result is
							// only overwritten when the call returns normally.
							result = m_UnifiedControlIF.IRCUnifiedDirectDeviceCommunication_Execute(this.GetUnifiedDeviceNumber(), command);
						}
					}
					else
					{
						// The legacy interface has its own support query and call, neither of
						// which takes a device number.
						supported = m_ControlIF.IsIRCDirectDeviceCommunicationSupported();
						if(supported == true)
						{
							result = m_ControlIF.IRCDirectDeviceCommunication_Execute(command);
						}						
					}					
				}
				catch(Exception _ex)
				{
					// Wraps the caught exception so it can be classified; only the not-implemented
					// case is treated as an expected outcome rather than an error.
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					// A not-implemented exception is dropped and control falls to the return. For
					// example, if the support query answered true and the execute call then
					// reported not-implemented, the method returns true with result still empty.
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						// A bare throw rethrows the original exception with its stack trace
						// intact, after the tracer has recorded it.
						throw;
					}
				}
				// True means the interface reported the capability; it does not by itself prove
				// that result was filled.
				return supported;
			}
		}

		/// <inheritdoc />
		private bool Raw_SetDeviceRuntime(double DeviceRuntime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_SetDeviceRuntime"))
			{
				// This method has no output, so this flag is the caller's only sign of whether the
				// runtime was handed to the device interface.
				bool supported = false;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Runtime setting is gated by the device-group-runtime capability, which
						// each interface reports through its own query.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlDeviceGroupRuntimeSupported();
						if(supported == true)
						{
							// DeviceRuntime is passed through unchanged with no range check here.
							// Any value, including a negative number or NaN, reaches the device
							// interface.
							m_UnifiedControlIF.IRCUnifiedControlDeviceGroupRuntime_SetDeviceRuntime(this.GetUnifiedDeviceNumber(), DeviceRuntime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlDeviceGroupRuntimeSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlDeviceGroupRuntime_SetDeviceRuntime(DeviceRuntime);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				// False means the runtime was never sent; a caught not-implemented exception after
				// a positive support query still yields true.
				return supported;			
			}
		}

		/// <inheritdoc />
		private bool Raw_GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetChromTraceData"))
			{
				bool supported = false;
				// All three outputs start as null, so a caller must null-check dTime, ChromData
				// and TraceDataInfo before indexing when false comes back.
				dTime = null;
				ChromData = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// The same ChromTraces capability gates this method and
						// Raw_GetChromTraceDataStartOffset, so on a given interface either both
						// make their calls or neither does.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlChromTracesSupported();
						if(supported == true)
						{
							// Time values, signal values and trace info are filled by one call for
							// the same trace number, so the arrays and info belong together.
							m_UnifiedControlIF.IRCUnifiedControlChromTraces_GetChromTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber,
								out dTime, out ChromData, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlChromTracesSupported();
						if(supported == true)
						{
							// The legacy call takes the trace number alone; no device number is
							// involved on this path.
							m_ControlIF.IRCControlChromTraces_GetChromTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetAnalyticalResultData(int nResultNumber, out IRCAnalyticalResultData[] ResultData, out IRCAnalyticalResultDataInfo ResultDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetAnalyticalResultData"))
			{
				bool supported = false;
				// Both outputs are cleared before the try, so a not-implemented exception or an
				// unsupported capability leaves them null for the caller.
				ResultDataInfo = null;
				ResultData = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Analytical results have their own capability query on the unified
						// interface, separate from every trace query.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlAnalyticalResultsSupported();
						if(supported == true)
						{
							// nResultNumber selects which result set to read; it is forwarded
							// without a bounds check.
							m_UnifiedControlIF.IRCUnifiedControlAnalyticalResults_GetAnalyticalResultData(
								this.GetUnifiedDeviceNumber(),
								nResultNumber,
								out ResultData, out ResultDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IRCControlAnalyticalResultsSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlAnalyticalResults_GetAnalyticalResultData(
								nResultNumber,
								out ResultData, out ResultDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetChromTraceDataStartOffset"))
			{
				bool supported = false;
				// NaN rather than 0 is the default, so a missing offset can be told apart from a
				// real offset of zero. For example, on an unsupported interface dOffsetTime stays
				// NaN, and double.IsNaN on it returns true.
				dOffsetTime = Double.NaN;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// The offset is gated by the same ChromTraces capability as the trace
						// data, so it is available exactly when the run-time trace data is.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlChromTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlChromTraces_GetChromTraceDataStartOffset(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber, out dOffsetTime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlChromTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlChromTraces_GetChromTraceDataStartOffset(nTraceNumber, out dOffsetTime);
						}						
					}
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}					
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetChromPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetChromPostRunTraceData"))
			{
				bool supported = false;
				// Outputs default to null, as for the run-time chromatographic read, so both
				// methods look the same to a caller when nothing is supported.
				dTime = null;
				ChromData = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Post-run traces use a capability query of their own, distinct from the
						// run-time ChromTraces query, so an interface can support one and not the
						// other.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlPostChromTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlPostChromTraces_GetChromPostRunTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber,
								out dTime, out ChromData, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlPostChromTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlPostChromTraces_GetChromPostRunTraceData(nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetChromPostRunTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetChromPostRunTraceDataStartOffset"))
			{
				bool supported = false;
				// Defaults to NaN for the same reason as the run-time offset: zero is a valid
				// offset, and NaN marks that no value was delivered.
				dOffsetTime = Double.NaN;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Gated by the post-run capability, so this offset is read exactly when
						// Raw_GetChromPostRunTraceData would also make its call.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlPostChromTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlPostChromTraces_GetChromPostRunTraceDataStartOffset(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber, out dOffsetTime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlPostChromTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlPostChromTraces_GetChromPostRunTraceDataStartOffset(nTraceNumber, out dOffsetTime);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetMonitorTraceData(int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetMonitorTraceData"))
			{
				bool supported = false;
				// Signal info and both arrays start null; they stay null when the monitor
				// capability is missing.
				SignalInfo = null;
				dTime = null;
				dData = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						supported = m_UnifiedControlIF.IsIRCUnifiedControlMonitorTraceSupported();
						if(supported == true)
						{
							// Argument order differs from the chromatographic methods here: signal
							// info comes before the time and data arrays.
							m_UnifiedControlIF.IRCUnifiedControlMonitorTrace_GetMonitorTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber, out SignalInfo,
								out dTime, out dData);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlMonitorTraceSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlMonitorTrace_GetMonitorTraceData(
								nTraceNumber,
								out SignalInfo, out dTime, out dData);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetSpectraMonitorTraceData(int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out IRCMonitoringSpectra[] data)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetSpectraMonitorTraceData"))
			{
				bool supported = false;
				SignalInfo = null;
				data = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Spectra monitor traces have their own capability query, separate from
						// the plain monitor trace query used by Raw_GetMonitorTraceData.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlSpectraMonitorTraceSupported();
						if(supported == true)
						{
							// The spectra arrive as one array of spectrum objects rather than as
							// parallel time and value arrays.
							m_UnifiedControlIF.IRCUnifiedControlSpectraMonitorTrace_GetSpectraMonitorTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber, out SignalInfo, out data);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlSpectraMonitorTraceSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlSpectraMonitorTrace_GetSpectraMonitorTraceData(
								nTraceNumber,
								out SignalInfo, out data);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_SetCollectAuxTraceInfo(int nTraceNum, double dAuxRunTime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_SetCollectAuxTraceInfo"))
			{
				// As with the runtime setter, the bool is the only feedback; false means no
				// collection info was sent.
				bool supported = false;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Shares the AuxTraces capability with Raw_GetAuxTraceData, so setting
						// collection info and reading aux data are enabled together on a given
						// interface.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlAuxTracesSupported();
						if(supported == true)
						{
							// nTraceNum and dAuxRunTime pass straight through without validation.
							m_UnifiedControlIF.IRCUnifiedControlAuxTraces_SetCollectAuxTraceInfo(
								this.GetUnifiedDeviceNumber(),
								nTraceNum, dAuxRunTime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlAuxTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlAuxTraces_SetCollectAuxTraceInfo(nTraceNum, dAuxRunTime);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetAuxTraceData"))
			{
				bool supported = false;
				// Null defaults let a caller detect that no aux data came back even when the bool
				// is true, such as after a swallowed not-implemented exception.
				dTime = null;
				dData = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						supported = m_UnifiedControlIF.IsIRCUnifiedControlAuxTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlAuxTraces_GetAuxTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber,
								out dTime, out dData, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlAuxTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlAuxTraces_GetAuxTraceData(nTraceNumber, out dTime, out dData, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetAuxPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetAuxPostRunTraceData"))
			{
				bool supported = false;
				dTime = null;
				dData = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Post-run aux traces are gated by their own query, independent of the
						// run-time AuxTraces capability.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlPostAuxTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlPostAuxTraces_GetAuxPostRunTraceData(
								this.GetUnifiedDeviceNumber(),
								nTraceNumber,
								out dTime, out dData, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlPostAuxTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlPostAuxTraces_GetAuxPostRunTraceData(
								nTraceNumber,
								out dTime, out dData, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetUVSpectrumRunTraceData(int TraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetUVSpectrumRunTraceData"))
			{
				bool supported = false;
				// Both outputs default to null; UVSpectraArray is only replaced by what the
				// interface call writes to it.
				UVSpectraArray = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// The UV spectrum capability gates this read and
						// Raw_GetUVSpectrumRunTraceDataStartOffset alike.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceData(
								this.GetUnifiedDeviceNumber(),
								TraceNumber, out UVSpectraArray, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceData(
								TraceNumber,
								out UVSpectraArray, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetUVSpectrumRunTraceDataStartOffset(int TraceNumber, out double dOffsetTime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetUVSpectrumRunTraceDataStartOffset"))
			{
				bool supported = false;
				// NaN marks "no offset delivered", matching the chromatographic offset methods, so
				// callers can handle every offset read the same way.
				dOffsetTime = Double.NaN;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						supported = m_UnifiedControlIF.IsIRCUnifiedControlUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(
								this.GetUnifiedDeviceNumber(),
								TraceNumber,
								out dOffsetTime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(
								TraceNumber,
								out dOffsetTime);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetUVSpectrumPostRunTraceData(int TraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetUVSpectrumPostRunTraceData"))
			{
				bool supported = false;
				UVSpectraArray = null;
				TraceDataInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Post-run UV spectra are gated by their own capability, distinct from the
						// run-time UV spectrum query.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlPostUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(
								this.GetUnifiedDeviceNumber(),
								TraceNumber,
								out UVSpectraArray, out TraceDataInfo);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlPostUVSpectrumTracesSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(
								TraceNumber,
								out UVSpectraArray, out TraceDataInfo);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_ExtendRun(double dExtendTime)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_ExtendRun"))
			{
				// Extending a run returns no data, so this flag alone tells the caller whether the
				// extension request reached the device interface.
				bool supported = false;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Run extension has a dedicated capability query on each interface.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlExtendRunSupported();
						if(supported == true)
						{
							// dExtendTime is forwarded as given; no check on sign or size is made
							// here.
							m_UnifiedControlIF.IRCUnifiedControlExtendRun_ExtendRun(this.GetUnifiedDeviceNumber(), dExtendTime);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlExtendRunSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlExtendRun_ExtendRun(dExtendTime);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetDeviceStatus(out string xmlStatus)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetDeviceStatus"))
			{
				bool supported = false;
				// The default is null, not the empty string used by
				// Raw_DirectDeviceCommunicationExecute, so callers must null-check xmlStatus when
				// false comes back.
				xmlStatus = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						supported = m_UnifiedControlIF.IsIRCUnifiedControlDeviceStatusSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlDeviceStatus_GetDeviceStatus(this.GetUnifiedDeviceNumber(), out xmlStatus);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlDeviceStatusSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlDeviceStatus_GetDeviceStatus(out xmlStatus);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_SetConfigSettings(string ConfigXML)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_SetConfigSettings"))
			{
				bool supported = false;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Configuration is gated by the base interface support check rather than a
						// dedicated capability query, so it is available whenever that base
						// interface is.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported();
						if(supported == true)
						{
							// ConfigXML is passed through as is; this method neither parses nor
							// validates it.
							m_UnifiedControlIF.IRCUnifiedControlIFBase_SetConfigSettings(this.GetUnifiedDeviceNumber(), ConfigXML);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlIFBaseSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlIFBase_SetConfigSettings(ConfigXML);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_SetDeviceActivityState(ERCDeviceActivityState eState)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_SetDeviceActivityState"))
			{
				bool supported = false;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// The activity state has its own capability query; when it reports false,
						// eState is simply not delivered and false is returned.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlDeviceActivityStateSupported();
						if(supported == true)
						{
							m_UnifiedControlIF.IRCUnifiedControlDeviceActivityState_SetDeviceActivityState(this.GetUnifiedDeviceNumber(), eState);
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlDeviceActivityStateSupported();
						if(supported == true)
						{
							m_ControlIF.IRCControlDeviceActivityState_SetDeviceActivityState(eState);
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetBasicStateInfos(out IRCBasicStateInfos stateInfo)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetBasicStateInfos"))
			{
				bool supported = false;
				// The result comes back as a return value rather than through an out parameter, so
				// if the call throws not-implemented, stateInfo keeps this null.
				stateInfo = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						// Shares the BasicStates capability with Raw_GetBasicStates, so both state
						// reads are available together on a given interface.
						supported = m_UnifiedControlIF.IsIRCUnifiedControlBasicStatesSupported();
						if(supported == true)
						{
							stateInfo = m_UnifiedControlIF.IRCUnifiedControlBasicStates_GetBasicStateInfos(this.GetUnifiedDeviceNumber());
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlBasicStatesSupported();
						if(supported == true)
						{
							stateInfo = m_ControlIF.IRCControlBasicStates_GetBasicStateInfos();
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		/// <inheritdoc />
		private bool Raw_GetBasicStates(out IRCBasicStates states)
		{
			using (ScopeTracer t = new ScopeTracer(staticTraceSource,"ControlAdapter::Raw_GetBasicStates"))
			{
				bool supported = false;
				// Null until the interface returns a value; it stays null whenever the bool is
				// false.
				states = null;
				try
				{
					if(this.IsUnifiedControl() == true)
					{
						supported = m_UnifiedControlIF.IsIRCUnifiedControlBasicStatesSupported();
						if(supported == true)
						{
							// The device number picks which device's basic states are read on the
							// unified interface.
							states = m_UnifiedControlIF.IRCUnifiedControlBasicStates_GetBasicStates(this.GetUnifiedDeviceNumber());
						}						
					}
					else
					{
						supported = m_ControlIF.IsIRCControlBasicStatesSupported();
						if(supported == true)
						{
							states = m_ControlIF.IRCControlBasicStates_GetBasicStates();
						}						
					}					
				}
				catch(Exception _ex)
				{
					RapidControlExceptionInfo in_ex = RapidControlExceptionInfo.FromBaseException(_ex);
					if(in_ex.IsNotImplementedException == false)
					{
						t.TraceException(_ex);
						throw;
					}
				}
				return supported;	
			}		
		}

		#endregion

		#region IUnifiedControlDevice Members


		/// <summary>
		/// A member of IUnifiedControlDevice; as a field-like event it holds null until a handler
		/// subscribes.
		/// </summary>
		public event DeviceSpecificOperationHandler OnDeviceSpecificOperation;

		#endregion

		#region IUnifiedControlMaster Members


		/// <summary>
		/// A member of IUnifiedControlMaster; as a field-like event it holds null until a handler
		/// subscribes.
		/// </summary>
		public event UnifiedControlInitializedHandler OnUnifiedControlInitialized;


		#endregion
	}
}
