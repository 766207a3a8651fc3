using System;
using System.Collections.Generic;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.LCDrivers.ApplicationCustomization;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.LCDrivers.RapidControl.CE
{
	#region VialTable Managing

	/// <summary>
	/// Holds a static Instance of the vial table and handles all things realted to management of
	/// the vial table like updates, vial reservation, ...
	/// </summary>
	internal static class VialTableAccessProvider
	{
		private static Vialtable m_VialTable = new Vialtable();

		/// <summary>
		/// Provides acces to vialtable information
		/// </summary>
		public static IVialtableStringList Vialtable
		{
			get
			{
				return m_VialTable;
			}
		}

		/// <summary>
		/// Provides acces to vialtable information
		/// </summary>
		public static IVialtableVialAccess VialtableSytemVials
		{
			get
			{
				return m_VialTable;
			}
		}

		//Reference to vialtable resource, which provides methods to access vial usage counter
		private static IRCResources m_TableResources = null;

		//sync object for locking usage counters and vialtable updates
		private static object m_Sync = new object();

		/// <summary>
		/// Intializes the static VialtableAccess Provider by connecting to "VialTable" resource and
		/// updating the lists from this resource
		/// </summary>
		/// <param name="tableResources">The "vialtable" resources, which contains "VialTable" property 
		/// (list of defined vials) and "IncreaseUsageCounter"/"DecreaseUsageCounter methods to adjust 
		/// vial usage counters</param>
		public static void UpdateVialtable(IRCResources tableResources)
		{
			// Passing the same resource again does nothing, so no second Changed handler is
			// attached and the table is not reread. This check runs outside the lock.
			if (m_TableResources == tableResources)
				return;

			lock (m_Sync)
			{
				// The handler is detached from the old resource before the new one is stored, so a
				// replaced resource no longer triggers table updates.
				if (m_TableResources != null)
				{
					//if we got a previous table resource  -> remove changed event handler
					if (m_TableResources is IRCResourcesChangedEvent)
						((IRCResourcesChangedEvent)m_TableResources).Changed -=
							VialTableAccessProvider_Changed;
					m_TableResources = null;
				}
				m_TableResources = tableResources;
				// The handler is attached before the first read, so a change raised during or
				// after InitTable still queues an update. Passing null detaches the old resource
				// and leaves the last table contents in place.
				if (m_TableResources is IRCResourcesChangedEvent)
					((IRCResourcesChangedEvent)m_TableResources).Changed +=
						VialTableAccessProvider_Changed;
				if (m_TableResources != null)
					InitTable();
			}
		}

		/// <summary>
		/// Called by the RC resource to let us know, that the underlying vial table may have changed.
		/// Initiates a table update.
		/// </summary>
		static void VialTableAccessProvider_Changed()
		{
			// A pool thread takes the shared lock instead of the resource's callback, and holds it
			// while the update runs on the thread that raised the change (the host's core thread,
			// which the UI bound to the lists runs on). Several quick changes may queue several
			// full rereads.
			System.Threading.ThreadPool.QueueUserWorkItem(OnVialTableChanged, System.Threading.SynchronizationContext.Current);
		}

		/// <summary>
		/// Updates the vial table with locking the access.
		/// </summary>
		/// <param name="state">Synchronization context of the thread that raised the change; when
		/// null, the update runs on this thread</param>
		static void OnVialTableChanged(object state)
		{

			// Holding the same lock as reservation calls keeps a reread from running between usage
			// counter changes.
			lock (m_Sync)
			{
				try
				{
					if (state is System.Threading.SynchronizationContext)
						((System.Threading.SynchronizationContext)state).Send(delegate { InitTable(); }, null);
					else
						InitTable();
				}
				catch (Exception ex)
				{
					CustomLogger.AddDebugLog("Error updating vial table: " + ex.Message,
						new string[] { "CE", "Vialtable" }, LoggingPriorities.MEDIUM);
				}
			}
		}

		//private methods

		/// <summary>
		/// Checks if vial check is enabled, e.g. if a user may access vials other than method vials
		/// </summary>
		/// <returns>vial check state</returns>
		static bool IsVialCheckEnabled()
		{
			if (m_TableResources != null)
			{
				IRCKeyValue result;
				// A missing result, an error result or a value that is not a bool throws, so a
				// failed read aborts the whole table update instead of assuming a state.
				IRCResourceResult ser = m_TableResources.GetResourceProperty("EnableWarnings", out result);
				if (ser == null || ser.ResourceResult != EResourceResult.eRCResourceNoError ||
					!(result is IRCKeyValueBool))
					throw new Exception(
						"Error accessing vial table! Retrieving EnableWarnings state failed!");
				return ((IRCKeyValueBool)result).Value;
			}
			else
				return false;
		}

		/// <summary>
		/// Retrieves vialtable information from resource "VialTable" and updates
		/// internal vialtable representation
		/// </summary>
		static void InitTable()
		{
			List<VialDiscriptor> vt = new List<VialDiscriptor>();
			List<VialDiscriptor> lst_vt_sys = new List<VialDiscriptor>();
			List<VialDiscriptor> vt_all = new List<VialDiscriptor>();
			IRCKeyValue tmpKV = null;
			// When the read fails or the value is not a collection, the current table and lists
			// stay unchanged.
			IRCResourceResult res = m_TableResources.GetResourceProperty("VialTable", out tmpKV);
			if (res.ResourceResult == EResourceResult.eRCResourceNoError &&
				tmpKV is IRCKeyValueCollection)
			{
				//if we got vial tabel info -> extract contents
				bool vialCheck = IsVialCheckEnabled();

				IRCKeyValueCollection vt_all_kv = (IRCKeyValueCollection)tmpKV;
				//go through table and access single row info
				for (int i = 0; i < vt_all_kv.Entries.Length; i++)
				{
					IRCKeyValue row = vt_all_kv.Entries[i];
					if (row is IRCKeyValueCollection)
					{
						IRCKeyValueCollection drow = (IRCKeyValueCollection)row;
						//vial tabel row -> access info like vial num, vial description, vial class
						string vialDesc = string.Empty;
						bool bDescExists = false;
						bool bIsMethodOrAnyUseVial = false;
						bool bIsSystemVial = false;
						VialTableClass vialClass = VialTableClass.Undefined;
						foreach (var entry in drow.Entries)
						{
							//get name
							if (entry.ID == "Name" && entry is IRCKeyValueString)
							{
								vialDesc = ((IRCKeyValueString)entry).Value;
								bDescExists = true;
							}
							//get class
							else if (entry.ID == "Class" && entry is IRCKeyValueString)
							{
								IRCKeyValueString vialClassKv = (IRCKeyValueString)entry;

								// A vial counts as usable in methods when its class is METHOD or
								// ANY USE, or when vial check is off and the class is anything
								// other than unusable or SYSTEM. With vial check off, a SEQUENCE
								// or not used vial is therefore also flagged here, while SYSTEM
								// vials never are.
								if (vialClassKv.Value == "METHOD" || vialClassKv.Value == "ANY USE" ||
									(vialClassKv.Value != "unusable" && vialClassKv.Value != "SYSTEM"
									&& !vialCheck))
									bIsMethodOrAnyUseVial = true;
								else if (vialClassKv.Value == "SYSTEM")
									bIsSystemVial = true;

								switch (vialClassKv.Value)
								{
									case "not used":
										vialClass = VialTableClass.NotUsedClass;
										break;
									case "SYSTEM":
										vialClass = VialTableClass.SystemClass;
										break;
									case "METHOD":
										vialClass = VialTableClass.MethodClass;
										break;
									case "SEQUENCE":
										vialClass = VialTableClass.SequenceClass;
										break;
									case "ANY USE":
										vialClass = VialTableClass.AnyUseClass;
										break;
									case "unusable":
										vialClass = VialTableClass.UnusableClass;
										break;
								}
							}
						}

						if (bDescExists)
						{
							//add row info to table
							vt.Add(new VialDiscriptor(i + 1, i + 1, vialDesc,
													bIsMethodOrAnyUseVial, true, vialClass));
						}

						if (bIsSystemVial)
						{
							if (bDescExists)
							{
								// System vials keep their table position as the first number but
								// take a negative number derived from their name as the second, so
								// "@OUTLET" in row 5 becomes (5, -29). They are only listed when
								// the row has a name.
								lst_vt_sys.Add(new VialDiscriptor(i + 1,
																Agilent.LCDrivers.RapidControl.CE.Vialtable.
																	GetSystemVialNumber(vialDesc),
																vialDesc, false, true, vialClass));
							}
						}

						// Every collection row is added here, even without a Name entry, so the
						// complete table keeps one entry per row and its numbers match the row
						// positions. A row with no Class entry stays Undefined.
						vt_all.Add(new VialDiscriptor(i + 1, i + 1, vialDesc,
													bIsMethodOrAnyUseVial, true, vialClass));
					}
				}

				//update vialtable
				m_VialTable.SetVialtableInfo(vt_all, vt, lst_vt_sys);
			}
		}

		/// <summary>
		/// Resets the usage counter for all vials
		/// </summary>
		public static void ReleaseAllVialLocks()
		{
			lock (m_Sync)//sync with vial table updates
			{
				if (m_TableResources != null)
				{
					ResourceActionArgumentHelper aah = new ResourceActionArgumentHelper();
					// Regular vials 1 to 48 are reset by number. The first failure logs and
					// throws, so later vials keep their counters.
					for (int i = 1; i < 49; i++)
					{
						aah.Clear();
						aah.AddArgument("Vial", i);
						// UsageType 1 is the same usage type that LockVials and UnlockVials
						// change.
						aah.AddArgument("UsageType", 1);
						IRCKeyValueCollection dump;
						IRCResourceResult res =
							m_TableResources.ExecuteResourceAction(
								"ResetUsageCounter", aah, out dump);

						if (res == null || res.ResourceResult != EResourceResult.eRCResourceNoError)
						{
							string s =
								string.Format(
									"Error accessing vial table! Resetting UsageCounter on Vial {0} failed.", i);
							CustomLogger.AddDebugLog(s, new string[] { "CE", "Vialtable" }, LoggingPriorities.MEDIUM);
							throw new Exception(s);
						}
					}

					// System vials -30 to -22 are reset by name, using the names returned by
					// GetSystemVialName.
					for (int i = -30; i <= -22; ++i)
					{
						aah.Clear();
						aah.AddArgument("VialName", Agilent.LCDrivers.RapidControl.CE.Vialtable.GetSystemVialName(i));
						aah.AddArgument("UsageType", 1);
						IRCKeyValueCollection dump;
						IRCResourceResult res =
							m_TableResources.ExecuteResourceAction(
								"ResetUsageCounter", aah, out dump);

						if (res == null || res.ResourceResult != EResourceResult.eRCResourceNoError)
						{
							string s =
								string.Format(
									"Error accessing vial table! Resetting UsageCounter on Vial {0} failed.",
									Agilent.LCDrivers.RapidControl.CE.Vialtable.GetSystemVialName(i));
							CustomLogger.AddDebugLog(s, new string[] { "CE", "Vialtable" }, LoggingPriorities.MEDIUM);
							throw new Exception(s);
						}
					}
				}
			}
		}

		/// <summary>
		/// Locks regular and system vials
		/// </summary>
		/// <param name="regularVials">List of regular vials to lock</param>
		/// <param name="systemVials">List of system vials to lock</param>
		public static void LockVials(List<int> regularVials, List<int> systemVials)
		{
			lock (m_Sync)
			{
				// Callers must pass non-null lists; an empty list sends nothing for that group.
				IncrementVialUsageCount(regularVials, systemVials, true);
			}
		}

		/// <summary>
		/// unlocks regular and system vials
		/// </summary>
		/// <param name="regularVials">List of regular vials to unlock</param>
		/// <param name="systemVials">List of system vials to unlock</param>
		public static void UnlockVials(List<int> regularVials, List<int> systemVials)
		{
			lock (m_Sync)
			{
				// Unlocking decrements the same counters LockVials increments, so each lock call
				// should be matched by an unlock with the same vials.
				IncrementVialUsageCount(
					regularVials, systemVials, false);
			}
		}

		/// <summary>
		/// Lock or unlocks the specified vials
		/// </summary>
		/// <param name="regularVials">List of regular vials (positive numbers) to (un)lock</param>
		/// <param name="systemVials">List of system vials (negative number) to (un)lock</param>
		/// <param name="posInc">true = increment</param>
		static void IncrementVialUsageCount(List<int> regularVials, List<int> systemVials,
			bool posInc)
		{
			if (m_TableResources != null)
			{
				ResourceActionArgumentHelper aah = new ResourceActionArgumentHelper();

				// Regular vials are changed before system vials. On a failure an exception is
				// thrown and the counters already changed are not rolled back.
				foreach (int i in regularVials)
				{//for all vials, try to increment or decrement vial usage counter

					aah.Clear();
					aah.AddArgument("Vial", i);
					aah.AddArgument("UsageType", 1);
					aah.AddArgument("Increase", posInc);
					IRCKeyValueCollection dump;
					IRCResourceResult res =
						m_TableResources.ExecuteResourceAction(
							"SetUsageCounter", aah, out dump);

					if (res == null || res.ResourceResult != EResourceResult.eRCResourceNoError)
					{
						string s =
							string.Format(
								"Error accessing vial table! Setting UsageCounter on Vial {0} failed.",
								i);
						CustomLogger.AddDebugLog(s, new string[] { "CE", "Vialtable" }, LoggingPriorities.MEDIUM);
						throw new Exception(s);
					}
				}

				foreach (int i in systemVials)
				{//for all system vials, try to increment or decrement vial usage counter

					aah.Clear();
					// System vials are passed as negative numbers and sent by name. A number
					// outside -30 to -22 is sent as an empty name.
					aah.AddArgument("VialName", Agilent.LCDrivers.RapidControl.CE.Vialtable.GetSystemVialName(i));
					aah.AddArgument("UsageType", 1);
					aah.AddArgument("Increase", posInc);
					IRCKeyValueCollection dump;
					IRCResourceResult res =
						m_TableResources.ExecuteResourceAction(
							"SetUsageCounter", aah, out dump);

					if (res == null || res.ResourceResult != EResourceResult.eRCResourceNoError)
					{
						string s =
							string.Format(
								"Error accessing vial table! Setting UsageCounter on Vial {0} failed.",
								Agilent.LCDrivers.RapidControl.CE.Vialtable.GetSystemVialName(i));
						CustomLogger.AddDebugLog(s, new string[] { "CE", "Vialtable" }, LoggingPriorities.MEDIUM);
						throw new Exception(s);
					}
				}
			}
		}
	}

	#endregion

	#region VialTable related Classes

	/// <summary>
	/// Manages the VialTable
	/// </summary>
	internal class Vialtable : IVialtableStringList, IVialtableVialAccess
	{
		#region static vial classifications

		public static int GetSystemVialNumber(string vialName)
		{
			string s = vialName;
			switch (s)
			{
				case "@INLET":
					return -30;
				case "@OUTLET":
					return -29;
				case "@WASTE":
					return -28;
				case "@WASTE2":
					return -27;
				case "@WASTE3":
					return -26;
				case "@FLUSH":
					return -25;
				case "@FLUSH2":
					return -24;
				case "@FLUSH3":
					return -23;
				case "@clean tubes":
					return -22;
				case "":
				default:
					return -42;
			}
		}

		/// <summary>
		/// Maps a negative system vial number back to its name. Numbers outside -30 to -22 give an
		/// empty string.
		/// </summary>
		public static string GetSystemVialName(int sysVialNumber)
		{
			int i = sysVialNumber;
			switch (i)
			{
				case -30:
					return "@INLET";
				case -29:
					return "@OUTLET";
				case -28:
					return "@WASTE";
				case -27:
					return "@WASTE2";
				case -26:
					return "@WASTE3";
				case -25:
					return "@FLUSH";
				case -24:
					return "@FLUSH2";
				case -23:
					return "@FLUSH3";
				case -22:
					return "@clean tubes";
				default:
					return string.Empty;
			}
		}

		public IEnumerable<VialDiscriptor> SystemVials
		{
			get
			{
				// Returns a copy, so callers can enumerate it while an update replaces the
				// contents.
				return new List<VialDiscriptor>(m_systemVialTable);
			}
		}

		#endregion

		#region Custom types and members

		// three collections:
		//   regular vials
		List<VialDiscriptor> m_vialTable = new List<VialDiscriptor>();
		//   only system vials
		List<VialDiscriptor> m_systemVialTable = new List<VialDiscriptor>();
		//   complete list of vials including vials anyUse, sequence ...
		List<VialDiscriptor> m_completeVialTable = new List<VialDiscriptor>();

		/// <summary>
		/// These lists are bound to UI list boxes and are refilled in place, so existing bindings
		/// stay valid after each update.
		/// </summary>
		BindingList<EnumerationValueWithVialTypeForUI> m_stringList_FreeVialRangeWithVialType =
			new BindingList<EnumerationValueWithVialTypeForUI>();
		BindingList<EnumerationValueWithVialTypeForUI> m_stringList_VialRangeWithVialType =
			new BindingList<EnumerationValueWithVialTypeForUI>();
		BindingList<EnumerationValueWithVialTypeForUI> m_stringList_VialRangeWithDontCareAndVialType =
			new BindingList<EnumerationValueWithVialTypeForUI>();
		BindingList<EnumerationValueWithVialTypeForUI> m_stringList_VialRangeWithSpecialVialsAndVialType =
			new BindingList<EnumerationValueWithVialTypeForUI>();

		#endregion

		/// <summary>
		/// Initializes the vial range with empty values
		/// </summary>
		public Vialtable()
		{
			//init with default values
			m_vialTable.Add(new VialDiscriptor(1, 1, string.Empty, true, true, VialTableClass.Undefined));
			// Until the first table arrives, vials 1 to 50 are placeholders with empty names.
			// Vials 49 and 50 differ from the others in the fifth argument.
			m_vialTable.Add(new VialDiscriptor(2, 2, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(3, 3, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(4, 4, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(5, 5, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(6, 6, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(7, 7, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(8, 8, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(9, 9, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(10, 10, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(11, 11, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(12, 12, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(13, 13, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(14, 14, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(15, 15, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(16, 16, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(17, 17, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(18, 18, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(19, 19, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(20, 20, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(21, 21, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(22, 22, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(23, 23, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(24, 24, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(25, 25, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(26, 26, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(27, 27, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(28, 28, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(29, 29, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(30, 30, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(31, 31, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(32, 32, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(33, 33, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(34, 34, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(35, 35, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(36, 36, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(37, 37, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(38, 38, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(39, 39, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(40, 40, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(41, 41, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(42, 42, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(43, 43, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(44, 44, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(45, 45, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(46, 46, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(47, 47, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(48, 48, string.Empty, true, true, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(49, 49, string.Empty, true, false, VialTableClass.Undefined));
			m_vialTable.Add(new VialDiscriptor(50, 50, string.Empty, true, false, VialTableClass.Undefined));

			// The choice lists are filled at once, so the UI has entries before any table is read.
			// The complete table is still empty here, so the method vial lists come from these
			// placeholders.
			InitVialtableStringLists();
		}

		/// <summary>
		/// gets the available free vial range
		/// </summary>
		public BindingList<EnumerationValueWithVialTypeForUI> StringList_FreeVialRangeWithVialType
		{
			get
			{
				return m_stringList_FreeVialRangeWithVialType;
			}
		}

		/// <summary>
		/// gets the available vial range
		/// </summary>
		public BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithVialType
		{
			get
			{
				return m_stringList_VialRangeWithVialType;
			}
		}

		/// <summary>
		/// gets the available vial range with don't care vial
		/// </summary>
		public BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithDontCareAndVialType
		{
			get
			{
				return m_stringList_VialRangeWithDontCareAndVialType;
			}
		}

		/// <summary>
		/// gets the available vial range with special vials
		/// </summary>
		public BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithSpecialVialsAndVialType
		{
			get
			{
				return m_stringList_VialRangeWithSpecialVialsAndVialType;
			}
		}

		/// <summary>
		/// Sets the vialtable info when the instrument controller sent it
		/// </summary>
		/// <param name="completeVialTable">all vials</param>
		/// <param name="vialTable">regular vial discriptors</param>
		/// <param name="systemVialTable">system vials (negative numbers)</param>
		public void SetVialtableInfo(List<VialDiscriptor> completeVialTable,
			List<VialDiscriptor> vialTable, List<VialDiscriptor> systemVialTable)
		{
			//copy received vial table to local vial table
			m_vialTable.Clear();
			// Lists are copied into the existing instances, so references held elsewhere see the
			// new contents.
			m_vialTable.AddRange(vialTable);
			m_systemVialTable.Clear();
			m_systemVialTable.AddRange(systemVialTable);
			m_completeVialTable.Clear();
			m_completeVialTable.AddRange(completeVialTable);
			// Must follow the copies, because the choice lists are built from the new contents.
			UpdateVialtableStringLists();
		}

		/// <summary>
		/// Initializes the special string-lists to UI (List-box displayment)
		/// </summary>
		void InitVialtableStringLists()
		{
			//Setup the "FreeVialRangeWithVialType"
			m_stringList_FreeVialRangeWithVialType.RaiseListChangedEvents = false;
			// List change events are switched off while a list is refilled, and ResetBindings then
			// sends one refresh, so bound controls never show a half-built list.
			m_stringList_FreeVialRangeWithVialType.Clear();
			AddFreeVials(m_stringList_FreeVialRangeWithVialType);
			m_stringList_FreeVialRangeWithVialType.RaiseListChangedEvents = true;
			m_stringList_FreeVialRangeWithVialType.ResetBindings();
			//Setup the "VialRangeWithVialType"
			m_stringList_VialRangeWithVialType.RaiseListChangedEvents = false;
			m_stringList_VialRangeWithVialType.Clear();
			AddMethodVials(m_stringList_VialRangeWithVialType);
			// User vials are added only when sample extensions are supported.
			AddUserVials(m_stringList_VialRangeWithVialType); //check for sample extensions option
			m_stringList_VialRangeWithVialType.RaiseListChangedEvents = true;
			m_stringList_VialRangeWithVialType.ResetBindings();
			//Setup the "VialRangeWithDontCareAndVialType"
			m_stringList_VialRangeWithDontCareAndVialType.RaiseListChangedEvents = false;
			m_stringList_VialRangeWithDontCareAndVialType.Clear();
			// The don't care entry comes first, so it is the first choice in this list.
			AddDontCareVial(m_stringList_VialRangeWithDontCareAndVialType);
			AddMethodVials(m_stringList_VialRangeWithDontCareAndVialType);
			AddUserVials(m_stringList_VialRangeWithDontCareAndVialType);
			m_stringList_VialRangeWithDontCareAndVialType.RaiseListChangedEvents = true;
			m_stringList_VialRangeWithDontCareAndVialType.ResetBindings();
			//Setup the "VialRangeWithSpecialVialsAndVialType"
			m_stringList_VialRangeWithSpecialVialsAndVialType.RaiseListChangedEvents = false;
			m_stringList_VialRangeWithSpecialVialsAndVialType.Clear();
			// The special entries come before the table vials in this list.
			AddSpecialVials(m_stringList_VialRangeWithSpecialVialsAndVialType);
			AddMethodVials(m_stringList_VialRangeWithSpecialVialsAndVialType);
			AddUserVials(m_stringList_VialRangeWithSpecialVialsAndVialType);
			m_stringList_VialRangeWithSpecialVialsAndVialType.RaiseListChangedEvents = true;
			m_stringList_VialRangeWithSpecialVialsAndVialType.ResetBindings();
		}

		bool IsSystemVial(int vial)
		{
			// Matches on the negative system vial number, not on the table position.
			foreach (VialDiscriptor vd in m_systemVialTable)
			{
				if (vd.VialNumber == vial)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Updates the internal string-lists receiver for UI (List-box displayment)
		/// </summary>
		void UpdateVialtableStringLists()
		{
			InitVialtableStringLists();
		}

		void AddDontCareVial(BindingList<EnumerationValueWithVialTypeForUI> stringList)
		{
			stringList.Add(new EnumerationValueWithVialTypeForUI(
				VialResolver.GetVialName((int)ESpecialVials.DontCareVial),
				(int)ESpecialVials.DontCareVial, VialTypeForUI.DontCareVial));
		}

		void AddFreeVials(BindingList<EnumerationValueWithVialTypeForUI> stringList)
		{
			//free vials are all vials, which are no method/special vials

			foreach (VialDiscriptor vd in m_completeVialTable)
			{
				// Free vials are vials of class Undefined, not used or ANY USE. All other classes
				// are left out.
				if (
					(vd.VialTableClass != VialTableClass.MethodClass) &&
					(vd.VialTableClass != VialTableClass.SystemClass) &&
					(vd.VialTableClass != VialTableClass.SequenceClass) &&
					(vd.VialTableClass != VialTableClass.UnusableClass))
				{
					// Each entry shows a two-digit number and the description, so vial 7 "Buffer"
					// shows as "07: Buffer".
					stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
						vd.VialNumber, vd.Description),
						vd.VialNumber, VialTypeForUI.FreeVial));
				}
			}
		}

		void AddUserVials(BindingList<EnumerationValueWithVialTypeForUI> stringList)
		{
			//check for sample extensions option - display user vials only, if option is enabled
			if (ApplicationCustomization.ApplicationCustomization.Settings.SampleExtensionsSupported)
			{
				// User vials are listed from 5 down to 1, then true user vials from 5 down to 1.
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.UserVial5),
					(int)ESpecialVials.UserVial5, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.UserVial4),
					(int)ESpecialVials.UserVial4, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.UserVial3),
					(int)ESpecialVials.UserVial3, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.UserVial2),
					(int)ESpecialVials.UserVial2, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.UserVial1),
					(int)ESpecialVials.UserVial1, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.TrueUserVial5),
					(int)ESpecialVials.TrueUserVial5, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.TrueUserVial4),
					(int)ESpecialVials.TrueUserVial4, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.TrueUserVial3),
					(int)ESpecialVials.TrueUserVial3, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.TrueUserVial2),
					(int)ESpecialVials.TrueUserVial2, VialTypeForUI.UserVial));
				stringList.Add(new EnumerationValueWithVialTypeForUI(
					VialResolver.GetVialName((int)ESpecialVials.TrueUserVial1),
					(int)ESpecialVials.TrueUserVial1, VialTypeForUI.UserVial));
			}
		}

		void AddSpecialVials(BindingList<EnumerationValueWithVialTypeForUI> stringList)
		{
			stringList.Add(new EnumerationValueWithVialTypeForUI(
				VialResolver.GetVialName((int)ESpecialVials.WasteVial),
				(int)ESpecialVials.WasteVial, VialTypeForUI.SpecialVial));

			stringList.Add(new EnumerationValueWithVialTypeForUI(
				VialResolver.GetVialName((int)ESpecialVials.FlushVial),
				(int)ESpecialVials.FlushVial, VialTypeForUI.SpecialVial));

			stringList.Add(new EnumerationValueWithVialTypeForUI(
				VialResolver.GetVialName((int)ESpecialVials.DontCareVial),
				(int)ESpecialVials.DontCareVial, VialTypeForUI.SpecialVial));

			stringList.Add(new EnumerationValueWithVialTypeForUI(
				VialResolver.GetVialName((int)ESpecialVials.None),
				(int)ESpecialVials.None, VialTypeForUI.SpecialVial));
		}

		void AddMethodVials(BindingList<EnumerationValueWithVialTypeForUI> stringList)
		{
			// Once a table has been read, every classified vial is listed with a UI type matching
			// its class. Before that, the placeholder table is used.
			if (m_completeVialTable.Count > 0)
			{
				foreach (VialDiscriptor vd in m_completeVialTable)
				{
					switch (vd.VialTableClass)
					{
						case VialTableClass.AnyUseClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.AnyUseVial));
							break;
						case VialTableClass.MethodClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.MethodVial));
							break;
						case VialTableClass.NotUsedClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.NotUsedVial));
							break;
						case VialTableClass.SequenceClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.SequenceVial));
							break;
						case VialTableClass.SystemClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.SystemVial));
							break;
						case VialTableClass.Undefined:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.UndefinedVial));
							break;
						case VialTableClass.UnusableClass:
							stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
								vd.VialNumber, vd.Description),
								vd.VialNumber, VialTypeForUI.UnusableVial));
							break;
					}
				}
			}
			else
			{
				//use the old vialtable
				foreach (VialDiscriptor vd in m_vialTable)
				{
					// In the placeholder table, only vials flagged both as method vials and usable
					// in methods are listed.
					if (vd.IsMethodVial && vd.IsUsableInMethod)
					{
						stringList.Add(new EnumerationValueWithVialTypeForUI(string.Format(@"{0:D2}: {1}",
						vd.VialNumber, vd.Description),
						vd.VialNumber, VialTypeForUI.MethodVial));
					}
				}
			}
		}
	}
	#endregion
}
