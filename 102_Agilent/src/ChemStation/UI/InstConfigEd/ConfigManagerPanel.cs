/*
 * Provides a WinForms panel that lists the modules offered by the configuration providers on the
 * left and the instrument's configured modules on the right, and lets the user add, configure,
 * reorder and remove them. Initialize must run before anything else: it stores the
 * InstrumentConfiguration, loads the ask-again setting, builds the groups and icon lists in
 * FillListView and then fills the configured view. Every change is first made on the
 * InstrumentConfiguration, then UpdateConfiguredModulesList rebuilds the configured view from it
 * and CheckForUnconfiguredModules refreshes the warning label and the Remove All button. Available
 * items carry the ModuleID in their Name; configured items carry the ModuleConfigurationID in
 * their Tag, and that Tag is the key for every remove, configure and sort call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

using Agilent.ChemStation.Util.InstConfig;
using Agilent.ChemStation.Util.InstConfig.Interface;

using Agilent.ChemStation.UI.InstConfigEd.Interfaces;

namespace Agilent.ChemStation.UI.InstConfigEd 
{
	/// <summary>
	/// User control to manage the configured modules of an instrument.
	/// </summary>
	public class ConfigManagerPanel : UserControl, IConfigurationManagerUI
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageListConfigured16;
		private Button buttonConfigure;
		private Button buttonAutoConfiguration;
		private TableLayoutPanel tableLayoutPanel1;
		private ListView avaibleModulesView;
		private ListView configuredModulesView;
		private TableLayoutPanel tableLayoutPanel2;
		private Button buttonAdd;
		private Button buttonRemove;
		private ImageList imageListConfigured32;
		private Label unconfiguredWarningLabel;
		private Button buttonRemoveAll;
		private Label lblAvailableModules;
		private Label lblConfiguredModules;
		private Button buttonDown;
		private TableLayoutPanel tableLayoutPanel3;
		private Button buttonUp;
		private ImageList imageListUnconfigured16;
		private ImageList imageList16;
		private ImageList imageListUnconfigured32;
		private CheckBox checkBoxAskAgain;
		private Panel panel1;
		/// <summary>
		/// Image key used when a module lacks a complete icon set. FillListView registers the
		/// default images under it, so items of both views always find an image.
		/// </summary>
		private const string cCommonModuleIcon = "COMMON.ModuleIconKey";
		/// <summary>
		/// Text color for configured entries whose configuration is not yet complete.
		/// </summary>
		private Color cColorUnconfigured = Color.Red;
        /// <summary>
        /// Set once in the constructor. When true, editing buttons stay disabled and the add and
        /// configure paths return at once.
        /// </summary>
        private readonly bool m_bReadOnly;
        /// <summary>
        /// Created in Initialize and used afterwards by the check box handler to write the
        /// ask-again setting.
        /// </summary>
        private ChemStationIni m_ChemStationIni;
		/// <summary>
		/// Assigned in Initialize. Nearly every method dereferences it, so none of them may run
		/// before Initialize.
		/// </summary>
		private InstrumentConfiguration m_InstrumentConfiguration;
		///<summary>
        ///Construct the User Control.
		///</summary>
		public ConfigManagerPanel(bool bReadOnly)
		{
            m_bReadOnly = bReadOnly;
			InitializeComponent();
			// The check box is hidden here, but Initialize still loads its value and its handler
			// still writes the setting whenever Checked changes.
			this.checkBoxAskAgain.Visible = false;
		}

		/// <summary>
		/// Using automatic configuration algorithms, this function gives each module its configuration.
		/// The Configured Module List will be updated upon success.
		/// </summary>
		public void AutoConfigureModules()
		{
			// The panel passes itself to the auto-configuration. The views are refreshed only when
			// it reports success; on failure the lists stay as they were.
			if (m_InstrumentConfiguration.AutoConfigureModules(this))
			{
				this.UpdateConfiguredModulesList();
				this.CheckForUnconfiguredModules();
			}
		}

		/// <summary>
		/// Returns this Control
		/// </summary>
		/// <returns></returns>
		public Control GetControl()
		{
			return this;
		}

		/// <summary>
		/// Initializes the Dialog with the InstrumentConfiguration
		/// </summary>
		/// <param name="instrumentConfiguration"></param>
		public void Initialize(InstrumentConfiguration instrumentConfiguration)
		{
			this.m_InstrumentConfiguration = instrumentConfiguration;
			
			// This must be assigned before the next line, because setting Checked raises
			// checkBoxAskAgain_CheckedChanged when the value differs, and that handler writes
			// through m_ChemStationIni.
			m_ChemStationIni = new ChemStationIni();
			this.checkBoxAskAgain.Checked = m_ChemStationIni.InstPCS[this.m_InstrumentConfiguration.GetInstrumentNumber()].AskConfigChanged;

			// FillListView creates the groups in both views, keyed by InstrumentTypeID.
			// UpdateConfiguredModulesList looks up those groups, so this call has to come first.
			this.FillListView();
			this.CheckForUnconfiguredModules();

		    // Auto configuration needs an editable panel and a configuration that supports it.
		    this.buttonAutoConfiguration.Enabled = !m_bReadOnly && this.m_InstrumentConfiguration.IsAutoConfigurationSupported();
         }

		/// <summary>
		/// Shows the help for this panel
		/// </summary>
		public void ShowHelp()
		{
		}

		/// <summary>
		/// Helperfunction: Verifies if all configured modules have
		/// the necessary configuration
		/// </summary>
		private void CheckForUnconfiguredModules()
		{
			// The warning is visible while any configured module still lacks its configuration.
			this.unconfiguredWarningLabel.Visible = !m_InstrumentConfiguration.AllModulesConfigured();
		    // Remove All needs an editable panel, a non-empty configuration and at least one
		    // listed item. Hidden or read-only modules are never listed, so they do not count
		    // here.
		    buttonRemoveAll.Enabled = !m_bReadOnly && !m_InstrumentConfiguration.IsEmptyConfiguration() && configuredModulesView.Items.Count>0;
		}

		/// <summary>
		/// Configure passed item from Module List.
		/// The Module List will be updated upon success.
		/// </summary>
		private void ConfigureModule(ListViewItem item)
		{
			// The Tag holds the ModuleConfigurationID. The result of ConfigureModule is ignored,
			// and the list is rebuilt either way so the item colors match the new state.
			m_InstrumentConfiguration.ConfigureModule((string) item.Tag);
			this.UpdateConfiguredModulesList();
		}
		/// <summary>
		/// Configure selected item from Module List.
		/// The Module List will be updated upon success.
		/// </summary>
		private void ConfigureSelectedModule()
		{
			if(m_bReadOnly)
				return;

			// The wait cursor is set on the parent form, and the finally block restores it even on
			// the early return or on an exception. The panel must therefore sit inside a form.
			this.ParentForm.Cursor = Cursors.WaitCursor;
			try
			{
				if (this.configuredModulesView.SelectedItems.Count == 0) 
				{
					return; 
				}

				ConfigureModule(configuredModulesView.SelectedItems[0]);
				CheckForUnconfiguredModules();
				// The handler ignores its arguments. Because the rebuild cleared the selection,
				// this call disables Remove, Configure, Up and Down.
				configuredModulesView_ItemSelectionChanged(null, null);
			}
			finally
			{
				this.ParentForm.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// fill the list view with the avaible modules within the InstrumentConfiguration
		/// </summary>
		private void FillListView()
		{
			// Shared across all providers, so every GENERIC type from every provider lands in one
			// group per view.
			ListViewGroup genericGroup = null;
			ListViewGroup group;

			// get all avaible providers
			IConfigurationProvider[] providers = m_InstrumentConfiguration.GetProvider();

			// insert all avaible module configurations to the ListView
			foreach (IConfigurationProvider provider in providers)
			{
				// An exception while reading one provider skips the rest of that provider only.
				// Other providers are still listed.
				try
				{
					string providerID = provider.ConfigurationProviderID;
					
					// get each module of each type
					foreach (IInstrumentType type in provider.AvailableInstruments)
					{
						// The first GENERIC type creates the group in both views with the resource
						// header. Later GENERIC types reuse it.
						if (type.InstrumentTypeID == "GENERIC")
						{
							if (genericGroup == null)
							{
								genericGroup = this.avaibleModulesView.Groups.Add("GENERIC", Properties.Resources.GENERIC_MODULES_HEADER);
								this.configuredModulesView.Groups.Add("GENERIC", Properties.Resources.GENERIC_MODULES_HEADER);
							}
							group = genericGroup;							
						}
						else
						{
							group = new ListViewGroup(type.InstrumentTypeID, type.InstrumentName);
							// Type groups are inserted at the front, so later types appear above
							// earlier ones and the appended generic group stays below them.
							// Example: types A, GENERIC, B give the order B, A, GENERIC.
							this.avaibleModulesView.Groups.Insert(0, group);
							
							// Add the instrument also to the Configured ModuleView
							this.configuredModulesView.Groups.Insert(0, new ListViewGroup(type.InstrumentTypeID, type.InstrumentName));
						}

						// A type without a module list still gets its groups but no items.
						if (type.InstrumentModules != null)
						{
							foreach (IInstrumentModule module in type.InstrumentModules)
							{
								// default key for unconfigured and configured modules
								string iconUnconfiguredKeyName = cCommonModuleIcon;
								string iconConfiguredKeyName   = cCommonModuleIcon;

								// the unconfigured module icons
								if (module.IconUnconfigured != null &&
									!string.IsNullOrEmpty(module.IconUnconfigured.Key) &&
									module.IconUnconfigured.Icon16x16 != null && 
									module.IconUnconfigured.Icon32x32 != null)
								{
									// Images are registered only once per key, so the first module
									// supplying a key decides the image for every module that
									// shares it.
									iconUnconfiguredKeyName = module.IconUnconfigured.Key;
									if (!this.imageListUnconfigured16.Images.ContainsKey(iconUnconfiguredKeyName))
									{
										this.imageListUnconfigured16.Images.Add(iconUnconfiguredKeyName, module.IconUnconfigured.Icon16x16);
									}
                    				if (!this.imageListUnconfigured32.Images.ContainsKey(iconUnconfiguredKeyName))
                    				{
                    					this.imageListUnconfigured32.Images.Add(iconUnconfiguredKeyName, module.IconUnconfigured.Icon32x32);
                    				}
								}
								else
								{
                        			// With no usable icon, the default unconfigured image is
                        			// registered under the common key, once for each list size.
                        			if (!this.imageListUnconfigured16.Images.ContainsKey(iconUnconfiguredKeyName))
                        			{
                        				this.imageListUnconfigured16.Images.Add(iconUnconfiguredKeyName, Properties.Resources.DefaultModuleIconUnconfigured);
                        			}
                        			if (!this.imageListUnconfigured32.Images.ContainsKey(iconUnconfiguredKeyName))
                        			{
                        				this.imageListUnconfigured32.Images.Add(iconUnconfiguredKeyName, Properties.Resources.DefaultModuleIconUnconfigured);
                        			}
								}									

								// the configured module icons
								if (module.IconConfigured != null &&
									!string.IsNullOrEmpty(module.IconConfigured.Key) &&
									module.IconConfigured.Icon16x16 != null && 
									module.IconConfigured.Icon32x32 != null)
								{
                                    // The key here must match the one chosen later in
                                    // UpdateConfiguredModulesList, which applies the same
                                    // completeness test to IconConfigured.
                                    iconConfiguredKeyName = module.IconConfigured.Key;
                    				if (!this.imageListConfigured16.Images.ContainsKey(iconConfiguredKeyName))
                    				{
                    					this.imageListConfigured16.Images.Add(iconConfiguredKeyName, module.IconConfigured.Icon16x16);
                    				}
                    				if (!this.imageListConfigured32.Images.ContainsKey(iconConfiguredKeyName))
                    				{
                    					this.imageListConfigured32.Images.Add(iconConfiguredKeyName, module.IconConfigured.Icon32x32);
                    				}
								}
								else
								{
                            		if (!this.imageListConfigured16.Images.ContainsKey(iconUnconfiguredKeyName))
                            			{
                            				this.imageListConfigured16.Images.Add(iconUnconfiguredKeyName, Properties.Resources.DefaultModuleIconConfigured);
                            			}
                            		if (!this.imageListConfigured32.Images.ContainsKey(iconUnconfiguredKeyName))
                            			{
                            				this.imageListConfigured32.Images.Add(iconUnconfiguredKeyName, Properties.Resources.DefaultModuleIconConfigured);
                            			}
								}							
								
								// add the ListView Item
								string itemText = module.ModuleName;

								if (!string.IsNullOrEmpty(module.ModuleInformation)) 
									{ 
										// The extra information is appended in parentheses. For
										// example, the name "Pump" with the information "quat"
										// gives "Pump (quat)".
										itemText += string.Format(" ({0})", module.ModuleInformation);
									}

								// Hidden and read-only modules are not offered. Items.Add(key,
								// text, imageKey) puts the ModuleID into the item's Name, which
								// AddModulesForConfiguration reads back.
								if (!module.IsHidden && !module.IsReadOnly)
								{
									ListViewItem item = avaibleModulesView.Items.Add(module.ModuleID, itemText, iconUnconfiguredKeyName);
									item.Group = group;
								}
							}
						}
					}
				}
				catch
				{
				}
			}

		    // This runs after all groups exist, so configured items can be attached to their
		    // groups.
		    UpdateConfiguredModulesList();
		}
		/// <summary>
		/// takes care about module info string;
		/// <list type="bullet">
		/// <item>
		/// 1. after auto configuration I-Device tells the module name
		/// </item>
		/// <item>
		/// 2. after manullay configured (from GUI) the name of
		/// the module configured in Instrument XML will be shown
		/// </item>
		/// </list>
		/// </summary>
		private string GetModuleName(IModuleConfiguration moduleConfiguration, IInstrumentModule module)
		{
			// The result is the configured name when one is set, otherwise the module's own name.
			// The inequality test below does not change that result.
			string ret    = module.ModuleName;

			if(!string.IsNullOrEmpty(moduleConfiguration.ConfiguredModuleName))
			{
				if(ret != moduleConfiguration.ConfiguredModuleName)
				{
					ret = moduleConfiguration.ConfiguredModuleName;
				}
			}
			return ret;
		}
		/// <summary>
		/// Remove all modules from this configuration
		/// </summary>
		private void RemoveAllModulesFromConfiguration()
		{
			// Any answer other than Yes leaves the configuration untouched.
			if (MessageBox.Show(m_InstrumentConfiguration.GetParent(),
				Properties.Resources.REMOVE_ALL_QUESTION_MSG, Properties.Resources.REMOVE_ALL_QUESTION_TITLE,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			foreach (ListViewItem item in this.configuredModulesView.Items) 
			{
				RemoveModuleFromConfiguration(item);
			}
			this.CheckForUnconfiguredModules();
		}
		/// <summary>
		/// Remove item from the configuration
		/// </summary>
		private void RemoveModuleFromConfiguration(ListViewItem item)
		{
			// The configuration is changed first, and then the view is rebuilt from it, so the
			// list always shows what the configuration holds.
			m_InstrumentConfiguration.RemoveModule((string)item.Tag);
			item.Remove();
			this.UpdateConfiguredModulesList();
			this.CheckForUnconfiguredModules();
		}

		/// <summary>
		/// Remove selected modules from configuration
		/// </summary>
		private void RemoveModulesFromConfiguration()
		{
			// The configured view has MultiSelect off, so this loop sees at most one item.
			foreach (ListViewItem item in this.configuredModulesView.SelectedItems) RemoveModuleFromConfiguration(item);
			this.CheckForUnconfiguredModules();
		}
		/// <summary>
		/// updates the Configured Modules List View
		/// </summary>
		private void UpdateConfiguredModulesList()
		{
			// clear the list
			this.configuredModulesView.Clear();

			// insert all configured to the ListView
			IModuleConfiguration[] moduleConfigurations = m_InstrumentConfiguration.GetConfiguredModules();
        	// Clear removes the items but keeps the groups created by FillListView, which the
        	// lookup below relies on.
        	foreach (IModuleConfiguration moduleConfiguration in moduleConfigurations)
			{
				// A failure on one configuration, for example an unknown module, skips only that
				// entry.
				try
				{
					IInstrumentModule module = m_InstrumentConfiguration.GetInstrumentModule(moduleConfiguration.ModuleID);
					ListViewGroup group = this.configuredModulesView.Groups[moduleConfiguration.InstrumentTypeID];

					// get the icon identifier
					string iconKeyName = cCommonModuleIcon; // This key hold the default Icon in ImageLists
							

					// This is the same completeness test as in FillListView, so the chosen key
					// names an image registered there or falls back to the common key.
					if (module.IconConfigured != null &&
						!string.IsNullOrEmpty(module.IconConfigured.Key) &&
						module.IconConfigured.Icon16x16 != null && 
						module.IconConfigured.Icon32x32 != null)
					{
						iconKeyName = module.IconConfigured.Key;
					}

					// get the module info string from GUI
					string infoText = this.GetModuleName(moduleConfiguration, module);
					
					// add the rest of the module configuration information
					if (string.IsNullOrEmpty(moduleConfiguration.DeviceID))
					{
						// Across the branches, the text is built as name, then the module number
						// if it is non-zero, then [DeviceID] if set, then (SerialNumber) if set.
						// For example, "Pump", 2, "D1" and "S9" give "Pump 2 [D1] (S9)"; "Pump",
						// 0, empty and "S9" give "Pump (S9)".
						if (string.IsNullOrEmpty(moduleConfiguration.SerialNumber))
						{
							if (moduleConfiguration.ModuleNumber == 0)
							{
								infoText = string.Format("{0}", infoText);
							}
							else
							{
								infoText = string.Format("{0} {1}", infoText, moduleConfiguration.ModuleNumber);
							}
						}
						else
						{
							if (moduleConfiguration.ModuleNumber == 0)
							{
								infoText = string.Format("{0} ({1})", infoText, moduleConfiguration.SerialNumber);
							}
							else
							{
								infoText = string.Format("{0} {1} ({2})", infoText, moduleConfiguration.ModuleNumber, moduleConfiguration.SerialNumber);
							}
						}
					}
					else
					{
						if (string.IsNullOrEmpty(moduleConfiguration.SerialNumber))
						{
							if (moduleConfiguration.ModuleNumber == 0)
							{
								infoText = string.Format("{0} [{1}]", infoText, moduleConfiguration.DeviceID);
							}
							else
							{
								infoText = string.Format("{0} {1} [{2}]", infoText, moduleConfiguration.ModuleNumber, moduleConfiguration.DeviceID);
							}
						}
						else
						{
							if (moduleConfiguration.ModuleNumber == 0)
							{
								infoText = string.Format("{0} [{1}] ({2})", infoText, moduleConfiguration.DeviceID, moduleConfiguration.SerialNumber);
							}
							else
							{
								infoText = string.Format("{0} {1} [{2}] ({3})", infoText, moduleConfiguration.ModuleNumber, moduleConfiguration.DeviceID, moduleConfiguration.SerialNumber);
							}
						}

					}
					// Hidden and read-only modules stay in the configuration but are not listed,
					// so they cannot be selected, removed or reordered here.
					if (!module.IsHidden && !module.IsReadOnly)
					{
						ListViewItem item = configuredModulesView.Items.Add(module.ModuleID, infoText, iconKeyName);
						// Every later remove, configure and sort call reads this Tag back as the
						// configuration's identity.
						item.Tag = moduleConfiguration.ModuleConfigurationID;

						item.Group = group;

						// select the right colored Text for unconfigured Modules
						if (m_InstrumentConfiguration.IsModuleConfigured(moduleConfiguration.ModuleConfigurationID))
						{
							item.ForeColor = this.configuredModulesView.ForeColor;
						}
						else
						{
							// Entries whose configuration is incomplete are shown in red, matching
							// the warning label.
							item.ForeColor = this.cColorUnconfigured;
						}
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// checks if all selected modules belongs to the same group
		/// returns ok=true and group for only instrument modules, generic
		/// modules are always valid
		/// </summary>
		/// <param name="group"></param>
		/// <returns></returns>
		private bool ValidateModuleSelection(out string group)
		{
			// initialize the out Param to generic (== no module selected)
			group = "GENERIC";

			// GENERIC items are ignored, the first other group becomes the target, and any second
			// group fails the check. For example, {GENERIC, A, A} gives true with target "A"; {A,
			// B} gives false; no selection or GENERIC-only gives true with "GENERIC".
			foreach (ListViewItem li in avaibleModulesView.SelectedItems)
			{
				if (li.Group.Name == "GENERIC")
				{
					continue;
				}
				
				if (group == "GENERIC")
				{
					group = li.Group.Name;
				}
				else if (group == li.Group.Name)
				{
					continue;
				}
				else
				{
					return false;
				}
			}
			return true;
		}
        /// <summary>
        /// Add the modules for configuration.
        /// </summary>
        private void AddModulesForConfiguration()
        {
            if (m_bReadOnly)
                return;
            string target;

            // A selection that mixes two instrument types adds nothing.
            if (!ValidateModuleSelection(out target))
                return;

            bool deleteIt = false;
            // Choosing modules of one instrument type first drops configured modules of every
            // other non-generic type. Generic modules are kept.
            if (target != "GENERIC")
            {
                // remove other configured instrument modules if GENERIC is not selected
                ListView.ListViewItemCollection LVCollection = configuredModulesView.Items;
                
                foreach (ListViewItem li in LVCollection)
                {
                    if ((li.Group != null) && (li.Group.Name != "GENERIC") && (li.Group.Name != target))
                    {
                        // The confirmation is shown at most once. Cancel returns before the first
                        // removal; after OK, all further mismatching entries are removed without
                        // asking.
                        if (deleteIt == false)
                        {
                            // ask only once
                            if (DialogResult.OK == MessageBox.Show(m_InstrumentConfiguration.GetParent(),
                                                                    String.Format(Properties.Resources.SELECT_REMOVE_WARNING_MSG, m_InstrumentConfiguration.GetInstrument(target).InstrumentName, li.Group.Header),
                                                                    Properties.Resources.SELECT_REMOVE_WARNING_TITLE,
                                                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                            {
                                deleteIt = true;
                            }
                            else
                                return;
                        }
                        m_InstrumentConfiguration.RemoveModule((string)li.Tag);
                        li.Remove();
                    }
                }

                // After removals, the view is rebuilt so the later steps see the configuration's
                // current state.
                this.UpdateConfiguredModulesList();
                this.CheckForUnconfiguredModules();
            }

            // store the new added ModuleConfigurationIDs
            string lastAddedMCId = String.Empty;          
            // The collected IDs are configured only after all modules are added and the view is
            // refreshed.
            List<string> newMCIds = new List<string>();
            foreach (ListViewItem listViewItem in this.avaibleModulesView.SelectedItems)
            {
                IInstrumentModule instrumentModule;

                // add module 
                instrumentModule = m_InstrumentConfiguration.GetInstrumentModule(listViewItem.Name);
                // A fresh GUID in braces ("B" format) becomes the new ModuleConfigurationID. The
                // last one is kept so that item can be selected at the end.
                lastAddedMCId    = System.Guid.NewGuid().ToString("B");
                
                m_InstrumentConfiguration.AddModule(lastAddedMCId, instrumentModule.ModuleID);
                newMCIds.Add(lastAddedMCId);
            }
            // Clearing the selection prevents a second add of the same modules.
            this.avaibleModulesView.SelectedItems.Clear();

            // update the GUI
            this.UpdateConfiguredModulesList();
            this.CheckForUnconfiguredModules();
            
            Boolean Success = true;
            
            foreach (string newMCId in newMCIds)
            {
                // Configuration stops after the first failure. The remaining new modules stay
                // added but unconfigured and are shown in red.
                if (Success == false)
                {
                    break;
                }

                Success = m_InstrumentConfiguration.ConfigureModule(newMCId);    // single module config        
            }  
            
            // update the GUI
            this.UpdateConfiguredModulesList();
            this.CheckForUnconfiguredModules();

            // select the latest item
            if (lastAddedMCId != String.Empty)
            {
                foreach( ListViewItem item in this.configuredModulesView.Items)
                {
                    // The last added entry is selected. Nothing is selected if its module is
                    // hidden or read-only and therefore not listed.
                    if ( lastAddedMCId == (String) item.Tag  )
                    {
                        item.Selected = true;
                    }
                }

            }

        }
        #region dialog eventhandlers

		private void addBtn_Click(object sender, EventArgs e)
		{
			AddModulesForConfiguration();
		}

		private void autoConfigureBtn_Click(object sender, EventArgs e)
		{
			this.AutoConfigureModules();
		}

		private void avaibleModulesView_DoubleClick(object sender, EventArgs e)
		{
			AddModulesForConfiguration();
		}
		/// <summary>
		/// enable or disable addBtn
		/// -> if group mixed: disable
		/// -> if not mixed, enable
		/// -> empty: disable
		/// </summary>
		private void avaibleModulesView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
            // Add needs an editable panel and at least one selected module.
            this.buttonAdd.Enabled = !m_bReadOnly && this.avaibleModulesView.SelectedItems.Count > 0;

			string group;
			
			// deselect item if the group to which it belongs ins not the selected group
			if (!ValidateModuleSelection(out group))
			{
				// Selecting an item of a second instrument type undoes that one selection, so the
				// previous selection stays valid.
				e.Item.Selected = false;
			}
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			// The Tags are rebuilt in new order by skipping the selected item and placing it right
			// after its successor. Example: [a,b,c,d] with b selected (index 1) gives a, c, b, d.
			int selectedIndex = this.configuredModulesView.SelectedItems[0].Index;
			string[] newOrder = new string[this.configuredModulesView.Items.Count];
			int i = 0;

			foreach (ListViewItem item in this.configuredModulesView.Items) 
			{
				if (item.Index != selectedIndex) 
					newOrder[i++] = (string)item.Tag;
				if (item.Index == selectedIndex + 1) 
					newOrder[i++] = (string)this.configuredModulesView.SelectedItems[0].Tag;
			}

			// Sorting, rebuilding and then selecting the item at its new index raises the
			// selection event, which refreshes the Up and Down buttons. Focus keeps the selection
			// visible.
			m_InstrumentConfiguration.SortConfigurations(newOrder);
			this.UpdateConfiguredModulesList();
			this.configuredModulesView.Focus();
			this.configuredModulesView.Items[selectedIndex+1].Selected = true;
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			// The selected Tag is placed just before its predecessor. Example: [a,b,c,d] with c
			// selected (index 2) gives a, c, b, d.
			int selectedIndex = this.configuredModulesView.SelectedItems[0].Index;
			string[] newOrder = new string[this.configuredModulesView.Items.Count];
			int i = 0;

			foreach (ListViewItem item in this.configuredModulesView.Items) 
			{
				if (item.Index == selectedIndex - 1) 
					newOrder[i++] = (string)this.configuredModulesView.SelectedItems[0].Tag;
				if (item.Index != selectedIndex) 
					newOrder[i++] = (string)item.Tag;
			}

			m_InstrumentConfiguration.SortConfigurations(newOrder);
			this.UpdateConfiguredModulesList();
			this.configuredModulesView.Focus();
			this.configuredModulesView.Items[selectedIndex-1].Selected = true;
		}
		private void checkBoxAskAgain_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxAskAgain.Checked)
			{
				// The choice is stored in the instrument's section as AskConfigChanged, "1" when
				// checked and "0" otherwise.
				m_ChemStationIni.InstPCS[m_InstrumentConfiguration.GetInstrumentNumber()].WriteValue("AskConfigChanged", "1");
			}
			else
			{
				m_ChemStationIni.InstPCS[m_InstrumentConfiguration.GetInstrumentNumber()].WriteValue("AskConfigChanged", "0");
			}
		}

		private void configureBtn_Click(object sender, EventArgs e)
		{
			ConfigureSelectedModule();
		}

		private void configuredModulesView_DoubleClick(object sender, EventArgs e)
		{
			ConfigureSelectedModule();
		}
		private void configuredModulesView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Remove and Configure need an editable panel and a selection.
			buttonRemove.Enabled = !m_bReadOnly && configuredModulesView.SelectedItems.Count > 0;
			buttonConfigure.Enabled = !m_bReadOnly && configuredModulesView.SelectedItems.Count > 0;
				
			// Moving is offered only for a single selection, and only toward a neighbour in the
			// same group. Example: with [A1, A2, B1] and A2 selected, Up is enabled and Down is
			// disabled because B1 is in another group.
			if (configuredModulesView.SelectedItems.Count == 1) 
			{
				if (configuredModulesView.SelectedItems[0].Index > 0)
				{
					if (configuredModulesView.Items[configuredModulesView.SelectedItems[0].Index].Group == configuredModulesView.Items[configuredModulesView.SelectedItems[0].Index-1].Group)
						buttonUp.Enabled = !m_bReadOnly;
					else
						buttonUp.Enabled = false;
				}
				else
					buttonUp.Enabled = false;

				if (configuredModulesView.SelectedItems[0].Index < configuredModulesView.Items.Count - 1)
				{
					if (configuredModulesView.Items[configuredModulesView.SelectedItems[0].Index].Group == configuredModulesView.Items[configuredModulesView.SelectedItems[0].Index+1].Group)
						buttonDown.Enabled = !m_bReadOnly;
					else
						buttonDown.Enabled = false;
				}
				else 
					buttonDown.Enabled = false;									
			} 
			else 
			{
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
			}
		}

		private void delAllBtn_Click(object sender, EventArgs e)
		{
			this.RemoveAllModulesFromConfiguration();
		}

		private void delBtn_Click(object sender, EventArgs e)
		{
			this.RemoveModulesFromConfiguration();
			// After removal no item is selected: the selection-dependent buttons are recomputed.
			configuredModulesView_ItemSelectionChanged(null, null);
		}
        #endregion


        #region user control



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the image lists created with it.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout from localized resources and wires every event handler. The available
        /// view draws from the unconfigured image lists and the configured view from the configured
        /// ones; both use Tile view, and the configured view allows only a single selection.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigManagerPanel));
            this.imageListConfigured16 = new System.Windows.Forms.ImageList(components);
            this.buttonConfigure = new System.Windows.Forms.Button();
            this.unconfiguredWarningLabel = new System.Windows.Forms.Label();
            this.buttonAutoConfiguration = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonRemoveAll = new System.Windows.Forms.Button();
            this.avaibleModulesView = new System.Windows.Forms.ListView();
            this.imageListUnconfigured32 = new System.Windows.Forms.ImageList(components);
            this.imageListUnconfigured16 = new System.Windows.Forms.ImageList(components);
            this.lblAvailableModules = new System.Windows.Forms.Label();
            this.lblConfiguredModules = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.checkBoxAskAgain = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.configuredModulesView = new System.Windows.Forms.ListView();
            this.imageListConfigured32 = new System.Windows.Forms.ImageList(components);
            this.imageList16 = new System.Windows.Forms.ImageList(components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListConfigured16
            // 
            this.imageListConfigured16.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageListConfigured16, "imageListConfigured16");
            this.imageListConfigured16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonConfigure
            // 
            resources.ApplyResources(this.buttonConfigure, "buttonConfigure");
            this.buttonConfigure.Name = "buttonConfigure";
            this.buttonConfigure.UseVisualStyleBackColor = true;
            this.buttonConfigure.Click += new System.EventHandler(this.configureBtn_Click);
            // 
            // unconfiguredWarningLabel
            // 
            resources.ApplyResources(this.unconfiguredWarningLabel, "unconfiguredWarningLabel");
            this.unconfiguredWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.unconfiguredWarningLabel.Name = "unconfiguredWarningLabel";
            // 
            // buttonAutoConfiguration
            // 
            resources.ApplyResources(this.buttonAutoConfiguration, "buttonAutoConfiguration");
            this.buttonAutoConfiguration.Name = "buttonAutoConfiguration";
            this.buttonAutoConfiguration.UseVisualStyleBackColor = true;
            this.buttonAutoConfiguration.Click += new System.EventHandler(this.autoConfigureBtn_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.avaibleModulesView, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAvailableModules, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblConfiguredModules, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAskAgain, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.unconfiguredWarningLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.buttonAutoConfiguration, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonAdd, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.buttonRemove, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.buttonRemoveAll, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Image = global::Agilent.ChemStation.UI.InstConfigEd.Properties.Resources._112_RightArrowLong_Grey;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Image = global::Agilent.ChemStation.UI.InstConfigEd.Properties.Resources._112_LeftArrowLong_Grey;
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.delBtn_Click);
            // 
            // buttonRemoveAll
            // 
            resources.ApplyResources(this.buttonRemoveAll, "buttonRemoveAll");
            this.buttonRemoveAll.Image = global::Agilent.ChemStation.UI.InstConfigEd.Properties.Resources.delete_16x;
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.UseVisualStyleBackColor = true;
            this.buttonRemoveAll.Click += new System.EventHandler(this.delAllBtn_Click);
            // 
            // avaibleModulesView
            // 
            resources.ApplyResources(this.avaibleModulesView, "avaibleModulesView");
            this.avaibleModulesView.HideSelection = false;
            this.avaibleModulesView.LargeImageList = this.imageListUnconfigured32;
            this.avaibleModulesView.Name = "avaibleModulesView";
            this.avaibleModulesView.SmallImageList = this.imageListUnconfigured16;
            this.avaibleModulesView.TileSize = new System.Drawing.Size(200, 40);
            this.avaibleModulesView.UseCompatibleStateImageBehavior = false;
            this.avaibleModulesView.View = System.Windows.Forms.View.Tile;
            this.avaibleModulesView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.avaibleModulesView_ItemSelectionChanged);
            this.avaibleModulesView.DoubleClick += new System.EventHandler(this.avaibleModulesView_DoubleClick);
            // 
            // imageListUnconfigured32
            // 
            this.imageListUnconfigured32.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageListUnconfigured32, "imageListUnconfigured32");
            this.imageListUnconfigured32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListUnconfigured16
            // 
            this.imageListUnconfigured16.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageListUnconfigured16, "imageListUnconfigured16");
            this.imageListUnconfigured16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblAvailableModules
            // 
            resources.ApplyResources(this.lblAvailableModules, "lblAvailableModules");
            this.lblAvailableModules.Name = "lblAvailableModules";
            // 
            // lblConfiguredModules
            // 
            resources.ApplyResources(this.lblConfiguredModules, "lblConfiguredModules");
            this.lblConfiguredModules.Name = "lblConfiguredModules";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.buttonDown, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.buttonUp, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.buttonConfigure, 0, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Image = global::Agilent.ChemStation.UI.InstConfigEd.Properties.Resources._112_DownArrowLong_Grey;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Image = global::Agilent.ChemStation.UI.InstConfigEd.Properties.Resources._112_UpArrowLong_Grey;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // checkBoxAskAgain
            // 
            resources.ApplyResources(this.checkBoxAskAgain, "checkBoxAskAgain");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxAskAgain, 2);
            this.checkBoxAskAgain.Name = "checkBoxAskAgain";
            this.checkBoxAskAgain.UseVisualStyleBackColor = true;
            this.checkBoxAskAgain.CheckedChanged += new System.EventHandler(this.checkBoxAskAgain_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.configuredModulesView);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // configuredModulesView
            // 
            resources.ApplyResources(this.configuredModulesView, "configuredModulesView");
            this.configuredModulesView.FullRowSelect = true;
            this.configuredModulesView.HideSelection = false;
            this.configuredModulesView.LargeImageList = this.imageListConfigured32;
            this.configuredModulesView.MultiSelect = false;
            this.configuredModulesView.Name = "configuredModulesView";
            this.configuredModulesView.SmallImageList = this.imageListConfigured16;
            this.configuredModulesView.TileSize = new System.Drawing.Size(300, 40);
            this.configuredModulesView.UseCompatibleStateImageBehavior = false;
            this.configuredModulesView.View = System.Windows.Forms.View.Tile;
            this.configuredModulesView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.configuredModulesView_ItemSelectionChanged);
            this.configuredModulesView.DoubleClick += new System.EventHandler(this.configuredModulesView_DoubleClick);
            // 
            // imageListConfigured32
            // 
            this.imageListConfigured32.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageListConfigured32, "imageListConfigured32");
            this.imageListConfigured32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList16
            // 
            this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageList16, "imageList16");
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ConfigManagerPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfigManagerPanel";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
