/*
 * Exposes the ChemStation vial table as remote-control resources. Property reads and writes go
 * through the "vialtable" registry table, while named actions call into hpvt00.dll under a native
 * vial-table lock. Property reads, property writes, actions, Init and EnableEvent each check
 * whether they run on the core thread and, if not, re-invoke themselves through
 * AppContext.CoreInvoker. Init runs from the constructor to set up the registry helpers and, for
 * CE instruments, the native table. EnableEvent lazily subscribes to table changes and forwards
 * them through the Changed event. Writes that reach the registry end by unlocking it and notifying
 * the native vial table.
 */
using System;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.ChemStation.RapidControl.DataHelper;
using System.Runtime.InteropServices;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using System.Text;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.WinSDKLib;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Implements both the resource access interface and the change-notification interface. The
	/// HpCore instance, the registry helper and the change link it holds are all set up on the core
	/// thread.
	/// </summary>
	class ApplicationVialTableResourcesContainer : IRCResources, IRCResourcesChangedEvent
	{
		//for our scope locking of the vialtable
		class VialTableScopeLocker : IDisposable
		{
			/// <summary>
			/// Handle returned by the native lock. Zero means no lock is held, and Unlock uses that
			/// to skip the native release.
			/// </summary>
			private IntPtr vialtableHandle = IntPtr.Zero;

			#region IDisposable Members

			public VialTableScopeLocker()
			{
			}

			/// <summary>
			/// If a locker is collected without Dispose, the finalizer still releases a handle that
			/// is held.
			/// </summary>
			~VialTableScopeLocker()
			{
				Unlock();
			}

			/// <summary>
			/// Finalization is suppressed before unlocking, so after Dispose the finalizer cannot
			/// attempt a second release.
			/// </summary>
			public void Dispose()
			{
				GC.SuppressFinalize(this);
				Unlock();
			}

			#endregion

			/// <summary>
			/// Stores and returns the native lock handle. A zero result means the table could not
			/// be locked and must not be used. Calling Lock twice overwrites the first handle, so
			/// only the last one is released.
			/// </summary>
			public IntPtr Lock()
			{
				this.vialtableHandle = vtLockVialTable();
				return this.vialtableHandle;
			}

			/// <summary>
			/// Releases the handle at most once. The field is reset in the finally block even when
			/// the native unlock throws, so a later call from Dispose or the finalizer finds zero
			/// and does nothing.
			/// </summary>
			private void Unlock()
			{
				try
				{
					if (vialtableHandle != IntPtr.Zero)
					{
						vtUnlockVialTable(vialtableHandle);
					}
				}
				finally
				{
					vialtableHandle = IntPtr.Zero;
				}
			}
		}

		#region Const string vars

		/// <summary>
		/// Action ID that ExecuteResourceAction handles before any lock is taken; it is compared
		/// case-insensitively like every other action ID.
		/// </summary>
		private const string cOpenVialTableUIActionID = "OpenVialTableUI";

		#endregion

		/// <summary>
		/// Set by Init from HpCore.getInstance. It supplies the top window handle, CP handles and
		/// instrument path used by the native and registry calls.
		/// </summary>
		private HpCore core;
		/// <summary>
		/// Stays null until EnableEvent finds the VialTable table. Once it is non-null, later calls
		/// do not add another subscription.
		/// </summary>
		private BspLink m_BspLink = null;
		/// <summary>
		/// Registry access created in Init from the core's registry ID. Property reads, property
		/// writes and EnableEvent all look up "vialtable" through it.
		/// </summary>
		private RegLib regLib;

		/// <summary>
		/// Window message IDs that the adapter window registers with the native vial table for
		/// change notices.
		/// </summary>
		internal enum ADAPTER_MESSAGE : int
		{
			WM_ADAPTER_VIALTABLECHANGE = 1024,
		}

		/// <summary>
		/// Hidden window that receives the registered change message. It is created at most once,
		/// in Init, and only for CE instruments.
		/// </summary>
		private MessageWindow m_MsgWindowAdapter = null;

		/// <summary>
		/// Init does all setup on the core thread before the object is used.
		/// </summary>
		public ApplicationVialTableResourcesContainer()
		{
			Init();
		}

		#region vialtable.dll imports

		/// <summary>
		/// Imports from hpvt00.dll bound by their decorated C++ export names, so a change in a
		/// native signature needs the matching EntryPoint string. The functions taking an hInfo or
		/// Info pointer are passed the handle from vtLockVialTable.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "?vtCheckMethod@@YAHPAUHWND__@@H@Z")]
		private static extern bool vtCheckMethod(IntPtr hTopWindow, int nCountOfFreeVials);

		[DllImport("hpvt00.dll", EntryPoint = "?vtCheckSequence@@YAHPAUHWND__@@@Z")]
		private static extern bool vtCheckSequence(IntPtr hTopWindow);

		[DllImport("hpvt00.dll", EntryPoint = "?vtCheckUsageCounter@@YAHPAX@Z")]
		private static extern bool vtCheckUsageCounter(IntPtr hInfo);

		[DllImport("hpvt00.dll", EntryPoint = "?vtCheckVialPos@@YAHPAXH@Z")]
		private static extern Int32 vtCheckVialPos(IntPtr Info, Int32 nVialCode);

		[DllImport("hpvt00.dll", EntryPoint = "?vtCheckVialTable@@YAHPAX@Z")]
		private static extern bool vtCheckVialTable(IntPtr hInfo);

		[DllImport("hpvt00.dll", EntryPoint = "?vtDeleteSymbolicVial@@YAHPAXPB_WH@Z")]
		private static extern bool vtDeleteSymbolicVial(IntPtr hInfo, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nSymbolicVial);

		[DllImport("hpvt00.dll", EntryPoint = "?vtGetMappedVial@@YAHPAXH@Z")]
		private static extern Int32	vtGetMappedVial(IntPtr Info, Int32 nVialCode);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetRealVial@@YAHPAXH@Z")]
		private static extern Int32	vtGetRealVial(IntPtr Info, Int32 nVialCode);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetRealVialEx@@YAHPAXH@Z")]
		private static extern Int32	vtGetRealVialEx(IntPtr Info, Int32 nVialCode);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetUsageCounter@@YAHPAXPB_WHH@Z")]
		private static extern Int32	vtGetUsageCounter(IntPtr hInfo, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nVialCode, Int32 nUsageType);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialClass@@YAHPAXH@Z")]
		private static extern Int32	vtGetVialClass(IntPtr Info, Int32 nVialCode);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialCode@@YAHPB_W@Z")]
		private static extern Int32 vtGetVialCode([MarshalAs(UnmanagedType.LPTStr)] string szpBuffer);

		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialComment@@YAPA_WPAXHPA_WH@Z")]
		private static extern IntPtr	vtGetVialComment(IntPtr Info, Int32 nVialCode, StringBuilder szpBuffer, Int32  nSize);
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialDesc@@YAPA_WPAXHPA_WH@Z")]
		private static extern IntPtr	vtGetVialDesc(IntPtr Info, Int32 nVialCode, StringBuilder szpBuffer, Int32  nSize);
		/// <summary>
		/// Declared with CharSet.Unicode, so the StringBuilder buffer and the separator char are
		/// marshalled as UTF-16 characters.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialList@@YAPA_WPAXHPA_WH_W@Z", CharSet = CharSet.Unicode)]
		private static extern IntPtr	vtGetVialList(IntPtr Info, Int32 nClass, StringBuilder szpBuffer, Int32  nSize, Char cSeparator);
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialName@@YAPA_WPAXHPA_WH@Z")]
		private static extern IntPtr	vtGetVialName(IntPtr Info, Int32 nVialCode, StringBuilder szpBuffer, Int32  nSize);
	
		[DllImport("hpvt00.dll", EntryPoint = "?vtGetVialType@@YAHPAXH@Z")]
		private static extern Int32	vtGetVialType(IntPtr Info, Int32 nVialCode);
		/// <summary>
		/// The only import bound by its plain name. Init calls it when the "vialtable" registry
		/// does not exist yet.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "vtInit")]
		private static extern void vtInit(IntPtr appInstance, IntPtr hCp, IntPtr hTopWindow);
		/// <summary>
		/// Returns zero when the lock is not granted. Each non-zero handle goes back through
		/// vtUnlockVialTable, which VialTableScopeLocker does on Dispose or finalization.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "?vtLockVialTable@@YAPAXXZ")]
		private static extern IntPtr	vtLockVialTable();
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtMoveSymbolicVial@@YAHPAXPB_WHH@Z")]
		private static extern bool vtMoveSymbolicVial(IntPtr hInfo, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nSymbolicVial, Int32 nRealVial);

		/// <summary>
		/// Called from SetResourceProperty after the registry is unlocked, so the native side picks
		/// up the updated table.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "?vtNotifyVialTableChanges@@YAXXZ")]
		private static extern void vtNotifyVialTableChanges();
		/// <summary>
		/// Init uses this to have the native side send uMessage to the adapter window when the
		/// table changes.
		/// </summary>
		[DllImport("hpvt00.dll", EntryPoint = "?vtRegisterVTNotifyMessage@@YAHPAUHWND__@@IIJ@Z")]
		private static extern bool vtRegisterVTNotifyMessage(IntPtr hWnd, int uMessage, IntPtr wParam, IntPtr lParam);
		
		[DllImport("hpvt00.dll", EntryPoint = "?vtResetUsageCounter@@YAXPAXPB_WHH@Z")]
		private static extern void vtResetUsageCounter(IntPtr hInfo, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nVialCode, Int32 nUsageType);

		[DllImport("hpvt00.dll", EntryPoint = "?vtSetSymbolicVial@@YAHPAXPB_WHH@Z")]
		private static extern bool vtSetSymbolicVial(IntPtr hInfo, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nSymbolicVial, Int32 nVialCode);
		[DllImport("hpvt00.dll", EntryPoint = "?vtSetUsageCounter@@YAXPAXPB_WHHH@Z")]
		private static extern void vtSetUsageCounter(IntPtr Info, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nVialCode, Int32 nUsageType, bool bIncrease);
		[DllImport("hpvt00.dll", EntryPoint = "?vtSetVial@@YAHPAXHPB_WHHH@Z")]
		private static extern Int32	vtSetVial(IntPtr Info, Int32 nClass, [MarshalAs(UnmanagedType.LPTStr)]string szpBuffer, Int32 nVialCode, Int32 nUsageType, Int32 nOldVial);
		[DllImport("hpvt00.dll", EntryPoint = "?vtUnlockVialTable@@YAHPAX@Z")]
		private static extern bool vtUnlockVialTable(IntPtr Info);
		[DllImport("hpvt00.dll", EntryPoint = "?vtUnregisterVTNotifyMessage@@YAHPAUHWND__@@I@Z")]
		private static extern bool vtUnregisterVTNotifyMessage(IntPtr hWnd, int uMessage);
		#endregion

		#region IRCResources Members

		/// <summary>
		/// Checks one resource by reading its property and dropping the value. The result code
		/// alone tells whether the ID can be read, e.g. ERR_RESOURCE_BUSY when the registry lock
		/// times out.
		/// </summary>
		public IRCResourceResult CheckResource(string ID)
		{
			EnableEvent();

			IRCKeyValue value;

			return GetResourceProperty(ID, out value);
		}

		/// <summary>
		/// Batch form of CheckResource. The boolean and the per-ID results come straight from
		/// GetResourceProperties.
		/// </summary>
		public bool CheckResources(string[] IDs, out IRCResourceResult[] results)
		{
			EnableEvent();
			IRCKeyValue[] values;
			return GetResourceProperties(IDs, out values, out results);
		}

		/// <summary>
		/// Delegate matching ExecuteResourceAction, so the call can be re-dispatched to the core
		/// thread together with its out parameter.
		/// </summary>
		private delegate IRCResourceResult ExecuteResourceActionDelegate(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters);
		/// <summary>
		/// Runs a named vial-table action on the core thread. OpenVialTableUI issues a CP command
		/// without locking. Every other ID takes the native lock and fills a fresh outParameters
		/// collection. Results are ERR_SUCCESS, ERR_RESOURCE_BUSY, an argument error,
		/// ERR_NOT_SUPPORTED for an unknown ID, or ERR_UNDEFINED_FAILURE after a logged exception.
		/// </summary>
		public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
		{
			outParameters = null;
			// dispatch execution
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				// The out argument travels in slot 2 of the array. After Invoke, whatever was
				// written there is copied back into outParameters.
				object[] args = { resourceID, inParameters, outParameters };
				IRCResourceResult res = (IRCResourceResult)AppContext.CoreInvoker.Invoke(new ExecuteResourceActionDelegate(ExecuteResourceAction), args);
				outParameters = (IRCKeyValueCollection)args[2];
				return res;
			}

			IntPtr hVT = IntPtr.Zero;
			try
			{
				// Checked before the lock, so opening the editor does not wait for or depend on
				// the native vial-table lock.
				if (String.Compare(cOpenVialTableUIActionID, resourceID, true) == 0)
				{
					// this workflow needn't locking
					AppContext.getInstance().ExecuteCPCommand("vtEditVialTable", false);
					return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
				}

				// The using block releases the native lock on every return path, including
				// argument errors and exceptions.
				using (VialTableScopeLocker locker = new VialTableScopeLocker())
				{
					hVT = locker.Lock();
					// A zero handle means the lock was not granted. The caller gets
					// ERR_RESOURCE_BUSY and outParameters stays null.
					if (hVT == IntPtr.Zero)
					{
						return new RCResourceResultHelper(EResourceResult.ERR_RESOURCE_BUSY, String.Empty);
					}
					else
					{
						// Created before dispatch, so an argument error after this point returns
						// an empty collection rather than null.
						outParameters = new RCKeyValueCollectionHelper();
						if (String.Compare("GetVialClass", resourceID, true) == 0)
						{
							// GetVialClass checks for missing parameters here. With no entries it
							// falls through to ERR_NOT_SUPPORTED without calling the native code.
							if (inParameters != null &&
								inParameters.Entries != null &&
								inParameters.Entries.Length > 0)
							{
								// Value passed to the native call when no "vial" entry is given.
								Int32 nVialCode = -999;
								
								// Parameter rule shared by the actions below. Each entry must
								// carry a known ID. A known ID with the wrong value type makes the
								// cast throw and returns ERR_INVALID_ARG_TYPE. An unknown ID
								// returns ERR_INVALID_ARG, and a repeated ID keeps its last value.
								foreach (IRCKeyValue param in inParameters.Entries)
								{
									if (String.Compare(param.ID, "vial", true) == 0)
									{
										try
										{
											nVialCode = ((IRCKeyValueInt)param).Value;
											continue;
										}
										catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
									}
									return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
								}

								Int32 nClass = vtGetVialClass(hVT, nVialCode);
								// The native class code is passed back unchanged under the key
								// "Class".
								outParameters.Add(new RCKeyValueIntHelper("Class", nClass));
								return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
							}
						}
						else if (String.Compare("CheckMethod", resourceID, true) == 0)
						{
							// Zero free vials is used when the parameter is absent.
							int countOfFreeVials = 0;
							// Here inParameters is used without a null check. A null collection
							// throws, and the outer catch logs it and returns
							// ERR_UNDEFINED_FAILURE; the same holds for the actions below.
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "CountOfFreeVials", true) == 0)
								{
									try
									{
										countOfFreeVials = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// Takes the ChemStation top window instead of the lock handle,
							// although it still runs while the lock is held.
							bool bValid = vtCheckMethod(core.hwndChemTop, countOfFreeVials);
							outParameters.Add(new RCKeyValueBoolHelper("Valid", bValid));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("CheckSequence", resourceID, true) == 0)
						{
							// Like CheckMethod, this passes the top window rather than hVT and
							// needs no parameters; any entries that are supplied are ignored.
							bool bValid = vtCheckSequence(core.hwndChemTop);
							outParameters.Add(new RCKeyValueBoolHelper("Valid", bValid));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetVialType", resourceID, true) == 0)
						{
							Int32 nVialCode = -999;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "vial", true) == 0)
								{
									try
									{
										nVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// The native type code is reported under "VialType"; a missing "vial"
							// entry sends -999.
							Int32 nType = vtGetVialType(hVT, nVialCode);
							outParameters.Add(new RCKeyValueIntHelper("VialType", nType));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetRealVial", resourceID, true) == 0)
						{
							Int32 nVialCode = -999;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "vial", true) == 0)
								{
									try
									{
										nVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// The native result is reported as "RealVial" with no further
							// checking.
							Int32 realVial = vtGetRealVial(hVT, nVialCode);
							outParameters.Add(new RCKeyValueIntHelper("RealVial", realVial));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetRealVialEx", resourceID, true) == 0)
						{
							Int32 nVialCode = -999;

							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "vial", true) == 0)
								{
									try
									{
										nVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// Same flow as GetRealVial but through the Ex entry point. The result
							// uses the same "RealVial" key.
							Int32 realVial = vtGetRealVialEx(hVT, nVialCode);
							outParameters.Add(new RCKeyValueIntHelper("RealVial", realVial));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetMappedVial", resourceID, true) == 0)
						{
							Int32 nVialCode = -999;

							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "vial", true) == 0)
								{
									try
									{
										nVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// The native mapping result is reported as "MappedVial".
							Int32 mappedVial = vtGetMappedVial(hVT, nVialCode);
							outParameters.Add(new RCKeyValueIntHelper("MappedVial", mappedVial));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("CheckUsageCounter", resourceID, true) == 0)
						{
							// The native result is reported under the key "Used", not "Valid".
							Boolean bValid = vtCheckUsageCounter(hVT);
							outParameters.Add(new RCKeyValueBoolHelper("Used", bValid));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("CheckVialPos", resourceID, true) == 0)
						{
							Int32 nVialCode = -999;

							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "vial", true) == 0)
								{
									try
									{
										nVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}

							// The native Int32 result is passed through unchanged as
							// "VialPosition".
							Int32 value = vtCheckVialPos(hVT, nVialCode);
							outParameters.Add(new RCKeyValueIntHelper("VialPosition", value));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("CheckVialTable", resourceID, true) == 0)
						{
							Boolean bValid = vtCheckVialTable(hVT);
							outParameters.Add(new RCKeyValueBoolHelper("Valid", bValid));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetVialCode", resourceID, true) == 0)
						{
							// Unlike the code-based actions, a name is required here.
							String vialName = null;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialName", true) == 0)
								{
									try
									{
										vialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							// A null or empty VialName returns ERR_INVALID_ARG instead of calling
							// the native lookup.
							if(!String.IsNullOrEmpty(vialName))
							{
								// The lookup is by name alone and does not use hVT.
								Int32 vialCode = vtGetVialCode(vialName); GC.KeepAlive(vialName);
								outParameters.Add(new RCKeyValueIntHelper("Vial", vialCode));
								return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
							}
							return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
						}
						else if (String.Compare("SetUsageCounter", resourceID, true) == 0)
						{
							// The vial can be given by name or by code. Absent parameters default
							// to code -999, usage type 0 and increase true.
							String vialName = null;
							Int32 vialCode = -999;
							Int32 usageType = 0;
							Boolean bIncrease = true;

							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialName", true) == 0)
								{
									try
									{
										vialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "UsageType", true) == 0)
								{
									try
									{
										usageType = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Increase", true) == 0)
								{
									try
									{
										bIncrease = ((IRCKeyValueBool)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							// A non-empty name wins and the code is sent as 0; otherwise the name
							// is null and the code is used. Example: VialName "A1" with Vial 5
							// calls the native side with ("A1", 0), while Vial 5 alone calls it
							// with (null, 5).
							if(!String.IsNullOrEmpty(vialName))
							{
								vtSetUsageCounter(hVT, vialName, 0, usageType, bIncrease);
							}
							else
							{
								vtSetUsageCounter(hVT, null, vialCode, usageType, bIncrease);
							}
							// The native function returns nothing, so this action reports
							// ERR_SUCCESS with no output values.
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("ResetUsageCounter", resourceID, true) == 0)
						{
							// Same inputs as SetUsageCounter, without the increase flag.
							String vialName = null;
							Int32 vialCode = -999;
							Int32 usageType = 0;

							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialName", true) == 0)
								{
									try
									{
										vialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "UsageType", true) == 0)
								{
									try
									{
										usageType = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							// Same name-over-code choice as SetUsageCounter; the native reset
							// returns nothing, so no output values are added.
							if(!String.IsNullOrEmpty(vialName))
							{
								vtResetUsageCounter(hVT, vialName, 0, usageType); GC.KeepAlive(vialName);
							}
							else
							{
								vtResetUsageCounter(hVT, null, vialCode, usageType);
							}
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("SetSymbolicVial", resourceID, true) == 0)
						{
							// The symbolic vial can be named or numbered. The target real vial
							// comes from "Vial" and defaults to -999.
							String symbolicVialName = null;
							Int32 symbolicVialCode = -999;
							Int32 vialCode = -999;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "SymbolicVialName", true) == 0)
								{
									try
									{
										symbolicVialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "SymbolicVial", true) == 0)
								{
									try
									{
										symbolicVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							Boolean res;
							// The name takes precedence, and the symbolic code is then sent as 0.
							// The native boolean is reported as "Success" while the action result
							// stays ERR_SUCCESS.
							if(!String.IsNullOrEmpty(symbolicVialName))
							{
								res = vtSetSymbolicVial(hVT, symbolicVialName, 0, vialCode); GC.KeepAlive(symbolicVialName);
							}
							else
							{
								res = vtSetSymbolicVial(hVT, null, symbolicVialCode, vialCode);
							}
							outParameters.Add(new RCKeyValueBoolHelper("Success", res));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("MoveSymbolicVial", resourceID, true) == 0)
						{
							String symbolicVialName = null;
							Int32 symbolicVialCode = -999;
							Int32 vialCode = -999;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "SymbolicVialName", true) == 0)
								{
									try
									{
										symbolicVialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "SymbolicVial", true) == 0)
								{
									try
									{
										symbolicVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							Boolean res;
							// Same selection as SetSymbolicVial: a name sends code 0, otherwise
							// the numeric symbolic code is sent.
							if(!String.IsNullOrEmpty(symbolicVialName))
							{
								res = vtMoveSymbolicVial(hVT, symbolicVialName, 0, vialCode); GC.KeepAlive(symbolicVialName);
							}
							else
							{
								res = vtMoveSymbolicVial(hVT, null, symbolicVialCode, vialCode);
							}
							outParameters.Add(new RCKeyValueBoolHelper("Success", res));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("DeleteSymbolicVial", resourceID, true) == 0)
						{
							String symbolicVialName = null;
							Int32 symbolicVialCode = -999;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "SymbolicVialName", true) == 0)
								{
									try
									{
										symbolicVialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "SymbolicVial", true) == 0)
								{
									try
									{
										symbolicVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							Boolean res;
							// Deletion needs only the symbolic vial; the name beats the code as in
							// the other symbolic actions.
							if(!String.IsNullOrEmpty(symbolicVialName))
							{
								res = vtDeleteSymbolicVial(hVT, symbolicVialName, 0);  GC.KeepAlive(symbolicVialName);
							}
							else
							{
								res = vtDeleteSymbolicVial(hVT, null, symbolicVialCode);
							}
							outParameters.Add(new RCKeyValueBoolHelper("Success", res));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetVialList", resourceID, true) == 0)
						{
							// Defaults are class 0 and a "|" separator.
							int vialClass = 0;
							String separator = "|";
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialClass", true) == 0)
								{
									try
									{
										vialClass = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "SeparatorCharacter", true) == 0)
								{
									try
									{
										separator = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							// The buffer size passed is the builder's capacity of 256. Only the
							// first character of the separator is sent, e.g. "; " becomes ';'. An
							// empty separator string throws here and ends in
							// ERR_UNDEFINED_FAILURE.
							StringBuilder vialList = new StringBuilder(256);
							vtGetVialList(hVT, vialClass, vialList, vialList.Capacity, separator[0]);
							outParameters.Add(new RCKeyValueStringHelper("VialList", vialList.ToString()));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("SetVial", resourceID, true) == 0)
						{
							// Defaults are class 0, code -999, usage type 0 and old vial 0.
							int vialClass = 0;
							String vialName = null;
							Int32 vialCode = -999;
							Int32 usageType = 0;
							Int32 oldVialCode = 0;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialClass", true) == 0)
								{
									try
									{
										vialClass = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "VialName", true) == 0)
								{
									try
									{
										vialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "UsageType", true) == 0)
								{
									try
									{
										usageType = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "OldVial", true) == 0)
								{
									try
									{
										oldVialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							Int32 returnVial = 0;
							// Name-over-code as elsewhere. The vial code returned by the native
							// call is reported as "Vial".
							if(!String.IsNullOrEmpty(vialName))
							{
								returnVial= vtSetVial(hVT, vialClass, vialName, 0, usageType, oldVialCode);  GC.KeepAlive(vialName);
							}
							else
							{
								returnVial= vtSetVial(hVT, vialClass, null, vialCode, usageType, oldVialCode);
							}
							outParameters.Add(new RCKeyValueIntHelper("Vial", returnVial));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
						else if (String.Compare("GetUsageCounter", resourceID, true) == 0)
						{
							// Defaults are code -999 and usage type 0.
							String vialName = null;
							Int32 vialCode = -999;
							Int32 usageType = 0;
							
							foreach (IRCKeyValue param in inParameters.Entries)
							{
								if (String.Compare(param.ID, "VialName", true) == 0)
								{
									try
									{
										vialName = ((IRCKeyValueString)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "Vial", true) == 0)
								{
									try
									{
										vialCode = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								if (String.Compare(param.ID, "UsageType", true) == 0)
								{
									try
									{
										usageType = ((IRCKeyValueInt)param).Value;
										continue;
									}
									catch { return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty); }
								}
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
							}
					
							Int32 value;
							// Name-over-code again. The counter value comes back as
							// "UsageCounter".
							if(!String.IsNullOrEmpty(vialName))
							{
								value = vtGetUsageCounter(hVT, vialName, 0, usageType); GC.KeepAlive((vialName));
							}
							else
							{
								value = vtGetUsageCounter(hVT, null, vialCode, usageType);
							}
							outParameters.Add(new RCKeyValueIntHelper("UsageCounter", value));
							return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
						}
					}
				}
				// Reached after the lock is released, for an unknown action ID or for GetVialClass
				// without parameters.
				return new RCResourceResultHelper(EResourceResult.ERR_NOT_SUPPORTED, String.Empty);
			}
			catch (Exception genEx)
			{
				// Any exception from parsing or the native calls is logged and turned into the
				// ERR_UNDEFINED_FAILURE result below.
				AppContext.getInstance().LogException(genEx);
			}
			finally
			{
				GC.KeepAlive(hVT);
			}
			return new RCResourceResultHelper(EResourceResult.ERR_UNDEFINED_FAILURE, String.Empty);
		}

		/// <summary>
		/// Reads each ID in order through GetResourceProperty, so values[i] and results[i] belong
		/// to IDs[i]. A failed ID leaves a null value. It returns true whatever the individual
		/// results are.
		/// </summary>
		public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
		{
			EnableEvent();

			System.Collections.Generic.List<IRCKeyValue> vals = new System.Collections.Generic.List<IRCKeyValue>();
			System.Collections.Generic.List<IRCResourceResult> ress = new System.Collections.Generic.List<IRCResourceResult>();

			foreach (string ID in IDs)
			{
				IRCKeyValue val;
				ress.Add(GetResourceProperty(ID, out val));
				vals.Add(val);
			}

			values = vals.ToArray();
			results = ress.ToArray();
			return true;

		}

		/// <summary>
		/// Delegate matching GetResourceProperty, for re-dispatch with the out value.
		/// </summary>
		private delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);
		/// <summary>
		/// Reads one property from the registry table on the core thread. It first takes a read
		/// lock and checks that the "vialtable" registry, object 1, the VialTable table, its six
		/// typed columns and both header entries exist. A missing piece or any exception gives
		/// ERR_INSTRUMENT_NOT_FOUND, and a lock timeout gives ERR_RESOURCE_BUSY.
		/// </summary>
		public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value)
		{
			// dispatch execution
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				value = null;
				// The out value is passed in args slot 1 and copied back after Invoke.
				object[] args = { ID, value };
				IRCResourceResult res = (IRCResourceResult)AppContext.CoreInvoker.Invoke(new GetResourcePropertyDelegate(GetResourceProperty), args);
				value = (IRCKeyValue)args[1];
				return res;
			}

			EnableEvent();

			value = null;

			Reg vialtableReg = null;

			try
			{
				// Checked before the lock, so a missing registry is reported without trying to
				// lock anything.
				if (!regLib.reg("vialtable").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}
				vialtableReg = regLib.reg("vialtable");

				// lock the reg
				if (0 >= vialtableReg.Lock(false, 200))
				{
					// Lock returned zero or less within the 200 timeout passed above, so the table
					// is treated as busy.
					return new RCResourceResultHelper(EResourceResult.ERR_RESOURCE_BUSY, String.Empty);
				}

				// Object 1 is where the read, write and subscription paths all expect the
				// VialTable table.
				if(!vialtableReg.obj(1).Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				Obj vialtableObj = vialtableReg.obj(1);

				if (!vialtableObj.tab("VialTable").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				Tab vialtableTable = vialtableObj.tab("VialTable");

				// All six columns must exist before any value is read.
				if (!vialtableTable.ColExists("VialType") ||
					!vialtableTable.ColExists("Class") ||
					!vialtableTable.ColExists("Name") ||
					!vialtableTable.ColExists("Comment") ||
					!vialtableTable.ColExists("MethodUsage") ||
					!vialtableTable.ColExists("SequenceUsage"))
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				// Column types must match exactly: VialType, MethodUsage and SequenceUsage as
				// int4, and Class, Name and Comment as str128. Any other layout is treated as no
				// vial table.
				if(vialtableTable.GetColType("VialType") != Tab.ColTypes.int4||
					vialtableTable.GetColType("Class") != Tab.ColTypes.str128||
					vialtableTable.GetColType("Name") != Tab.ColTypes.str128||
					vialtableTable.GetColType("Comment") != Tab.ColTypes.str128||
					vialtableTable.GetColType("MethodUsage") != Tab.ColTypes.int4||
					vialtableTable.GetColType("SequenceUsage") != Tab.ColTypes.int4)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				if (!vialtableTable.hdr("vtwarnings").Exists || !vialtableTable.hdr("vtsymbolic").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				if (String.Compare(ID, "EnableWarnings", true) == 0)
				{
					// A header value of 1 maps to true; any other value, e.g. 0 or 2, maps to
					// false.
					value = new RCKeyValueBoolHelper("EnableWarnings", (int)vialtableTable.hdr("vtwarnings").Value == 1 ? true : false);
					return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
				}

				if (String.Compare(ID, "EnableSymbolicVials", true) == 0)
				{
					value = new RCKeyValueBoolHelper("EnableSymbolicVials", (int)vialtableTable.hdr("vtsymbolic").Value == 1 ? true : false);
					return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
				}

				if (String.Compare(ID, "VialTable", true) == 0)
				{
					// Builds a collection named after the table with one child per row. Rows are
					// 1-based, so row IDs run "1", "2", and so on.
					IRCKeyValueCollection vialTable = new RCKeyValueCollectionHelper();
					vialTable.ID = vialtableTable.Name;
					for (int row = 1; row <= vialtableTable.Rows; row++)
					{
						IRCKeyValueCollection tableRow = new RCKeyValueCollectionHelper();
						tableRow.ID = row.ToString();
						// VialNumber is the row index itself, which SetResourceProperty uses to
						// address the row when writing back.
						RCKeyValueHelper val = new RCKeyValueIntHelper("VialNumber", row);
						tableRow.Add(val);
						// Integer columns come back as double and are cast through double to int,
						// e.g. 3.0 becomes 3.
						val = new RCKeyValueIntHelper("VialType", (int)(double)vialtableTable[row, "VialType"]);
						tableRow.Add(val);
						val = new RCKeyValueStringHelper("Class", (string)vialtableTable[row, "Class"]);
						tableRow.Add(val);
						val = new RCKeyValueStringHelper("Name", (string)vialtableTable[row, "Name"]);
						tableRow.Add(val);
						val = new RCKeyValueStringHelper("Comment", (string)vialtableTable[row, "Comment"]);
						tableRow.Add(val);
						val = new RCKeyValueIntHelper("MethodUsage", (int)(double)vialtableTable[row, "MethodUsage"]);
						tableRow.Add(val);
						val = new RCKeyValueIntHelper("SequenceUsage", (int)(double)vialtableTable[row, "SequenceUsage"]);
						tableRow.Add(val);

						vialTable.Add(tableRow);
					}
					value = vialTable;
					return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
				}
			}
			catch
			{
				// Any exception while reading, such as an unexpected cell type, is reported as a
				// missing instrument.
				return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
			}
			finally
			{
				// Unlocks whenever the registry was fetched, including the paths that returned
				// early.
				if (vialtableReg != null)
				{
					vialtableReg.Unlock();
				}
			}

			// An ID that matches none of the three properties ends here with
			// ERR_INSTRUMENT_NOT_FOUND.
			return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
		}

		/// <summary>
		/// Applies each value in order through SetResourceProperty, so results[i] belongs to
		/// values[i]. It returns true whatever the individual results are.
		/// </summary>
		public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
		{
			EnableEvent();

			System.Collections.Generic.List<IRCResourceResult> ress = new System.Collections.Generic.List<IRCResourceResult>();
			
			foreach (IRCKeyValue value in values)
			{
				ress.Add(SetResourceProperty(value));
			}

			results = ress.ToArray();

			return true;
		}

		/// <summary>
		/// Delegate matching SetResourceProperty, for re-dispatch to the core thread.
		/// </summary>
		private delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);
		/// <summary>
		/// Writes one property to the registry table on the core thread. It runs the same existence
		/// and schema checks as GetResourceProperty, but calls Lock(true, 200) where the reader
		/// calls Lock(false, 200). Supported IDs are EnableWarnings, EnableSymbolicVials and
		/// VialTable.
		/// </summary>
		public IRCResourceResult SetResourceProperty(IRCKeyValue value)

		{
			// dispatch execution
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(SetResourceProperty), new object[] { value });
			}

			EnableEvent();

			Reg vialtableReg = null;

			try
			{
				// A null value returns before the registry is touched, so neither the unlock nor
				// the change notice follows.
				if (value == null)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
				}

				if (!regLib.reg("vialtable").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}
				vialtableReg = regLib.reg("vialtable");

				// lock the reg
				if (0 >= vialtableReg.Lock(true, 200))
				{
					return new RCResourceResultHelper(EResourceResult.ERR_RESOURCE_BUSY, String.Empty);
				}

				if (!vialtableReg.obj(1).Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				Obj vialtableObj = vialtableReg.obj(1);

				if (!vialtableObj.tab("VialTable").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				Tab vialtableTable = vialtableObj.tab("VialTable");

				if (!vialtableTable.ColExists("VialType") ||
					!vialtableTable.ColExists("Class") ||
					!vialtableTable.ColExists("Name") ||
					!vialtableTable.ColExists("Comment") ||
					!vialtableTable.ColExists("MethodUsage") ||
					!vialtableTable.ColExists("SequenceUsage"))
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				if (vialtableTable.GetColType("VialType") != Tab.ColTypes.int4 ||
					vialtableTable.GetColType("Class") != Tab.ColTypes.str128 ||
					vialtableTable.GetColType("Name") != Tab.ColTypes.str128 ||
					vialtableTable.GetColType("Comment") != Tab.ColTypes.str128 ||
					vialtableTable.GetColType("MethodUsage") != Tab.ColTypes.int4 ||
					vialtableTable.GetColType("SequenceUsage") != Tab.ColTypes.int4)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				if (!vialtableTable.hdr("vtwarnings").Exists || !vialtableTable.hdr("vtsymbolic").Exists)
				{
					return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
				}

				// Writes the header and mirrors it into the CP variable _VTWarnings, so both hold
				// 1 for true and 0 for false.
				if (String.Compare(value.ID, "EnableWarnings", true) == 0)
				{
					if (value is IRCKeyValueBool)
					{
						if (((IRCKeyValueBool)value).Value)
						{
							vialtableTable.hdr("vtwarnings").Value = 1;
							ChemDataAccessor chemDataAccessor = new ChemDataAccessor(core.MainCpProxy());
							chemDataAccessor.SetValueInt("_VTWarnings", 1);
						}
						else
						{
							vialtableTable.hdr("vtwarnings").Value = 0;
							ChemDataAccessor chemDataAccessor = new ChemDataAccessor(core.MainCpProxy());
							chemDataAccessor.SetValueInt("_VTWarnings", 0);
						}
						return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
					}
					// A non-boolean value for EnableWarnings is rejected without changing the
					// header.
					return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
				}

				// Same pattern for symbolic vials, with the value mirrored into _VTSymbolic.
				if (String.Compare(value.ID, "EnableSymbolicVials", true) == 0)
				{
					if (value is IRCKeyValueBool)
					{
						if (((IRCKeyValueBool)value).Value)
						{
							vialtableTable.hdr("vtsymbolic").Value = 1;
							ChemDataAccessor chemDataAccessor = new ChemDataAccessor(core.MainCpProxy());
							chemDataAccessor.SetValueInt("_VTSymbolic", 1);
						}
						else
						{
							vialtableTable.hdr("vtsymbolic").Value = 0;
							ChemDataAccessor chemDataAccessor = new ChemDataAccessor(core.MainCpProxy());
							chemDataAccessor.SetValueInt("_VTSymbolic", 0); 
						}
						return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
					}
					return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
				}

				// Expects a collection with ID "VialTable" whose entries are row collections. Each
				// row names its target with VialNumber and may set any of the six columns.
				if (String.Compare(value.ID, "VialTable", true) == 0)
				{
					if (value is IRCKeyValueCollection)
					{
						IRCKeyValueCollection vialTableCollection = value as IRCKeyValueCollection;
						if (String.Compare(vialTableCollection.ID, "VialTable", true) != 0)
						{
							return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG, String.Empty);
						}
						for (int vialTableCount = 0; vialTableCount < vialTableCollection.Entries.Length; vialTableCount++)
						{
							IRCKeyValue vialTableRowValue = vialTableCollection.Entries[vialTableCount];
							if (vialTableRowValue is IRCKeyValueCollection)
							{
								IRCKeyValueCollection vialTableRowCollection = vialTableRowValue as IRCKeyValueCollection;
								int index;
								try
								{
									index = 0;
								}
								catch
								{
									return new RCResourceResultHelper(EResourceResult.ERR_INDEX_OUT_OF_RANGE, String.Empty);
								}
								// Columns are written as they are met, so VialNumber must come
								// before the other entries in a row; entries before it use index
								// 0. Example: VialNumber 4 followed by Name "X" sets row 4's Name
								// to "X".
								for (int vialTableRowCount = 0; vialTableRowCount < vialTableRowCollection.Entries.Length; vialTableRowCount++)
								{
									IRCKeyValue vialTableRowColumnValue = vialTableRowCollection.Entries[vialTableRowCount];
									if (String.Compare(vialTableRowColumnValue.ID, "VialNumber", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueInt)
										{
											index = ((IRCKeyValueInt)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "VialType", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueInt)
										{
											// Integer values are stored as double, mirroring the
											// double read in GetResourceProperty.
											vialtableTable[index, "VialType"] = (double)((IRCKeyValueInt)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "Class", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueString)
										{
											vialtableTable[index, "Class"] = ((IRCKeyValueString)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "Name", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueString)
										{
											vialtableTable[index, "Name"] = ((IRCKeyValueString)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "Comment", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueString)
										{
											vialtableTable[index, "Comment"] = ((IRCKeyValueString)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "MethodUsage", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueInt)
										{
											vialtableTable[index, "MethodUsage"] = (double)((IRCKeyValueInt)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									if (String.Compare(vialTableRowColumnValue.ID, "SequenceUsage", true) == 0)
									{
										if (vialTableRowColumnValue is IRCKeyValueInt)
										{
											vialtableTable[index, "SequenceUsage"] = (double)((IRCKeyValueInt)vialTableRowColumnValue).Value;
											continue;
										}
										return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
									}
									
									// An unknown column ID stops the whole write with
									// ERR_INDEX_OUT_OF_RANGE. Rows and columns already written
									// stay in the table.
									return new RCResourceResultHelper(EResourceResult.ERR_INDEX_OUT_OF_RANGE, String.Empty);
									}
							}
							else
							{
								// A row entry that is not a collection also stops processing, and
								// earlier writes are kept.
								return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
							}
						}
						return new RCResourceResultHelper(EResourceResult.ERR_SUCCESS, String.Empty);
					}
					return new RCResourceResultHelper(EResourceResult.ERR_INVALID_ARG_TYPE, String.Empty);
				}
			}
			catch
			{
				// Any exception during the checks or the writes is reported as
				// ERR_INSTRUMENT_NOT_FOUND.
				return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
			}
			finally
			{
				// Runs whenever the registry was fetched, so the native side is notified even
				// after a rejected or unknown write.
				if (vialtableReg != null)
				{
					vialtableReg.Unlock();
					vtNotifyVialTableChanges();
				}
			}
			// An ID that matches none of the three writable properties ends here.
			return new RCResourceResultHelper(EResourceResult.ERR_INSTRUMENT_NOT_FOUND, String.Empty);
		}

		#endregion
		#region IRCResourcesChangedEvent members
		private delegate void InitDelegate();
		/// <summary>
		/// Creates the HpCore and registry helpers on the core thread. For CE instruments only, it
		/// also initialises the native vial table when the "vialtable" registry is absent. If
		/// VIALTBL.REG exists in the instrument path, that file is loaded into object 1. It then
		/// registers the adapter window for change messages and subscribes to table changes.
		/// </summary>
		private void Init()
		{
			// dispatch execution
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
				return;
			}

			this.core = HpCore.getInstance();
			regLib = new RegLib(this.core.hRegLibId);

			//init proper for CEInstrument only
			if (AppContext.getInstance().Instrument.IsCEInstrument())
			{
				IntPtr hinst = new IntPtr(this.core.hAppChemInst);

				Reg reg = regLib.reg("vialtable");

				if (!reg.Exists)
				{
					// Runs only when no "vialtable" registry exists; once it does, later Init
					// calls skip both vtInit and the file load.
					vtInit(hinst, this.core.hCpMain, this.core.hwndChemTop);

					//To make sure the HpCore GC hinst
					GC.KeepAlive((object)hinst);

					string vtFilePath = System.IO.Path.Combine(this.core.ChemInstPath, "VIALTBL.REG");
					if (System.IO.File.Exists(vtFilePath))
					{
						// Deletes object 1 first and then loads the file into object 1, the object
						// the read and write paths use.
						reg.DeleteObj(1);
						reg.LoadObj(vtFilePath, 1, 1);
					}
				}

				// This guard keeps one window and one native registration per container.
				if (this.m_MsgWindowAdapter == null)
				{
					this.m_MsgWindowAdapter = new MessageWindow();
					this.m_MsgWindowAdapter.OnMessage = new MessageWindow.OnMessageHandler(this.AdapterWndProc);

					vtRegisterVTNotifyMessage(m_MsgWindowAdapter.Handle, (int)ADAPTER_MESSAGE.WM_ADAPTER_VIALTABLECHANGE, IntPtr.Zero, IntPtr.Zero);
				}
				EnableEvent();
			}
		}

		private delegate void EnableEventDelegate();
		/// <summary>
		/// Subscribes once to changes of the VialTable table. If the registry, object 1 or the
		/// table is missing, nothing is stored, and the next call from a public method tries again.
		/// </summary>
		private void EnableEvent()
		{
			// dispatch execution
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				AppContext.CoreInvoker.Invoke(new EnableEventDelegate(EnableEvent));
				return;
			}

			if (m_BspLink == null)
			{
				Reg reg = regLib.reg("vialtable");

				if (reg.Exists)
				{
					Obj obj = reg.obj(1);

					if (obj.Exists)
					{
						Tab table = obj.tab("VialTable");

						if (table.Exists)
						{
							BspLink.BspLinkHandler handler = new BspLink.BspLinkHandler(VialTableChanged);

							// Storing the link marks the subscription as done for all later calls.
							m_BspLink = new BspLink(table.BspSubject, handler);
							BspProxy proxy = new BspProxy(core.hCpMain);
							proxy.AddLink(m_BspLink);
						}
					}
				}
			}
		}

		/// <summary>
		/// Raised after the subscribed table changes. Handlers are queued through
		/// CoreInvoker.AsyncInvoke rather than run inside the BSP callback.
		/// </summary>
		public event ObjectChangedEventHandler Changed;

		/// <summary>
		/// Checks for subscribers before queuing, so a change with no listener raises nothing. The
		/// handler is queued with a null argument array.
		/// </summary>
		private void VialTableChanged(object obj, BspEventArgs e)
		{
			if (Changed != null)
			{
				AppContext.CoreInvoker.AsyncInvoke(new ObjectChangedEventHandler(Changed), null);
			}
		}
		#endregion


		/// <summary>
		/// Reports the vial-table change message as handled and any other message as not handled;
		/// it does no further work on the change message. Enum.ToObject accepts any integer, so
		/// unknown message numbers reach the default case.
		/// </summary>
		private bool AdapterWndProc(ref System.Windows.Forms.Message m)
		{
			bool processed = true;

			ADAPTER_MESSAGE msg = (ADAPTER_MESSAGE)Enum.ToObject(typeof(ADAPTER_MESSAGE), m.Msg);

			switch (msg)
			{
				case ADAPTER_MESSAGE.WM_ADAPTER_VIALTABLECHANGE:
					break;
				default:
					processed = false;
					break;
			}
			return processed;
		}
	}
}
