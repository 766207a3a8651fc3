/*
 * Turns a module's generic items into ChemStation menu entries, runs those items when their menu
 * commands come back, and relays item and interface events to the base adapter. The constructor
 * records the instrument type and creates the static MenuSlots counters once for all instances.
 * Initialize loads the module's generic interface, and OnApplicationInitialized must run after it,
 * because it reads m_GenericIF: it picks the menu style for the instrument type, adds the built-in
 * items, then adds the interface's items. Each item is wrapped in a GenericItemWrapper, given an
 * order id from MenuSlots and registered through PluginServices. XML updates are cached in fields
 * and pushed to every wrapper on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.Util.ViewManagerLib;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.Types;
using EUIMode=Agilent.RapidControl.GenericInterfaces.EUIMode;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	// This is the generic adapter for instrument modules.
	internal class GenericAdapter : AdapterBase, IDisposable
	{
		/// <summary>
		/// Because m_MenuSlots is static, only the first adapter creates it, using its own
		/// instrument type. Every later adapter shares the same counters, so items from all generic
		/// modules are numbered in one running sequence per root menu.
		/// </summary>
		public GenericAdapter(ModuleInfo ModuleInfo) : base(ModuleInfo)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericAdapter"))
			{
				m_InstrumentType = AppContext.getInstance().Instrument.InstrumentType;
				if (m_MenuSlots == null)
				{
					m_MenuSlots = new MenuSlots(m_InstrumentType);
				}
			}
		}

		/// <summary>
		/// Lets BroadcastData re-invoke itself on the UI thread through
		/// AppContext.UIInvoker.Invoke.
		/// </summary>
		private delegate void BroadcastDataHandler(ERapidControlDataType DataType, string NewData);

		/// <summary>
		/// Decides how AppendSubMenuItem merges a nested container's name into a menu that already
		/// has a submenu. eCombineSubMenu appends " - name" to the submenu text, eCombineItem
		/// collects names into a prefix on each item name, and eDoNotCombine adds a new "|" level.
		/// </summary>
		private enum EMenuCombinationMode
		{
			eDoNotCombine,
			eCombineSubMenu,
			eCombineItem
		}

		/// <summary>
		/// Read by GetItemMappingInfo to choose the default submenu for unmapped items, and by
		/// AddGenericItem to decide whether a separator goes before the adapter's first item.
		/// </summary>
		private enum EMoreMenuStyle
		{
			eNoMoreMenu, // no more menu
			eSingleMoreMenu, // multiple modules having one single more menu
			eMultipleMoreMenu // each module has its own more menu
		}

		#region IDisposable Members

		// De-allocate resources.
		public override void Dispose()
		{
			// Repeated calls return here, so wrappers are disposed at most once.
			if (m_bDisposed == true)
			{
				return;
			}

			if (m_GenericItems != null)
			{
				lock (m_GenericItems)
				{
					// Each wrapper's Dispose deletes its hosted view window if it is visible and
					// detaches the wrapper's own handlers from the underlying item.
					foreach (GenericItemWrapper item in m_GenericItems)
					{
						item.Dispose();
					}
					m_GenericItems.Clear();
				}
				// After this, RemoveGenericItem skips its work because it checks for a null list.
				m_GenericItems = null;
			}
			if (m_GenericIF != null)
			{
				m_GenericIF.Dispose();
			}

			// Runs after the generic interface is disposed; the flag is set last, once everything
			// has been released.
			base.Dispose();

			GC.SuppressFinalize(this);
			m_bDisposed = true;
		}

		#endregion

		/// <summary>
		/// Looks up the wrapper by ID without regard to case; an unknown ID does nothing. Container
		/// items and unknown item types fall through the switch without effect, and UI items whose
		/// mode is neither modal nor view are ignored.
		/// </summary>
		public void ExecuteItemAction(string strItemID)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::ExecuteItemAction"))
			{
				GenericItemWrapper genericItem = FindGenericItemByID(strItemID);
				if (genericItem != null)
				{
					switch (genericItem.ItemType)
					{
						case GenericItemWrapper.EItemType.eItemAction:
							genericItem.ItemAction.Execute();
							break;
						case GenericItemWrapper.EItemType.eItemUI:
							// Modal UIs open a blocking dialog built fresh each time. View UIs
							// toggle the docked window that AddGenericItem created for the item.
							if (genericItem.ItemUI.Mode == EUIMode.eModal)
							{
								ShowGenericDialog(genericItem.ItemUI);
							}
							else if (genericItem.ItemUI.Mode == EUIMode.eView)
							{
								ShowGenericFrame(genericItem.ItemUI);
							}
							break;
					}
				}
			}
		}

		// Initialize the module
		public override void Initialize()
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::Initialize"))
			{
				// The interface is created only when the registration names both an assembly and a
				// class. Otherwise m_GenericIF stays null, OnApplicationInitialized adds only the
				// built-in items, and BroadcastData pushes nothing.
				DotNETInterface genericIF = m_ModuleInfo.RCModuleRegistration.Interfaces.GenericIF;

				// Create underlying objects within here so m_ModuleInfo is not null
				if ((genericIF != null) && (string.IsNullOrEmpty(genericIF.Assembly) == false) && (string.IsNullOrEmpty(genericIF.Class) == false))
				{
					m_GenericIF = new RCGenericIF(genericIF.Assembly, genericIF.Class, CreateInterfaceLogFile(genericIF, m_ModuleInfo));
					// These four handlers forward the interface's own events to the base adapter's
					// Fire_ methods, with the interface as the event source.
					m_GenericIF.DirectControl += GenericIF_DirectControl;
					m_GenericIF.DriverRequest += GenericIF_DriverRequest;
					m_GenericIF.LogEntry += GenericIF_LogEntry;
					m_GenericIF.RequestResponse += GenericIF_RequestResponse;
					InititializeRCObject(m_GenericIF);
				}
			}
		}

		public override void OnApplicationInitialized()
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::OnApplicationInitialized"))
			{
				// Static, so it counts calls across all adapter instances.
				m_GenericDeviceCount++;

				// For any other instrument type, both fields keep their defaults, which are their
				// enums' first members: eNoMoreMenu and eDoNotCombine.
				switch (m_InstrumentType)
				{
					case InstrumentContext.EInstrumentType.eGC:
						// Two configured modules with the same ModuleID give eSingleMoreMenu. A
						// single module gives eNoMoreMenu, so its unmapped items go straight into
						// the root menu with no submenu.
						if (ModuleManager.GetInstance().FindAllModulesWithID(m_ModuleInfo.ModuleID).Count > 1)
						{
							m_MoreMenuStyle = EMoreMenuStyle.eSingleMoreMenu;
						}
						else
						{
							m_MoreMenuStyle = EMoreMenuStyle.eNoMoreMenu;
						}
						m_MenuCombinationMode = EMenuCombinationMode.eCombineItem;
						break;

					case InstrumentContext.EInstrumentType.eLC:
						m_MoreMenuStyle = EMoreMenuStyle.eSingleMoreMenu;
						m_MenuCombinationMode = EMenuCombinationMode.eCombineItem;
						break;

					case InstrumentContext.EInstrumentType.eCE:
						m_MoreMenuStyle = EMoreMenuStyle.eMultipleMoreMenu;
						m_MenuCombinationMode = EMenuCombinationMode.eCombineSubMenu;
						break;
				}

				// The Configuration Editor item is added only when SoftConfigUI names both an
				// assembly and a class.
				if (m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI != null)
				{
					if ((string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI.Assembly) == false) && (string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI.Class) == false))
					{
						// Add Local Configuration Editor menu option
						RCConfigurationItem configItem = new RCConfigurationItem(m_ModuleInfo);
						// An empty root helper makes AddGenericItem derive the menu placement from
						// the item's mapping, or from the defaults.
						AddGenericItem(configItem, MenuItemHelper.CreateEmptyRootItem());
					}
				}

				// The upload item needs both the module's opt-in and an online instrument.
				if (m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.WantUploadMethodSupport == Common.ConfigModuleInfo.DeviceOption.True)
				{
					if (AppContext.getInstance().Instrument.IsOfflineInstrument == false)
					{
						// Add Upload Whole Method menu option
						RCUploadMethodItem methodItem = new RCUploadMethodItem(m_ModuleInfo);
						AddGenericItem(methodItem, MenuItemHelper.CreateEmptyRootItem());
					}
				}

				// Config settings are handed over before the items are fetched. m_CurrentConfigXML
				// is still empty if no ConfigXml update has arrived yet.
				if ((m_GenericIF != null) && m_GenericIF.IsIRCGenericIFSupported())
				{
					m_GenericIF.IRCGenericIF_SetConfigSettings(m_CurrentConfigXML);

					IRCGenericItemBase[] items;
					m_GenericIF.IRCGenericIF_GetAllItems(out items);

					// Added after the built-in items, so these take later order ids in any root
					// menu they share.
					AddGenericItems(items, MenuItemHelper.CreateEmptyRootItem());
				}
			}
		}

		public override void OnApplicationUninitializing()
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::OnApplicationUninitializing"))
			{
				if (m_GenericItems != null)
				{
					// Only view-mode UI items have a hosted window whose visibility is worth
					// saving. AddGenericItem reads the value back under the same key to reopen the
					// window.
					foreach (GenericItemWrapper item in m_GenericItems)
					{
						if ((item != null) && (item.ItemUI != null) && (item.ItemUI.Mode == EUIMode.eView))
						{
							string strViewMgrValue = item.ViewManagerHosterVisibility ? "Visible" : "Hidden";
							SetPersistConfigOption(GetViewMgrStateOptionID(item), strViewMgrValue);
						}
					}
				}
			}
		}

		public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::UpdateRapidControlData"))
			{
				// Passes false, so the value is cached and broadcast to the items but no
				// OnDataChanged event is fired back.
				HandleDataChange(DataType, NewValue, Reason, false);
			}
		}

		// Compare two views.
		private static bool CompareViews(EChemViews view1, EChemStationViews view2)
		{
			switch (view1)
			{
				case EChemViews.MethodRunControl:
					if (view2 == EChemStationViews.MethodRunControl)
						return true;
					break;
				case EChemViews.Verification:
					if (view2 == EChemStationViews.Verification)
						return true;
					break;
				case EChemViews.Diagnosis:
					if (view2 == EChemStationViews.Diagnosis)
						return true;
					break;
				case EChemViews.DataAnalysis:
					if (view2 == EChemStationViews.DataAnalysis)
						return true;
					break;
				case EChemViews.ReportLayout:
					if (view2 == EChemStationViews.ReportLayout)
						return true;
					break;
			}
			return false;
		}

		/// <summary>
		/// Wraps one leaf item, reserves its order id, registers its menu entry and state, and for
		/// view-mode UIs creates the docked window. A null item is ignored.
		/// </summary>
		private void AddGenericItem(IRCGenericItem genericItem, MenuItemHelper rootMenu)
		{
			if (genericItem == null)
			{
				return;
			}

			// True only while this adapter has not wrapped any item yet.
			bool bFirstItem = (m_GenericItems.Count == 0);

			// Never null: when no mapping matches, GetItemMappingInfo builds a default one.
			GenericItem itemInfo = GetItemMappingInfo(genericItem.ID);
			// Top-level calls pass an empty helper, so placement comes from the mapping. Children
			// of a container get the container's helper, which already holds the nested path.
			if (rootMenu.IsEmpty())
			{
				if (string.IsNullOrEmpty(itemInfo.SubMenu))
				{
					rootMenu = new MenuItemHelper(itemInfo.RootMenu, m_MenuCombinationMode);
				}
				else
				{
					rootMenu = new MenuItemHelper(itemInfo.RootMenu, itemInfo.SubMenu, m_MenuCombinationMode);
				}
			}

			// GetNextFreeSlot advances the menu's counter, and after that IsFirstItemInThisMenu
			// would always report false for this menu.
			bool bIsFirstItemInMenu = m_MenuSlots.IsFirstItemInThisMenu(rootMenu.ChemRootMenu);	// This must be executed BEFORE next line
			// Overwrites whatever OrderID the mapping carried. When the mapping came from the
			// registration, that object itself is updated.
			itemInfo.OrderID = m_MenuSlots.GetNextFreeSlot(rootMenu.ChemRootMenu);

			GenericItemWrapper genericItemWrapper = new GenericItemWrapper(genericItem, rootMenu, itemInfo);
			// The provider reaches the item only if the item implements
			// IRCInterfaceAccessConsumer.
			genericItemWrapper.SetIfcAccessProvider(GetAppIfcAccessProvider());

			m_GenericItems.Add(genericItemWrapper);
			// The adapter's handlers forward the wrapper's events to the base adapter's Fire_
			// methods.
			SubscribeGenericItemEvents(genericItemWrapper);

			PluginServices services = PluginServices.getInstance();
			// With instance "M1" and item "ID_RCAUploadMethod" this yields RCExecuteItemAction
			// ""M1"", ""ID_RCAUploadMethod"", doubled quotes included. The item ID is the one
			// ExecuteItemAction later looks up.
			string strParams = string.Format("RCExecuteItemAction \"\"{0}\"\", \"\"{1}\"\"", m_ModuleInfo.ModuleInstanceID, genericItemWrapper.Item.ID);

			// A separator is added only for this adapter's first item, only when another module
			// has already used the target root menu, and only for the multiple or no-more-menu
			// styles.
			if (bFirstItem && ((m_MoreMenuStyle == EMoreMenuStyle.eMultipleMoreMenu && !bIsFirstItemInMenu) || (m_MoreMenuStyle == EMoreMenuStyle.eNoMoreMenu && bFirstItem == true && !bIsFirstItemInMenu)))
			{
				CoreMenu separatorMenu = new CoreMenu(rootMenu.ChemRootMenuString, string.Empty, MenuItemHelper.SeparatorAction);
				// The separator shares the item's order id.
				separatorMenu.OrderId = genericItemWrapper.ItemMappingInfo.OrderID;
				services.AddMenu(separatorMenu, MenuItemHelper.EnumToString(genericItemWrapper.ItemMappingInfo.View), MenuItemHelper.ConvertMenuType(genericItemWrapper.ItemMappingInfo.MenuType));
			}

			MenuItemHelper menuHelper = genericItemWrapper.Menu;
			// The entry sits under QualifiedRootPath, which is the root name alone or
			// "root|submenu". ItemName carries any prefix collected from enclosing containers.
			CoreMenu coreMenu = new CoreMenu(menuHelper.QualifiedRootPath, genericItemWrapper.Menu.ItemName, strParams);
			coreMenu.Message = genericItemWrapper.Item.Description;
			coreMenu.OrderId = genericItemWrapper.ItemMappingInfo.OrderID;

			// Only the built-in items implement this interface. Their EnableCondition string
			// becomes the menu entry's Link.
			if (genericItem is IRCAGenericItemPermissions)
			{
				IRCAGenericItemPermissions itemAction = (IRCAGenericItemPermissions)(genericItem);
				coreMenu.Link = itemAction.EnableCondition;
			}
			services.AddMenu(coreMenu, MenuItemHelper.EnumToString(genericItemWrapper.ItemMappingInfo.View), MenuItemHelper.ConvertMenuType(genericItemWrapper.ItemMappingInfo.MenuType));

			// Docks a window only for view-mode UI items. The window starts hidden and is reopened
			// below if it was saved as visible.
			if ((genericItemWrapper.ItemType == GenericItemWrapper.EItemType.eItemUI) && (genericItemWrapper.ItemUI.Mode == EUIMode.eView))
			{
				// Dock the ViewManager Host
				string offlineString = AppContext.getInstance().Instrument.IsOfflineInstrument ? "Offline" : "Online";
				// For example, instance "M1" and UI ID "Foo" online give
				// "M1.GenericUI.eView.Foo.Online". It is passed to the hoster as its options
				// string.
				string strWindowNumberType = m_ModuleInfo.ModuleInstanceID + ".GenericUI." + genericItemWrapper.ItemUI.Mode.ToString() + "." + genericItemWrapper.ItemUI.ID + "." + offlineString;
				RCGenericUserControl userControl = new RCGenericUserControl(genericItemWrapper.ItemUI);
				userControl.ConfigXML = m_CurrentConfigXML;
				userControl.StatusXML = m_CurrentStatusXML;
				userControl.MethodXML = m_CurrentMethodXML;
				userControl.PretreatXML = m_CurrentPretreatXML;
				userControl.ReadOnly = (false);

				RCViewManagerData viewMgrData = new RCViewManagerData();
				viewMgrData.userControl = userControl;
				viewMgrData.strWindowTitle = genericItemWrapper.ItemUI.Caption;
				viewMgrData.formBorderStyle = FormBorderStyle.Sizable;
				viewMgrData.bFitToClientSize = true;
				viewMgrData.strOptions = strWindowNumberType;
				viewMgrData.adapterBase = this;

				// -1 leaves the window number to the hoster; only a positive number from the
				// mapping is used.
				int nWindowNr = -1;
				if (genericItemWrapper.ItemMappingInfo != null && genericItemWrapper.ItemMappingInfo.ViewMgrWndNumber > 0)
				{
					nWindowNr = genericItemWrapper.ItemMappingInfo.ViewMgrWndNumber;
				}
				genericItemWrapper.CreateViewManagerHoster(viewMgrData, nWindowNr);

				// Reads the key with the Online/Offline suffix first, then falls back to the key
				// without it.
				string strViewMgrValue = GetPersistConfigOption(GetViewMgrStateOptionID(genericItemWrapper));
				if (string.IsNullOrEmpty(strViewMgrValue))
				{
					strViewMgrValue = GetPersistConfigOption(GetAlternateViewMgrStateOptionID(genericItemWrapper));
				}
				// Compared without regard to case. The window is reopened only when the item's
				// configured view is the active one. Since the hoster was just created hidden, the
				// toggle in ExecuteItemAction shows it.
				if (string.Compare(strViewMgrValue, "Visible", true) == 0)
				{
					// We were visible last time, so check to see if the view is the one we want to show by default
					if (CompareViews(genericItemWrapper.ItemMappingInfo.View, AppContext.getInstance().Instrument.ActiveView))
					{
						// The view is the same so execute the item
						ExecuteItemAction(genericItemWrapper.Item.ID);
					}
				}
			}

			// Sets the initial enabled and checked state of the new menu entry.
			UpdateItemState(genericItemWrapper);
		}

		/// <summary>
		/// Registers a container and then its children. When a top-level container is mapped to a
		/// submenu, no entry is added for the container; its children go into that submenu with the
		/// container name merged in. Otherwise the container gets its own SUBMENU entry.
		/// </summary>
		private void AddGenericItemContainer(IRCGenericItemContainer genericItemContainer, MenuItemHelper rootMenu)
		{
			if (genericItemContainer == null)
			{
				return;
			}

			// True only while this adapter has not wrapped any item yet, as in AddGenericItem.
			bool bFirstItem = (m_GenericItems.Count == 0);

			GenericItem itemInfo = GetItemMappingInfo(genericItemContainer.ID);
			bool bSubMenuItem = false;
			if (rootMenu.IsEmpty())
			{
				if (string.IsNullOrEmpty(itemInfo.SubMenu))
				{
					rootMenu = new MenuItemHelper(itemInfo.RootMenu, m_MenuCombinationMode);
				}
				else
				{
					rootMenu = new MenuItemHelper(itemInfo.RootMenu, itemInfo.SubMenu, m_MenuCombinationMode);
					// Set only on top-level calls; nested containers always get their own SUBMENU
					// entry.
					bSubMenuItem = true;
				}
			}

			// Must come before GetNextFreeSlot, for the same reason as in AddGenericItem.
			bool bIsFirstItemInMenu = m_MenuSlots.IsFirstItemInThisMenu(rootMenu.ChemRootMenu);	// This must be executed BEFORE next line
			itemInfo.OrderID = m_MenuSlots.GetNextFreeSlot(rootMenu.ChemRootMenu);

			GenericItemWrapper genericItemWrapper = new GenericItemWrapper(genericItemContainer, rootMenu, itemInfo);
			genericItemWrapper.SetIfcAccessProvider(GetAppIfcAccessProvider());

			m_GenericItems.Add(genericItemWrapper);
			SubscribeGenericItemEvents(genericItemWrapper);

			if (bFirstItem && ((m_MoreMenuStyle == EMoreMenuStyle.eMultipleMoreMenu && !bIsFirstItemInMenu) || (m_MoreMenuStyle == EMoreMenuStyle.eNoMoreMenu && bFirstItem == true && !bIsFirstItemInMenu)))
			{
				PluginServices services = PluginServices.getInstance();
				CoreMenu separatorMenu = new CoreMenu(rootMenu.ChemRootMenuString, string.Empty, MenuItemHelper.SeparatorAction);
				separatorMenu.OrderId = genericItemWrapper.ItemMappingInfo.OrderID;
				services.AddMenu(separatorMenu, MenuItemHelper.EnumToString(genericItemWrapper.ItemMappingInfo.View), MenuItemHelper.ConvertMenuType(genericItemWrapper.ItemMappingInfo.MenuType));
			}

			// State is refreshed only for containers that got their own menu entry.
			if (bSubMenuItem == false)
			{
				// We have subMenu so load in the menu...
				PluginServices services = PluginServices.getInstance();
				CoreMenu coreMenu = new CoreMenu(rootMenu.QualifiedRootPath, genericItemWrapper.Item.Name, MenuItemHelper.SubmenuAction);
				coreMenu.OrderId = genericItemWrapper.ItemMappingInfo.OrderID;
				coreMenu.Message = genericItemWrapper.Item.Description;
				services.AddMenu(coreMenu, MenuItemHelper.EnumToString(genericItemWrapper.ItemMappingInfo.View), MenuItemHelper.ConvertMenuType(genericItemWrapper.ItemMappingInfo.MenuType));

				UpdateItemState(genericItemWrapper);
			}

			if (genericItemWrapper.ItemContainer.ChildItems != null)
			{
				// MenuItemHelper is a struct, so this changes only the local copy passed on to the
				// children; siblings and the wrapper's copy are unaffected. For example, with root
				// Instrument and no submenu, container "Pumps" makes the children's path
				// "Instrument|Pumps". With submenu "More" and eCombineItem, the children are named
				// "Pumps - child" under "Instrument|More".
				rootMenu.AppendSubMenuItem(genericItemWrapper.ItemContainer.Name);
				AddGenericItems(genericItemWrapper.ItemContainer.ChildItems, rootMenu);
			}
		}

		/// <summary>
		/// A null array is ignored. Containers are tested first because a container is also passed
		/// on as an IRCGenericItem and would otherwise be added as a leaf. Items matching neither
		/// type are skipped.
		/// </summary>
		private void AddGenericItems(IRCGenericItemBase[] genericItems, MenuItemHelper rootMenu)
		{
			if (genericItems != null)
			{
				foreach (IRCGenericItemBase item in genericItems)
				{
					if (item is IRCGenericItemContainer)
					{
						AddGenericItemContainer(item as IRCGenericItemContainer, rootMenu);
					}
					else if (item is IRCGenericItem)
					{
						AddGenericItem(item as IRCGenericItem, rootMenu);
					}
				}
			}
		}

		private void BroadcastData(ERapidControlDataType DataType, string NewData)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::BroadcastData"))
			{
				// Invoke blocks until the UI thread has run the call, so the caller returns only
				// after all items are updated.
				if (AppContext.UIInvoker.InvokeRequired == true)
				{
					AppContext.UIInvoker.Invoke(new BroadcastDataHandler(BroadcastData), new object[] { DataType, NewData });
				}
				else
				{
					// With no generic interface loaded, nothing is pushed, not even to the
					// built-in items.
					if (m_GenericIF != null)
					{
						if ((DataType == ERapidControlDataType.ConfigXml) && m_GenericIF.IsIRCGenericIFSupported())
							m_GenericIF.IRCGenericIF_SetConfigSettings(NewData);
						// Every wrapper receives the value for the matching type. Each setter
						// passes it on only if the item implements the matching settings
						// interface.
						foreach (GenericItemWrapper genericItem in m_GenericItems)
						{
							if (DataType == ERapidControlDataType.ConfigXml)
							{
								genericItem.ConfigXML = NewData;
							}
							else if (DataType == ERapidControlDataType.MethodXml)
							{
								genericItem.MethodXML = NewData;
							}
							else if (DataType == ERapidControlDataType.PretreatXml)
							{
								genericItem.PretreatXML = NewData;
							}
							else if (DataType == ERapidControlDataType.StatusXml)
							{
								genericItem.StatusXML = NewData;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Matches IDs without regard to case. With duplicate IDs the first added wrapper wins.
		/// Returns null when nothing matches.
		/// </summary>
		private GenericItemWrapper FindGenericItemByID(string itemID)
		{
			lock (m_GenericItems)
			{
				foreach (GenericItemWrapper genericItemWrapper in m_GenericItems)
				{
					if (string.Compare(genericItemWrapper.Item.ID, itemID, true) == 0)
					{
						return genericItemWrapper;
					}
				}
			}
			return null;
		}

		private void GenericIF_DirectControl(string xmlData)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericIF_DirectControl"))
			{
				// Interface-level events are reported with this adapter and m_GenericIF as the
				// event source.
				Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(this, m_GenericIF), xmlData);
			}
		}

		private void GenericIF_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericIF_DriverRequest"))
			{
				Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this, m_GenericIF), identifiers, ref DriverRequestList);
			}
		}

		private void GenericIF_LogEntry(string strLogMessage, string strENErrorMessage)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericIF_LogEntry"))
			{
				Fire_OnLogError(RCAEventInfo.CreateRCEvent(this, m_GenericIF), ELogErrorCodes.ModuleErrorOccurred, strLogMessage, strENErrorMessage);
			}
		}

		private void GenericIF_RequestResponse(string xmlData)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericIF_RequestResponse"))
			{
				// Starts empty; handlers of the base event may fill it through the ref argument.
				// If none does, an empty string is returned to the interface.
				string strResponse = string.Empty;

				Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(this, m_GenericIF), xmlData, ref strResponse);
				m_GenericIF.IRCGenericIFCommonControl_ReturnedRequestResponse(strResponse);
			}
		}

		private void GenericItem_ItemChanged(GenericItemWrapper item)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericItem_ItemChanged"))
			{
				// An item reported a change, so its enabled and checked menu state is recomputed.
				UpdateItemState(item);
			}
		}

		private void GenericItem_ItemDirectControl(GenericItemWrapper item, string xmlData)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericItem_ItemDirectControl"))
			{
				// The item-level events below are also reported with m_GenericIF as the source;
				// the wrapper argument is not passed on.
				Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(this, m_GenericIF), xmlData);
			}
		}

		private void GenericItem_ItemDriverRequest(GenericItemWrapper item, string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericItem_ItemDriverRequest"))
			{
				Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this, m_GenericIF), identifiers, ref DriverRequestList);
			}
		}

		private void GenericItem_ItemLogEntry(GenericItemWrapper item, string strErrorMessage, string strENErrorMessage)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericItem_ItemLogEntry"))
			{
				Fire_OnLogError(RCAEventInfo.CreateRCEvent(this, m_GenericIF), ELogErrorCodes.ModuleErrorOccurred, strErrorMessage, strENErrorMessage);
			}
		}

		private void GenericItem_ItemRequestResponse(GenericItemWrapper item, string xmlRequestData, ref string xmlResponseData)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::GenericItem_ItemRequestResponse"))
			{
				// The response is filled through the ref argument. The wrapper hands it back to
				// its item afterwards.
				Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(this, m_GenericIF), xmlRequestData, ref xmlResponseData);
			}
		}

		/// <summary>
		/// The same key as GetViewMgrStateOptionID without the Online/Offline suffix. It needs an
		/// item whose ItemUI is not null.
		/// </summary>
		private string GetAlternateViewMgrStateOptionID(GenericItemWrapper item)
		{
			return m_ModuleInfo.ModuleInstanceID + ".GenericUI." + item.ItemUI.Mode.ToString() + "." + item.ItemUI.ID + ".ViewMgrState";
		}

		private GenericItem GetItemMappingInfo(string itemID)
		{
			GenericItem itemMapping = null;

			if (string.IsNullOrEmpty(itemID) == false)
			{
				if ((m_ModuleInfo.RCModuleRegistration.GenericItemMapping != null) && (m_ModuleInfo.RCModuleRegistration.GenericItemMapping.Length > 0))
				{
					foreach (GenericItem mapping in m_ModuleInfo.RCModuleRegistration.GenericItemMapping)
					{
						if (string.Compare(mapping.ID, itemID, true) == 0)
						{
							itemMapping = mapping;
							break;
						}
					}
				}
			}

			if (itemMapping == null)
			{
				// Default placement: a root-type entry in the Instrument menu of the Method and
				// Run Control view. The submenu depends on m_MoreMenuStyle, so that field must be
				// set before this runs.
				itemMapping = new GenericItem();
				itemMapping.ID = itemID;
				itemMapping.MenuType = EChemMenuType.eRoot;
				itemMapping.RootMenu = EChemRootMenus.Instrument;
				itemMapping.View = EChemViews.MethodRunControl;
				itemMapping.OrderID = 0;

				switch (m_MoreMenuStyle)
				{
					case EMoreMenuStyle.eNoMoreMenu:
						itemMapping.SubMenu = string.Empty;
						break;
					case EMoreMenuStyle.eMultipleMoreMenu:
						itemMapping.SubMenu = MenuItemHelper.SubMenuToken_InstMore;
						break;
					case EMoreMenuStyle.eSingleMoreMenu:
						// Both more-menu styles give the same token here; the per-instance name is
						// resolved below.
						itemMapping.SubMenu = MenuItemHelper.SubMenuToken_InstMore; //switch to generic instrument
						break;
				}
			}

			// Finally resolve the value containing @InstMore
			if (string.IsNullOrEmpty(itemMapping.SubMenu) == false)
			{
				string strFinalValue = itemMapping.SubMenu;
				if (strFinalValue.Contains(MenuItemHelper.SubMenuToken_InstMore))
				{
					// Instance 1 uses the format with the display name only; any other instance
					// also passes its instance number to a second format. The token is resolved
					// for registered mappings as well as defaults.
					if (m_ModuleInfo.ModuleInstanceNumber == 1)
					{
						strFinalValue = strFinalValue.Replace(MenuItemHelper.SubMenuToken_InstMore, string.Format(Resources.STR_MODULE_MORE_MENU, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
					}
					else
					{
						strFinalValue = strFinalValue.Replace(MenuItemHelper.SubMenuToken_InstMore, string.Format(Resources.STR_MODULE_MORE_MENU2, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName, m_ModuleInfo.ModuleInstanceNumber));
					}
				}
				itemMapping.SubMenu = strFinalValue;
			}

			return itemMapping;
		}

		private string GetViewMgrStateOptionID(GenericItemWrapper item)
		{
			// For example, instance "M1" and UI ID "Foo" online give
			// "M1.GenericUI.eView.Foo.ViewMgrState.Online", so online and offline instruments keep
			// separate window states.
			string strOfflineString = AppContext.getInstance().Instrument.IsOfflineInstrument ? "Offline" : "Online";
			return m_ModuleInfo.ModuleInstanceID + ".GenericUI." + item.ItemUI.Mode.ToString() + "." + item.ItemUI.ID + ".ViewMgrState" + "." + strOfflineString;
		}

		private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::HandleDataChange"))
			{
				// Passes a null async result to the full overload.
				HandleDataChange(DataType, NewValue, Reason, bSendNotification, null);
			}
		}

		private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification, RCAAsyncDataChangeResult asyncDataChangeResult)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::HandleDataChange"))
			{
				// Only these four types are cached; other types are still broadcast but do not
				// change any cached field. The cached values seed controls created later in
				// AddGenericItem and ShowGenericDialog.
				switch (DataType)
				{
					case ERapidControlDataType.ConfigXml:
						m_CurrentConfigXML = NewValue;
						break;
					case ERapidControlDataType.MethodXml:
						m_CurrentMethodXML = NewValue;
						break;
					case ERapidControlDataType.PretreatXml:
						m_CurrentPretreatXML = NewValue;
						break;
					case ERapidControlDataType.StatusXml:
						m_CurrentStatusXML = NewValue;
						break;
				}
				BroadcastData(DataType, NewValue);
				// OnDataChanged is raised only when the caller asks for it; UpdateRapidControlData
				// never does.
				if (bSendNotification == true)
				{
					Fire_OnDataChanged(RCAEventInfo.CreateEvent(this), DataType, NewValue, Reason, asyncDataChangeResult);
				}
			}
		}

		private void RemoveGenericItem(GenericItemWrapper item)
		{
			if (m_GenericItems != null)
			{
				lock (m_GenericItems)
				{
					// The adapter's handlers are detached before the wrapper is disposed, so a
					// late item event cannot reach the adapter through this wrapper.
					UnsubscribeGenericItemEvents(item);
					m_GenericItems.Remove(item);
					item.Dispose();
				}
			}
		}

		private void ShowGenericDialog(IRCGenericItemUI itemUI)
		{
			string strWindowTitle = itemUI.Caption;
			// A new control is built on every call, seeded with the latest cached XML, and
			// disposed once the dialog closes.
			RCGenericUserControl userControl = new RCGenericUserControl(itemUI);
			userControl.ConfigXML = m_CurrentConfigXML;
			userControl.StatusXML = m_CurrentStatusXML;
			userControl.MethodXML = m_CurrentMethodXML;
			userControl.PretreatXML = m_CurrentPretreatXML;
			userControl.ReadOnly = (false);

			ContainerDialog.DialogButtonInfo buttonInfo = ContainerDialog.DialogButtonInfo.CreateEmptyButtonInfo();
			ContainerDialog userDialog = new ContainerDialog(userControl, strWindowTitle, buttonInfo);

			// The dialog options key has no Online/Offline suffix. The stored options are applied
			// before the dialog shows and saved again after it closes.
			string strWindowNumberType = m_ModuleInfo.ModuleInstanceID + ".GenericUI." + itemUI.Mode.ToString() + "." + itemUI.ID;
			string strOption = GetPersistConfigOption(strWindowNumberType);
			userDialog.SetOptions(strOption);
			// ShowDialog blocks until the user closes the dialog.
			userDialog.ShowDialog(AppContext.GetTopWindow());

			strOption = userDialog.GetOptions();
			SetPersistConfigOption(strWindowNumberType, strOption);

			userControl.Dispose();
		}

		private void ShowGenericFrame(IRCGenericItemUI itemUI)
		{
			// Assumes the UI's ID equals the wrapper's item ID, which holds because ItemUI is the
			// same object as Item.
			GenericItemWrapper genericItem = FindGenericItemByID(itemUI.ID);
			if (genericItem != null)
			{
				genericItem.SwitchViewManagerWindow();
			}
		}

		/// <summary>
		/// Every wrapper added is subscribed here. RemoveGenericItem undoes it through
		/// UnsubscribeGenericItemEvents.
		/// </summary>
		private void SubscribeGenericItemEvents(GenericItemWrapper item)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::SubscribeGenericItemEvents"))
			{
				item.ItemChanged += GenericItem_ItemChanged;
				item.ItemDirectControl += GenericItem_ItemDirectControl;
				item.ItemDriverRequest += GenericItem_ItemDriverRequest;
				item.ItemLogEntry += GenericItem_ItemLogEntry;
				item.ItemRequestResponse += GenericItem_ItemRequestResponse;
			}
		}

		private void UnsubscribeGenericItemEvents(GenericItemWrapper item)
		{
			using (new ScopeTracer(staticTraceSource, "GenericAdapter::UnsubscribeGenericItemEvents"))
			{
				item.ItemChanged -= GenericItem_ItemChanged;
				item.ItemDirectControl -= GenericItem_ItemDirectControl;
				item.ItemDriverRequest -= GenericItem_ItemDriverRequest;
				item.ItemLogEntry -= GenericItem_ItemLogEntry;
				item.ItemRequestResponse -= GenericItem_ItemRequestResponse;
			}
		}

		/// <summary>
		/// Derives the menu state string from the item. The checked flag is computed only for
		/// check-style items: for view UIs it is the window's visibility, for actions it is their
		/// CheckState, and in every other case it stays false.
		/// </summary>
		private void UpdateItemState(GenericItemWrapper item)
		{
			bool bEnabled = item.Item.Enabled;
			bool bChecked = false;
			bool bIsCheckStyleItem = item.Item.IsCheckStyleItem;
			bool bSubMenu = (item.ItemType == GenericItemWrapper.EItemType.eItemContainer);

			if (bIsCheckStyleItem)
			{
				if (item.ItemType == GenericItemWrapper.EItemType.eItemUI)
				{
					if (item.ItemUI.Mode == EUIMode.eView)
					{
						bChecked = item.ViewManagerHosterVisibility;
					}
					else
					{
						bChecked = false;
					}
				}
				else if (item.ItemType == GenericItemWrapper.EItemType.eItemAction)
				{
					bChecked = (item.ItemAction.CheckState == EItemCheckState.eChecked);
				}
			}

			// For example, an enabled, checked, check-style item gives "Sensitive/Checked", a
			// disabled container gives "Insensitive", and an enabled plain item gives "Sensitive".
			string strMenuState = MenuItemHelper.GetMenuStateString(bEnabled, bChecked, bSubMenu, bIsCheckStyleItem);

			PluginServices services = PluginServices.getInstance();
			services.MenuState(item.Menu.QualifiedRootPath, item.Menu.ItemName, strMenuState);

			int nItemNameComp = string.Compare(item.Item.Name, item.Menu.ItemName);
		}

		/// <summary>
		/// A value type that describes where an item sits: root menu, optional submenu, item name
		/// and a prefix collected from enclosing containers. Each copy is independent, which
		/// AddGenericItemContainer relies on when it extends a path for its children.
		/// </summary>
		private struct MenuItemHelper
		{
			public static string CheckedSwitch = "Checked";
			/// <summary>
			/// Holds the same text as SensitiveSwitch.
			/// </summary>
			public static string DefaultSwitch = "Sensitive";
			public static string InsensitiveSwitch = "Insensitive";
			public static string SensitiveSwitch = "Sensitive";
			public static string SeparatorAction = "SEPARATOR";
			public static string SubMenuToken_InstMore = "@InstMore";
			public static string SubmenuAction = "SUBMENU";
			public static string SwitchSeperator = "/";
			public static string UncheckedSwitch = "Unchecked";

			private readonly EChemRootMenus m_ChemRootMenu;
			private readonly EMenuCombinationMode m_MenuCombinationMode;
			private string m_ItemName;
			private string m_ItemPrefix;
			private string m_SubMenu;
			/// <summary>
			/// Set only by CreateEmptyRootItem; every constructor, including the copy constructor,
			/// leaves it false.
			/// </summary>
			private bool m_bIsEmpty;	// for operator==()

			#region Constructor & Distructor

			// Constructor
			public MenuItemHelper(EChemRootMenus rootMenu, EMenuCombinationMode menuCombinationMode)
			{
				m_MenuCombinationMode = menuCombinationMode;
				m_bIsEmpty = false;
				m_ChemRootMenu = rootMenu;
				m_SubMenu = string.Empty;
				m_ItemName = string.Empty;
				m_ItemPrefix = string.Empty;
			}

			// Constructor
			public MenuItemHelper(EChemRootMenus rootMenu, string subMenu, EMenuCombinationMode menuCombinationMode)
			{
				m_MenuCombinationMode = menuCombinationMode;
				m_bIsEmpty = false;
				m_ChemRootMenu = rootMenu;
				m_SubMenu = subMenu;
				m_ItemName = string.Empty;
				m_ItemPrefix = string.Empty;
			}

			// Constructor
			public MenuItemHelper(EChemRootMenus rootMenu, string subMenu, string itemName, EMenuCombinationMode menuCombinationMode)
			{
				m_MenuCombinationMode = menuCombinationMode;
				m_bIsEmpty = false;
				m_ChemRootMenu = rootMenu;
				m_SubMenu = subMenu;
				m_ItemName = itemName;
				m_ItemPrefix = string.Empty;
			}

			// Copy Constructor
			public MenuItemHelper(MenuItemHelper src)
			{
				// The copy never counts as empty, even when its source does.
				m_bIsEmpty = false;
				m_MenuCombinationMode = src.m_MenuCombinationMode;
				m_ChemRootMenu = src.m_ChemRootMenu;
				m_SubMenu = src.m_SubMenu;
				m_ItemName = src.m_ItemName;
				m_ItemPrefix = src.m_ItemPrefix;
			}

			#endregion

			#region Public Properties

			// Get ChemRootMenu
			public EChemRootMenus ChemRootMenu
			{
				get { return m_ChemRootMenu; }
			}

			/// <summary>
			/// The localized root menu name, or an empty string for a root that EnumToString does
			/// not list.
			/// </summary>
			public string ChemRootMenuString
			{
				get { return EnumToString(m_ChemRootMenu); }
			}

			// Get whether there's submenu name
			public bool HasSubMenu
			{
				get { return (string.IsNullOrEmpty(m_SubMenu) == false); }
			}

			// Get or Set ItemName
			public string ItemName
			{
				// The prefix is set only by AppendSubMenuItem in eCombineItem mode. For example,
				// prefix "Pumps - Valves" and name "Purge" give "Pumps - Valves - Purge".
				get
				{
					if (string.IsNullOrEmpty(m_ItemPrefix))
					{
						return m_ItemName;
					}
					else
					{
						return m_ItemPrefix + " - " + m_ItemName;
					}
				}
				set { m_ItemName = value; }
			}

			// Get QualifiedRootPath
			public string QualifiedRootPath
			{
				// For example, root Instrument with submenu "More" gives "Instrument|More", with
				// the localized root name, through ConcatMenuString.
				get
				{
					string strQualifiedPath;

					if (HasSubMenu)
					{
						strQualifiedPath = ConcatMenuString(EnumToString(m_ChemRootMenu), m_SubMenu);
					}
					else
					{
						strQualifiedPath = EnumToString(m_ChemRootMenu);
					}

					return strQualifiedPath;
				}
			}

			// Get subMenu name
			public string SubMenu
			{
				get { return m_SubMenu; }
			}

			#endregion

			#region Public Methods

			// Convert MenuType to HP COreMenu.MENUTYPE
			public static CoreMenu.MENUTYPE ConvertMenuType(EChemMenuType type)
			{
				// Only check and radio types map to their own CoreMenu type; every other value
				// maps to ROOT.
				CoreMenu.MENUTYPE eType = CoreMenu.MENUTYPE.ROOT;

				switch (type)
				{
					case EChemMenuType.eCheck:
						eType = CoreMenu.MENUTYPE.CHECK;
						break;
					case EChemMenuType.eRadio:
						eType = CoreMenu.MENUTYPE.RADIO;
						break;
					default:
						eType = CoreMenu.MENUTYPE.ROOT;
						break;
				}

				return eType;
			}

			// Create an empty item helper to be passed in as the parameter to AddGenericItemContainer() and AddGenericItems()
			public static MenuItemHelper CreateEmptyRootItem()
			{
				// Apart from the flag, every field holds its default value, so callers must check
				// IsEmpty and build a real helper before reading any path.
				MenuItemHelper emptyItem = new MenuItemHelper();

				emptyItem.m_bIsEmpty = true;

				return emptyItem;
			}

			// Convert an EChemRootMenus enum value to a corresponding string value
			public static string EnumToString(EChemRootMenus menu)
			{
				// Names come from the localized menu table. A value not listed returns an empty
				// string.
				string strRootMenu = string.Empty;

				switch (menu)
				{
					case EChemRootMenus.File:
						strRootMenu = AppContext.LocalizedMenuNames.File;
						break;
					case EChemRootMenus.Abort:
						strRootMenu = AppContext.LocalizedMenuNames.Abort;
						break;
					case EChemRootMenus.Help:
						strRootMenu = AppContext.LocalizedMenuNames.Help;
						break;
					case EChemRootMenus.Instrument:
						strRootMenu = AppContext.LocalizedMenuNames.Instrument;
						break;
					case EChemRootMenus.Method:
						strRootMenu = AppContext.LocalizedMenuNames.Method;
						break;
					case EChemRootMenus.RunControl:
						strRootMenu = AppContext.LocalizedMenuNames.RunControl;
						break;
					case EChemRootMenus.Sequence:
						strRootMenu = AppContext.LocalizedMenuNames.Sequence;
						break;
					case EChemRootMenus.View:
						strRootMenu = AppContext.LocalizedMenuNames.View;
						break;
				}

				return strRootMenu;
			}

			// Convert an EChemViews enum value to a corresponding string value
			public static string EnumToString(EChemViews view)
			{
				// A value not listed returns an empty string.
				string strView = string.Empty;

				switch (view)
				{
					case EChemViews.DataAnalysis:
						strView = ChemStationViewNames.DataAnalysis;
						break;
					case EChemViews.Diagnosis:
						strView = ChemStationViewNames.Diagnosis;
						break;
					case EChemViews.MethodRunControl:
						strView = ChemStationViewNames.MethodAndRunControl;
						break;
					case EChemViews.ReportLayout:
						strView = ChemStationViewNames.ReportLayout;
						break;
					case EChemViews.Verification:
						strView = ChemStationViewNames.Verification;
						break;
				}

				return strView;
			}

			// Return the string which GDS handler function will pass to SetStatus(menu,type)
			public static string GetMenuStateString(bool bEnabled, bool bChecked, bool bSubMenu, bool bIsCheckStyleItem)
			{
				// Containers get only a sensitivity word. Leaf items that are disabled or
				// check-style get a sensitivity word, then "/", then Checked or Unchecked.
				if (bSubMenu == true)
				{
					if (bEnabled)
					{
						return DefaultSwitch;
					}
					else
					{
						return InsensitiveSwitch;
					}
				}
				else
				{
					if (bEnabled && (bIsCheckStyleItem == false))
					{
						return DefaultSwitch;
					}
					else
					{
						string strState = string.Empty;

						if (bEnabled)
						{
							strState = SensitiveSwitch;
						}
						else
						{
							strState = InsensitiveSwitch;
						}

						if (bChecked)
						{
							strState = strState + SwitchSeperator + CheckedSwitch;
						}
						else
						{
							strState = strState + SwitchSeperator + UncheckedSwitch;
						}

						return strState;
					}
				}
			}

			// Append submenu item
			public void AppendSubMenuItem(string subItem)
			{
				// Without a submenu, the name simply becomes the submenu, whatever the mode. For
				// example, with submenu "More": eCombineSubMenu gives "More - Pumps",
				// eDoNotCombine gives "More|Pumps", and eCombineItem leaves "More" and adds
				// "Pumps" to the item prefix.
				if (HasSubMenu)
				{
					switch (m_MenuCombinationMode)
					{
						case EMenuCombinationMode.eCombineSubMenu:
							m_SubMenu = m_SubMenu + " - " + subItem;
							break;
						case EMenuCombinationMode.eCombineItem:
							if (string.IsNullOrEmpty(m_ItemPrefix))
							{
								m_ItemPrefix = subItem;
							}
							else
							{
								m_ItemPrefix = m_ItemPrefix + " - " + subItem;
							}
							break;
						case EMenuCombinationMode.eDoNotCombine:
							m_SubMenu = ConcatMenuString(m_SubMenu, subItem);
							break;
					}
				}
				else
				{
					m_SubMenu = subItem;
				}
			}

			// When an item is empty, it means that we use empty root menu and sub-menu to get generic adapter working
			public bool IsEmpty()
			{
				return m_bIsEmpty;
			}

			#endregion

			#region Private Methods

			// Concatenate two strings with vertical bar sign, if one of the two strings is empty, the null string will be returned
			private static string ConcatMenuString(string item1, string item2)
			{
				// Null parts become empty and both parts are trimmed. For example, " A " and "B"
				// give "A|B", while "" and "B" give "B".
				if (item1 == null)
					item1 = string.Empty;
				if (item2 == null)
					item2 = string.Empty;

				item1 = item1.Trim();
				item2 = item2.Trim();
				if (string.IsNullOrEmpty(item1) || string.IsNullOrEmpty(item2))
				{
					if (string.IsNullOrEmpty(item1) && string.IsNullOrEmpty(item2))
					{
						return string.Empty;
					}
					else if (string.IsNullOrEmpty(item1))
					{
						return item2;
					}
					else if (string.IsNullOrEmpty(item2))
					{
						return item1;
					}
				}
				else
				{
					return item1 + "|" + item2;
				}
				return string.Empty;
			}

			#endregion
		}

		/// <summary>
		/// Wraps one generic item with its menu placement, its mapping info and, for view UIs, a
		/// hosted window. It relays the item's events as its own events, passing itself as the
		/// first argument.
		/// </summary>
		private class GenericItemWrapper : IDisposable
		{
			public delegate void ItemChangedHandler(GenericItemWrapper item);

			// Occurs when a the device sends a direct control command
			public delegate void ItemDirectControlEventHandler(GenericItemWrapper item, string xmlData);

			// Occurs when the device wants to do a download
			public delegate void ItemDriverRequestEventHandler(GenericItemWrapper item, string[] identifiers, ref IRCDriverRequest[] DriverRequestList);

			// Occurs when the device wants to log an error the core application.
			public delegate void ItemLogEntryEventHandler(GenericItemWrapper item, string strErrorMessage, string strENErrorMessage);

			// Occurs when the device wants to ask the core some questions
			public delegate void ItemRequestResponseEventHandler(GenericItemWrapper item, string xmlRequestData, ref string xmlResponseData);


			public enum EItemType
			{
				eUnknown,
				eItemContainer,
				eItemUI,
				eItemAction
			}

			private readonly IRCGenericItem m_GenericItem;
			/// <summary>
			/// A copy of the helper taken at construction. The Menu property returns a further
			/// copy, so later changes by callers do not reach this one.
			/// </summary>
			private readonly MenuItemHelper m_Menu;
			private IRCGenericIFCommonEvents m_IRCGenericIFCommonEvents;
			private IRCGenericIFCommonControlEvents m_IRCGenericIFCommonControlEvents;
			private ViewManagerHoster m_ViewManagerHoster;
			/// <summary>
			/// Changed only through the hoster's VisibilityChanged event and by
			/// DestroyViewManagerHoster; ShowViewManagerWindow leaves it to the event.
			/// </summary>
			private bool m_bViewManagerWindowVisible;

			public string ConfigXML
			{
				set
				{
				}
			}
			/// <summary>
			/// The menu copy takes the item's own name. Events are subscribed immediately, so the
			/// item can raise them before the adapter has subscribed to this wrapper.
			/// </summary>
			public GenericItemWrapper(IRCGenericItem item, MenuItemHelper menu, GenericItem itemMappingInfo)
			{
				ItemMappingInfo = itemMappingInfo;

				m_Menu = menu;
				m_GenericItem = item;
				m_Menu.ItemName = item.Name;


				SubscribeEvents();
			}

			public IRCGenericItem Item
			{
				get { return m_GenericItem; }
			}
			public IRCGenericItemAction ItemAction
			{
				get { return (m_GenericItem as IRCGenericItemAction); }
			}
			public IRCGenericItemContainer ItemContainer
			{
				get { return (m_GenericItem as IRCGenericItemContainer); }
			}
			public GenericItem ItemMappingInfo
			{
				get;
				set;
			}
			/// <summary>
			/// Tested in order: container, then action, then UI. An item that is both an action and
			/// a UI is treated as an action.
			/// </summary>
			public GenericItemWrapper.EItemType ItemType
			{
				get
				{
					if (m_GenericItem is IRCGenericItemContainer)
					{
						return EItemType.eItemContainer;
					}
					else if (m_GenericItem is IRCGenericItemAction)
					{
						return EItemType.eItemAction;
					}
					else if (m_GenericItem is IRCGenericItemUI)
					{
						return EItemType.eItemUI;
					}
					return EItemType.eUnknown;
				}
			}
			public IRCGenericItemUI ItemUI
			{
				get { return (m_GenericItem as IRCGenericItemUI); }
			}
			public MenuItemHelper Menu
			{
				get { return m_Menu; }
			}
			/// <summary>
			/// Forwarded only when the item implements the method settings interface; otherwise the
			/// value is dropped.
			/// </summary>
			public string MethodXML
			{
				set
				{
					if (m_GenericItem is IRCGenericItemMethod)
					{
						((IRCGenericItemMethod)(m_GenericItem)).SetMethodSettings(value);
					}
				}
			}
			public string StatusXML
			{
				set
				{
					if (m_GenericItem is IRCGenericItemStatus)
					{
						((IRCGenericItemStatus)(m_GenericItem)).SetDeviceStatus(value);
					}
				}
			}
			public string PretreatXML
			{
				set
				{
					if (m_GenericItem is IRCGenericItemPretreatment)
					{
						((IRCGenericItemPretreatment)(m_GenericItem)).SetPretreatmentSettings(value);
					}
				}
			}
			public bool ViewManagerHosterVisibility
			{
				get { return m_bViewManagerWindowVisible; }
			}

			/// <summary>
			///     Occurs when a GenericItem object implementing IRCGenericItem had a change to is settings
			///     so that the core application can update its state
			/// </summary>
			public event ItemChangedHandler ItemChanged;

			/// <summary>
			///     Occurs when the device sends a direct control command
			/// </summary>
			public event ItemDirectControlEventHandler ItemDirectControl;

			/// <summary>
			///     Occurs when the device wants to do a download
			/// </summary>
			public event ItemDriverRequestEventHandler ItemDriverRequest;

			/// <summary>
			///     Occurs when the device wants to log an error the core application.
			/// </summary>
			public event ItemLogEntryEventHandler ItemLogEntry;

			/// <summary>
			///     Occurs when the device wants to ask the core some questions
			/// </summary>
			public event ItemRequestResponseEventHandler ItemRequestResponse;

			public void SetIfcAccessProvider(IRCInterfaceAccessProvider provider)
			{
				IRCInterfaceAccessConsumer consumer = m_GenericItem as IRCInterfaceAccessConsumer;
				// Nothing happens unless the item is a consumer and the provider is not null.
				if (consumer != null && provider != null)
				{
					consumer.SetInterfaceAccessProvider(provider);
				}
			}

			/// <summary>
			/// Turn on or off the ViewManagerHoster window
			/// </summary>
			public void SwitchViewManagerWindow()
			{
				// Needs CreateViewManagerHoster to have run. AddGenericItem does that for every
				// view-mode UI item, and only those reach this call through ShowGenericFrame.
				ShowViewManagerWindow(!m_bViewManagerWindowVisible);	// toggle
			}

			public void CreateViewManagerHoster(RCViewManagerData viewManagerData, int nWindowNr)
			{
				// A new hoster always starts hidden. With a positive window number the hoster
				// receives that number; otherwise the hoster is created without one.
				m_bViewManagerWindowVisible = false;
				if (nWindowNr > 0)
				{
					m_ViewManagerHoster = new ViewManagerHoster(ViewManagerContainerForm.GetFactory(), viewManagerData, nWindowNr);
				}
				else
				{
					m_ViewManagerHoster = new ViewManagerHoster(ViewManagerContainerForm.GetFactory(), viewManagerData);
				}
				m_ViewManagerHoster.VisibilityChanged += m_ViewManagerHoster_VisibilityChanged;
			}

			public void DestroyViewManagerHoster()
			{
				if (m_ViewManagerHoster != null)
				{
					// The hosted window is deleted only if it is showing; the hoster reference is
					// dropped either way.
					if (m_bViewManagerWindowVisible)
					{
						m_ViewManagerHoster.DeleteHostedWindow();
						m_bViewManagerWindowVisible = false;
					}
					m_ViewManagerHoster = null;
				}
			}

			/// <summary>
			/// Removes the window before detaching the item's events.
			/// </summary>
			public void Dispose()
			{
				DestroyViewManagerHoster();
				UnsubscribeEvents();
			}

			private void Fire_ItemChangedEvent()
			{
				if (ItemChanged != null)
				{
					// Notify the ChemStation UI AdapterHost
					ItemChanged(this);
				}
			}


			private void GenericItem_Changed()
			{
				Fire_ItemChangedEvent();
			}

			private void GenericItem_DirectControl(string xmlData)
			{
				if (ItemDirectControl != null)
				{
					// Notify the ChemStation UI AdapterHost
					ItemDirectControl(this, xmlData);
				}
			}

			private void GenericItem_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
			{
				if (ItemDriverRequest != null)
				{
					// Notify the ChemStation UI AdapterHost
					ItemDriverRequest(this, identifiers, ref DriverRequestList);
				}
			}

			private void GenericItem_LogEntry(string strLogMessage, string strENErrorMessage)
			{
				if (ItemLogEntry != null)
				{
					// Notify the ChemStation UI AdapterHost
					ItemLogEntry(this, strLogMessage, strENErrorMessage);
				}
			}

			/// <summary>
			/// The response reaches the item only if someone handles the event and the item
			/// implements IRCGenericIFCommonControl; otherwise no response is returned.
			/// </summary>
			private void GenericItem_RequestResponse(string xmlData)
			{
				if (ItemRequestResponse != null)
				{
					string strResponse = string.Empty;
					// Notify the ChemStation UI AdapterHost
					ItemRequestResponse(this, xmlData, ref strResponse);

					if (m_GenericItem is IRCGenericIFCommonControl)
					{
						((IRCGenericIFCommonControl)(m_GenericItem)).ReturnedRequestResponse(strResponse);
					}
				}
			}

			private void OnViewManagerHostedWindowLoaded(Form sender)
			{
				// The flag is updated before ItemChanged fires, so the adapter's UpdateItemState
				// reads the new visibility for the check mark.
				m_bViewManagerWindowVisible = true;
				Fire_ItemChangedEvent();
			}

			private void OnViewManagerHostedWindowUnloaded(Form sender)
			{
				m_bViewManagerWindowVisible = false;
				Fire_ItemChangedEvent();
			}

			private void ShowViewManagerWindow(bool bShow)
			{
				// Does nothing when the window is already in the requested state. The flag changes
				// later, when the hoster raises VisibilityChanged.
				if (bShow)
				{
					if (!m_bViewManagerWindowVisible)
					{
						m_ViewManagerHoster.CreateHostedWindow();
					}
				}
				else
				{
					if (m_bViewManagerWindowVisible)
					{
						m_ViewManagerHoster.DeleteHostedWindow();
					}
				}
			}

			private void SubscribeEvents()
			{
				// The casts are kept in fields so UnsubscribeEvents detaches from the same
				// objects; either cast is null when the item lacks that interface.
				m_IRCGenericIFCommonEvents = (m_GenericItem as IRCGenericIFCommonEvents);
				m_IRCGenericIFCommonControlEvents = (m_GenericItem as IRCGenericIFCommonControlEvents);

				if (m_GenericItem != null)
				{
					m_GenericItem.Changed += GenericItem_Changed;
				}
				if (m_IRCGenericIFCommonEvents != null)
				{
					m_IRCGenericIFCommonEvents.DriverRequest += GenericItem_DriverRequest;
					m_IRCGenericIFCommonEvents.LogEntry += GenericItem_LogEntry;
				}
				if (m_IRCGenericIFCommonControlEvents != null)
				{
					m_IRCGenericIFCommonControlEvents.DirectControl += GenericItem_DirectControl;
					m_IRCGenericIFCommonControlEvents.RequestResponse += GenericItem_RequestResponse;
				}
			}

			private void UnsubscribeEvents()
			{
				if (m_GenericItem != null)
				{
					m_GenericItem.Changed -= GenericItem_Changed;
				}
				if (m_IRCGenericIFCommonEvents != null)
				{
					m_IRCGenericIFCommonEvents.DriverRequest -= GenericItem_DriverRequest;
					m_IRCGenericIFCommonEvents.LogEntry -= GenericItem_LogEntry;
				}
				if (m_IRCGenericIFCommonControlEvents != null)
				{
					m_IRCGenericIFCommonControlEvents.DirectControl -= GenericItem_DirectControl;
					m_IRCGenericIFCommonControlEvents.RequestResponse -= GenericItem_RequestResponse;
				}
				// Cleared so the item's event interfaces are not kept once unsubscribed.
				m_IRCGenericIFCommonEvents = null;
				m_IRCGenericIFCommonControlEvents = null;
			}


			private void m_ViewManagerHoster_VisibilityChanged(object sender, ViewHosterEventArgs evarg)
			{
				if (evarg.Visible)
					OnViewManagerHostedWindowLoaded(null);
				else
					OnViewManagerHostedWindowUnloaded(null);
			}
		}

		/// <summary>
		/// Holds one order-id counter per root menu. A single static instance is shared by every
		/// adapter, so module items follow one another within each menu.
		/// </summary>
		private class MenuSlots
		{
			/// <summary>
			/// Keeps a fixed start order id for one root menu and the next id to hand out.
			/// </summary>
			public class MenuSlotInfo
			{
				private readonly InstrumentContext.EInstrumentType m_InstType;

				private readonly EChemRootMenus m_MenuType;

				private readonly int m_StartOrderID;

				private int m_ActualOrderID;

				public MenuSlotInfo(EChemRootMenus menuType, InstrumentContext.EInstrumentType instType)
				{
					m_MenuType = menuType;

					m_InstType = instType;

					// A root menu not listed here starts at 0.
					switch (m_MenuType)
					{
						case EChemRootMenus.File:
							m_StartOrderID = 2023500;
							break;
						case EChemRootMenus.RunControl:
							m_StartOrderID = 4008500;
							break;
						case EChemRootMenus.Instrument:
							m_StartOrderID = 4107100;
							break;
						case EChemRootMenus.Method:
							m_StartOrderID = 4212100;
							break;
						case EChemRootMenus.Sequence:
							m_StartOrderID = 4306100;
							break;
						case EChemRootMenus.View:
							m_StartOrderID = 90014000;
							break;
						case EChemRootMenus.Abort:
							m_StartOrderID = 92002000;
							break;
						case EChemRootMenus.Help:
							m_StartOrderID = 94004000;
							break;
					}

					m_ActualOrderID = m_StartOrderID;
				}

				public InstrumentContext.EInstrumentType InstrumentType
				{
					get { return m_InstType; }
				}

				private EChemRootMenus MenuType
				{
					get { return m_MenuType; }
				}

				/// <summary>
				/// The first call on a menu also registers a separator. For the Instrument menu it
				/// adds a separator at 4107100 and returns 4107101, and the next call returns
				/// 4107102.
				/// </summary>
				public int GetNextFreeSlot()
				{
					if (IsFirstItemInThisMenu())
					{
						InsertSeperator(m_ActualOrderID);
						m_ActualOrderID++;
					}

					int orderId = m_ActualOrderID;

					m_ActualOrderID++;

					return orderId;
				}

				public bool IsFirstItemInThisMenu()
				{
					// True only until the first slot is taken.
					return (m_ActualOrderID == m_StartOrderID);
				}

				private void InsertSeperator(int orderID)
				{
					CoreMenu separatorMenu = new CoreMenu(MenuItemHelper.EnumToString(m_MenuType), string.Empty, MenuItemHelper.SeparatorAction);
					separatorMenu.OrderId = orderID;
					PluginServices services = PluginServices.getInstance();
					// The separator is always registered in the Method and Run Control view as a
					// ROOT entry, whatever view the item uses.
					services.AddMenu(separatorMenu, MenuItemHelper.EnumToString(EChemViews.MethodRunControl), CoreMenu.MENUTYPE.ROOT);
				}
			}

			private readonly MenuSlotInfo m_AbortMenuInfo;

			private readonly MenuSlotInfo m_FileMenuInfo;

			private readonly MenuSlotInfo m_HelpMenuInfo;

			private readonly MenuSlotInfo m_InstrumentMenuInfo;

			private readonly MenuSlotInfo m_MethodMenuInfo;

			private readonly MenuSlotInfo m_RunMenuInfo;

			private readonly MenuSlotInfo m_SequenceMenuInfo;

			private readonly MenuSlotInfo m_ViewMenuInfo;

			/// <summary>
			/// Creates the eight counters, one per root menu handled by the switches below.
			/// </summary>
			public MenuSlots(InstrumentContext.EInstrumentType instType)
			{
				m_FileMenuInfo = new MenuSlotInfo(EChemRootMenus.File, instType);
				m_RunMenuInfo = new MenuSlotInfo(EChemRootMenus.RunControl, instType);
				m_InstrumentMenuInfo = new MenuSlotInfo(EChemRootMenus.Instrument, instType);
				m_MethodMenuInfo = new MenuSlotInfo(EChemRootMenus.Method, instType);
				m_SequenceMenuInfo = new MenuSlotInfo(EChemRootMenus.Sequence, instType);
				m_ViewMenuInfo = new MenuSlotInfo(EChemRootMenus.View, instType);
				m_AbortMenuInfo = new MenuSlotInfo(EChemRootMenus.Abort, instType);
				m_HelpMenuInfo = new MenuSlotInfo(EChemRootMenus.Help, instType);
			}

			public MenuSlotInfo AbortMenuInfo
			{
				get { return m_AbortMenuInfo; }
			}

			public MenuSlotInfo FileMenuInfo
			{
				get { return m_FileMenuInfo; }
			}

			public MenuSlotInfo HelpMenuInfo
			{
				get { return m_HelpMenuInfo; }
			}

			public MenuSlotInfo InstrumentMenuInfo
			{
				get { return m_InstrumentMenuInfo; }
			}

			public MenuSlotInfo MethodMenuInfo
			{
				get { return m_MethodMenuInfo; }
			}

			public MenuSlotInfo RunMenuInfo
			{
				get { return m_RunMenuInfo; }
			}

			public MenuSlotInfo SequenceMenuInfo
			{
				get { return m_SequenceMenuInfo; }
			}

			public MenuSlotInfo ViewMenuInfo
			{
				get { return m_ViewMenuInfo; }
			}

			/// <summary>
			/// A root menu outside the eight handled values throws InvalidCastException.
			/// </summary>
			public int GetNextFreeSlot(EChemRootMenus menuType)
			{
				switch (menuType)
				{
					case EChemRootMenus.File:
						return m_FileMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.RunControl:
						return m_RunMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.Instrument:
						return m_InstrumentMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.Method:
						return m_MethodMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.Sequence:
						return m_SequenceMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.View:
						return m_ViewMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.Abort:
						return m_AbortMenuInfo.GetNextFreeSlot();
					case EChemRootMenus.Help:
						return m_HelpMenuInfo.GetNextFreeSlot();
					default:
						throw new InvalidCastException("Unknown Menu Type: " + menuType.ToString());
				}
			}

			public bool IsFirstItemInThisMenu(EChemRootMenus menuType)
			{
				switch (menuType)
				{
					case EChemRootMenus.File:
						return m_FileMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.RunControl:
						return m_RunMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.Instrument:
						return m_InstrumentMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.Method:
						return m_MethodMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.Sequence:
						return m_SequenceMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.View:
						return m_ViewMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.Abort:
						return m_AbortMenuInfo.IsFirstItemInThisMenu();
					case EChemRootMenus.Help:
						return m_HelpMenuInfo.IsFirstItemInThisMenu();
					default:
						throw new InvalidCastException("Unknown Menu Type: " + menuType.ToString());
				}
			}
		}

		/// <summary>
		/// A built-in action that opens the module's configuration editor. Its fixed ID lets a
		/// registration mapping place it like any other item.
		/// </summary>
		private class RCConfigurationItem : IRCGenericItemAction, IRCAGenericItemPermissions
		{
			private readonly ModuleInfo m_Module;

			public RCConfigurationItem(ModuleInfo module)
			{
				m_Module = module;
			}

			public string Description
			{
				get { return string.Format(Resources.STR_MENUDESC_CONFIGURATION_FORMAT, m_Module.ConfigModuleInfo.ModuleDisplayName); }
			}
			public bool Enabled
			{
				get { return true; }
			}
			public string ID
			{
				get { return "ID_RCASoftConfiguration"; }
			}
			public bool IsCheckStyleItem
			{
				get { return false; }
			}
			public string Name
			{
				get { return string.Format(Resources.STR_MENU_CONFIGURATION_FORMAT, m_Module.ConfigModuleInfo.ModuleDisplayName); }
			}

			public event ObjectChangedEventHandler Changed;

			public EItemCheckState CheckState
			{
				get { return EItemCheckState.eUnchecked; }
			}
			public void Execute()
			{
				// During Save Method && from ME/MRC || When Loading Method,
				// should not open Configuration Editor.
				bool bIsModalDialogShowing = false;
				// Saves the current method first and reports whether a modal dialog is already up;
				// the editor opens only when none is.
				m_Module.ModuleAdapterInstance.ProcessSaveCurrentMethod(out bIsModalDialogShowing);

				if (!bIsModalDialogShowing)
				{
					// check if the user has viewing permissions
					bool readOnly = AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentConfigurationEdit) == false;

					if ((readOnly == false) && AppContext.getInstance().Instrument.IsGCInstrument())
					{
						readOnly = AppContext.getInstance().Instrument.AccessLevel == InstrumentContext.EAccessLevel.eOperator;
					}

					m_Module.ModuleAdapterInstance.UserInterfaceAdapter.ShowModalConfigEditor(true, readOnly, null);
				}
			}
			public string EnableCondition
			{
				// AddGenericItem sets this string as the menu entry's Link.
				get { return "_METHODIDLE/_SLAVEIDLE"; }
			}
		}

		/// <summary>
		/// A built-in action that uploads the whole method through the module's control adapter,
		/// added only for online instruments that opt in.
		/// </summary>
		private class RCUploadMethodItem : IRCGenericItemAction, IRCAGenericItemPermissions
		{
			private readonly ModuleInfo m_Module;

			public RCUploadMethodItem(ModuleInfo module)
			{
				m_Module = module;
			}

			public string Description
			{
				get { return string.Format(Resources.STR_MENUDESC_UPLOAD_METHOD_FORMAT, m_Module.ConfigModuleInfo.ModuleDisplayName); }
			}
			public bool Enabled
			{
				get { return true; }
			}
			public string ID
			{
				get { return "ID_RCAUploadMethod"; }
			}
			public bool IsCheckStyleItem
			{
				get { return false; }
			}
			public string Name
			{
				get { return string.Format(Resources.STR_MENU_UPLOAD_METHOD_FORMAT, m_Module.ConfigModuleInfo.ModuleDisplayName); }
			}

			public event ObjectChangedEventHandler Changed;

			public Agilent.RapidControl.GenericInterfaces.EItemCheckState CheckState
			{
				get { return EItemCheckState.eUnchecked; }
			}
			public void Execute()
			{
				// CE method loading has more complicated rules,
				// handled in ControlAdapter::UploadWholeMethod().
				if (m_Module.ModuleAdapterInstance.ControlAdapterAvailable)
				{
					m_Module.ModuleAdapterInstance.ControlAdapter.UploadWholeMethod();
				}
			}
			public string EnableCondition
			{
				get { return "_METHODIDLE/_SLAVEIDLE/bManagerLevelAccess"; }
			}
		}

		/// <summary>
		/// Implemented by the built-in items so AddGenericItem can read an enable condition for
		/// their menu entries.
		/// </summary>
		private interface IRCAGenericItemPermissions
		{
			string EnableCondition { get; }
		}

		private readonly InstrumentContext.EInstrumentType m_InstrumentType;

		/// <summary>
		/// Static, shared by all instances, and incremented in OnApplicationInitialized.
		/// </summary>
		private static int m_GenericDeviceCount;

		private static MenuSlots m_MenuSlots;
		private EMenuCombinationMode m_MenuCombinationMode;
		private EMoreMenuStyle m_MoreMenuStyle;
		/// <summary>
		/// The latest values from HandleDataChange, empty until the first update of each type. New
		/// controls and the interface's settings are seeded from them.
		/// </summary>
		private string m_CurrentConfigXML = string.Empty;

		private string m_CurrentMethodXML = string.Empty;

		private string m_CurrentPretreatXML = string.Empty;

		private string m_CurrentStatusXML = string.Empty;

		private bool m_bDisposed;

		private RCGenericIF m_GenericIF;

		/// <summary>
		/// Guarded by a lock in Dispose, FindGenericItemByID and RemoveGenericItem, and set to null
		/// by Dispose.
		/// </summary>
		private List<GenericItemWrapper> m_GenericItems = new List<GenericItemWrapper>();

	}
}
