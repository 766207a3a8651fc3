/*
 * A dialog that edits a working copy of the ISET system descriptions kept by a service. The
 * constructor reloads the service, copies its descriptions into m_isetDescriptions and binds the
 * grid to that copy's DescriptionsDisplayList through bindingSource1. Import, export and remove
 * act on the working copy only. OK copies it back into the service and saves; Cancel just closes
 * the form. UpdateUI runs after grid activation and selection changes and after import, export and
 * remove, and enables removal only for rows the service reports as user-defined.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class ISETDescriptionList : CommonUIForm
    {
        /// <summary>
        /// The service passed in by the caller; all other code reaches it through the
        /// interface-typed ISET1SystemDescriptionsService property.
        /// </summary>
        private readonly ISET1SystemDescriptionsService m_isetDescriptionsService;
        /// <summary>
        /// Working copy bound to the grid. A successful import replaces this object, so code must
        /// read the field each time rather than keep its own reference.
        /// </summary>
        private ISET1SystemDescriptions m_isetDescriptions = new ISET1SystemDescriptions();

        public ISETDescriptionList(ISET1SystemDescriptionsService isetDescriptionsService, string helpfile, string defaultHelpPage)
        {
            InitializeComponent();

            // The keywords set below replace the ones InitializeComponent loaded from resources,
            // so every control opens defaultHelpPage.
            InitHelp(helpProviderISETDescriptionsListUI, helpfile, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(this, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonCancel, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonRemove, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonOk, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonImport, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonExport, defaultHelpPage);
            helpProviderISETDescriptionsListUI.SetHelpKeyword(ultraButtonHelp, defaultHelpPage);

            helpProviderISETDescriptionsListUI.SetHelpKeyword(ISETDescriptionGrid, defaultHelpPage);

            m_isetDescriptionsService = isetDescriptionsService;

            // Reload runs before the copy, so the working copy is built from the service's state
            // after reloading.
            ISET1SystemDescriptionsService.Reload();

            m_isetDescriptions.CopyFrom(ISET1SystemDescriptionsService.ISET1SystemDescriptions);

            // The designer bound this source to a type; here it is pointed at the working copy.
            // DataMember is set afterwards because it has to name a member of the current
            // DataSource.
            bindingSource1.DataSource = m_isetDescriptions;

            bindingSource1.DataMember = "DescriptionsDisplayList";
            ISETDescriptionGrid.DataSource = bindingSource1;

            // true signals a schema change, so the grid rebuilds its columns for the newly bound
            // list.
            bindingSource1.ResetBindings(true);
        }

        private IISET1SystemDescriptionsService ISET1SystemDescriptionsService
        {
            get { return m_isetDescriptionsService; }
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            this.ShowHelp();
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // The working copy is copied into the service before Save. Reversing the two calls
            // would save the old descriptions.
            ISET1SystemDescriptionsService.ISET1SystemDescriptions.CopyFrom(m_isetDescriptions);
            ISET1SystemDescriptionsService.Save();
            this.Close();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ISETDescriptionGridInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
        }

        private void ultraButtonImport_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
                                     {
                                         Title = DriverResources.String_ImportISETDescriptionsTitle,
                                         Filter = DriverResources.String_ISETDescriptionFileFilter,
                                         Multiselect = true,
                                         RestoreDirectory = true
                                     };

            // Multiselect is on, so FileNames can hold several paths, and each one is imported
            // below.
            if (openFileDialog.ShowDialog()==DialogResult.OK && ( openFileDialog.FileName != String.Empty))
            {
                ISET1SystemDescriptions isetDescriptions;
                foreach (var filename in openFileDialog.FileNames)
                {
                    // Each import gets the current working copy, and a non-null result becomes the
                    // new copy, so imports chain. With files A and B, B's import receives the
                    // result of A. A null result shows a message, keeps the previous copy and
                    // moves on to the next file.
                    isetDescriptions = ISET1SystemDescriptionsService.ImportXml(filename, m_isetDescriptions);
                    if (isetDescriptions != null)
                    {
                        m_isetDescriptions = isetDescriptions;
                    }
                    else
                    {
                        MessageBox.Show(DriverResources.String_InvalidISETDescriptionFile);
                    }
                }

                // Rebinding is needed because the field may now hold a different object. false is
                // passed because the list's schema is unchanged.
                bindingSource1.DataSource = m_isetDescriptions;
                bindingSource1.ResetBindings(false);
            }
            // This runs even when the dialog was cancelled.
            UpdateUI();
        }

        private void ultraButtonExport_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog {Title = DriverResources.String_ExportISETDescriptionsTitle, Filter = DriverResources.String_ISETDescriptionFileFilter, RestoreDirectory = true };

            if (saveFileDialog.ShowDialog()==DialogResult.OK && (saveFileDialog.FileName != String.Empty))
            {
                // Exports the working copy, including edits not yet saved to the service.
                ISET1SystemDescriptionsService.ExportXml(saveFileDialog.FileName, m_isetDescriptions);
            }
            UpdateUI();
        }

        private void menuItemImport_Click(object sender, EventArgs e)
        {
            // The menu items pass straight through to the matching button handlers, so both paths
            // behave the same.
            ultraButtonImport_Click(sender, e);
        }

        private void menuItemExport_Click(object sender, EventArgs e)
        {
            ultraButtonExport_Click(sender, e);
        }

        private void ISETDescriptionGridValidated(object sender, EventArgs e)
        {
            // UpdateData pushes pending cell edits into the bound list before the form's Validated
            // event is raised.
            ISETDescriptionGrid.UpdateData();
            base.OnValidated(e);
        }

        /// <summary>
        /// Shows only seven columns, in a fixed order and with localized captions. Every column,
        /// hidden ones included, is set to ActivateOnly, so cells can be activated but not edited.
        /// This overrides the EditAndSelectText click action set in the designer.
        /// </summary>
        private void SolventTypeList_Load(object sender, EventArgs e)
        {
            // Hide the undesired columns on the ISET description table
            foreach (UltraGridColumn column in ISETDescriptionGrid.DisplayLayout.Bands[0].Columns)
            {
                // Columns such as Characterization and DescriprionID stay hidden here but still
                // exist, and the remove and UpdateUI code reads them.
                if (column.Key != "DeviceCategory" &&
                    column.Key != "Name" &&
                    column.Key != "Manufacturer" &&
                    column.Key != "ISETVersion" &&
                    column.Key != "DisplayDescription" &&
                    column.Key != "Target" &&
                    column.Key != "Emulation")
                {
                    column.Hidden = true;
                }

                column.CellActivation = Activation.ActivateOnly;
            }
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["DeviceCategory"].Header.Caption = DriverResources.String_DeviceCategory;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = DriverResources.String_Name;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Manufacturer"].Header.Caption = DriverResources.String_Manufacturer;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["ISETVersion"].Header.Caption = DriverResources.String_ISETVersion;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["DisplayDescription"].Header.Caption = DriverResources.String_DisplayDescription;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Target"].Header.Caption = DriverResources.String_Target;
            // The Emulation column is captioned with the Source string.
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Emulation"].Header.Caption = DriverResources.String_Source;

            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["DeviceCategory"].Header.VisiblePosition = 0;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Name"].Header.VisiblePosition = 1;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Manufacturer"].Header.VisiblePosition = 2;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["ISETVersion"].Header.VisiblePosition = 3;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["DisplayDescription"].Header.VisiblePosition = 4;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Target"].Header.VisiblePosition = 5;
            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["Emulation"].Header.VisiblePosition = 6;

            ISETDescriptionGrid.DisplayLayout.Bands[0].Columns["DisplayDescription"].Width = 250;

            // The context menu is attached to the form, not to the grid.
            this.ContextMenu = contextMenu;
        }

        private void ultraButtonRemove_Click(object sender, EventArgs e)
        {
            if (ISETDescriptionGrid.ActiveRow != null)
            {
                // The index is taken before removal so the row above can be activated afterwards.
                int listIndex = this.ISETDescriptionGrid.ActiveRow.Index;

                // These two hidden cells, under their keys as spelled, identify the entry to
                // remove.
                var characterization = (BaseCharacterization)ISETDescriptionGrid.ActiveRow.Cells["Characterization"].Value;
                var targetDescriptionId = (DescriptionID)ISETDescriptionGrid.ActiveRow.Cells["DescriprionID"].Value;

                m_isetDescriptions.Remove(targetDescriptionId, characterization);

                // Switching to a type and back makes the binding source rebind to the changed
                // working copy, so the removed row leaves the grid.
                bindingSource1.DataSource = typeof(ISET1SystemDescriptions);
                bindingSource1.DataSource = m_isetDescriptions;

                // Removing the row at index 3 activates row 2. Removing row 0 activates nothing,
                // so ActiveRow then depends on the grid.
                if (listIndex > 0)
                {
                    ISETDescriptionGrid.Rows[listIndex - 1].Activate();
                }

                // Raises the form's Validated event after the list has changed.
                OnValidated(new System.EventArgs());

                UpdateUI();
            }
        }

        private void UpdateUI()
        {
            // With no active row, the Remove button and menu item keep whatever enabled state they
            // already had.
            if (ISETDescriptionGrid.ActiveRow != null)
            {
                int activeRowListIndex = ISETDescriptionGrid.ActiveRow.ListIndex;

                // A ListIndex of -1 means the active row has no item behind it in the bound list,
                // so there is nothing to remove.
                if (activeRowListIndex == -1)
                {
                    ultraButtonRemove.Enabled = false;
                    menuItemRemove.Enabled = false;
                }
                else
                {
                    object definition = ISETDescriptionGrid.ActiveRow.Cells["Characterization"].Value;
                    object bayType = ISETDescriptionGrid.ActiveRow.Cells["DescriprionID"].Value;

                    // Only user-defined characterizations can be removed; for any other entry the
                    // Remove controls are disabled.
                    if (ISET1SystemDescriptionsService.IsUserDefinedCharacterization((DescriptionID)bayType, (BaseCharacterization)definition))
                    {
                        ultraButtonRemove.Enabled = true;
                        menuItemRemove.Enabled = true;
                    }
                    else
                    {
                        ultraButtonRemove.Enabled = false;
                        menuItemRemove.Enabled = false;
                    }
                }
            }
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            ultraButtonRemove_Click(sender, e);
        }

        /// <summary>
        /// All three grid events route to UpdateUI, so the Remove controls follow every change of
        /// active cell, row or selection.
        /// </summary>
        private void ISETDescriptionGridAfterCellActivate(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void ISETDescriptionGridAfterRowActivate(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void ISETDescriptionGridAfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateUI();
        }
    }
}
