/*
 * Initialize must run before any button is used. It refreshes the service's data, copies its types
 * into m_wellPlateDefs and binds the grid to that copy's array through m_bindingSource. Copy and
 * Remove change only the copy, then reset the bindings so the grid redraws. Cancel closes and
 * leaves the service unchanged, while OK commits pending grid edits, writes the copy back into the
 * service and saves it.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// The well plate types of the fraction collector: a working copy of the well plate service's
    /// types in a grid, where user-defined types can be copied and removed; OK stores them.
    /// </summary>
    internal class EditWellplateTypesUI : ActionUIBase
    {
        private WellPlateDefinitions m_wellPlateDefs = new WellPlateDefinitions();
        private IWellPlateService m_wellPlateService;
        private BindingSource m_bindingSource = new BindingSource();

        private UltraGrid WellplateUltraGrid;
        private UltraButton ultraButtonCopy;
        private UltraButton ultraButtonRemove;
        private UltraButton ultraButtonOk;
        private UltraButton ultraButtonCancel;
        private HelpProvider helpProviderWellplateListUI;

        public EditWellplateTypesUI()
        {
            InitializeComponent();
            InitHelp(helpProviderWellplateListUI, "RC1200FractionCollectorEnu.chm", "LC_FC_Config_WellplateDefinition.htm");
        }

        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up only once and then cached; if the configuration does
                // not provide it, every use throws.
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = ((FractionCollectorConfigBO)(object)ConfigBO).Config.ServiceProvider.GetService(typeof(IWellPlateService)) as IWellPlateService;
                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }
                return m_wellPlateService;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // The grid edits a working copy; the service's own types change only on OK.
            WellPlateService.CheckForWellplateDataChange();
            m_wellPlateDefs.CopyFrom(WellPlateService.WellPlateTypes);
            m_bindingSource.DataSource = m_wellPlateDefs.WellPlateDefinitionArray;
            WellplateUltraGrid.DataSource = m_bindingSource;
            // The grid rereads the newly assigned array; false means the schema is unchanged and
            // only the values are refreshed.
            m_bindingSource.ResetBindings(false);
        }

        private TrayWellPlateDefinitionType ActiveWellPlate
        {
            get
            {
                UltraGridRow row = WellplateUltraGrid.ActiveRow;
                // A grid row maps to the array entry at the same position; with no active row this
                // gives null, and then Copy and Remove do nothing.
                return row != null ? m_wellPlateDefs.WellPlateDefinitionArray[row.Index] : null;
            }
        }

        /// <summary>
        /// Adds a user-defined copy of the active type, named after it with the first free number.
        /// </summary>
        private void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            TrayWellPlateDefinitionType active = ActiveWellPlate;
            if (active == null)
                return;
            TrayWellPlateDefinitionType copiedItem = new TrayWellPlateDefinitionType();
            copiedItem.CopyFrom(active);
            copiedItem.IsUserDefinied = true;
            // Stars are removed from the copied name before the number is appended.
            string name = copiedItem.Identifier.Replace("*", "");
            int suffix = 1;
            // Tries name(1), name(2) and so on until FindIndex returns -1; e.g. copying Plate*
            // when Plate(1) is found gives Plate(2). The loop runs at least once, so a copy never
            // keeps its source's name.
            do
            {
                copiedItem.Identifier = string.Format("{0}({1})", name, suffix);
                suffix++;
            }
            while (m_wellPlateDefs.FindIndex(copiedItem) != -1);
            // The grid is refreshed only when AddUserDef reports that the copy was added.
            if (m_wellPlateDefs.AddUserDef(copiedItem))
            {
                m_bindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Removes the active type if the user defined it.
        /// </summary>
        private void ultraButtonRemove_Click(object sender, EventArgs e)
        {
            TrayWellPlateDefinitionType active = ActiveWellPlate;
            // Only user-defined types can be removed; types that are not user-defined stay, and a
            // failed Remove leaves the grid as it is.
            if (active != null && active.IsUserDefinied && m_wellPlateDefs.Remove(active))
            {
                m_bindingSource.ResetBindings(false);
            }
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited into the copy before the copy is written
            // back.
            WellplateUltraGrid.UpdateData();
            WellPlateService.WellPlateTypes.CopyFrom(m_wellPlateDefs);
            // The types are saved only after the service's types have been overwritten with the
            // edited copy.
            WellPlateService.SaveWellPlateTypes();
            DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        private void InitializeComponent()
        {
            this.WellplateUltraGrid = new UltraGrid();
            this.ultraButtonCopy = new UltraButton();
            this.ultraButtonRemove = new UltraButton();
            this.ultraButtonOk = new UltraButton();
            this.ultraButtonCancel = new UltraButton();
            this.helpProviderWellplateListUI = new HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.WellplateUltraGrid)).BeginInit();
            this.SuspendLayout();

            this.WellplateUltraGrid.Location = new System.Drawing.Point(8, 8);
            this.WellplateUltraGrid.Name = "WellplateUltraGrid";
            this.WellplateUltraGrid.Size = new System.Drawing.Size(600, 260);

            this.ultraButtonCopy.Location = new System.Drawing.Point(8, 276);
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Size = new System.Drawing.Size(90, 24);
            this.ultraButtonCopy.Text = "Copy";
            this.ultraButtonCopy.Click += new EventHandler(this.ultraButtonCopy_Click);

            this.ultraButtonRemove.Location = new System.Drawing.Point(104, 276);
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Size = new System.Drawing.Size(90, 24);
            this.ultraButtonRemove.Text = "Remove";
            this.ultraButtonRemove.Click += new EventHandler(this.ultraButtonRemove_Click);

            this.ultraButtonOk.Location = new System.Drawing.Point(422, 276);
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Size = new System.Drawing.Size(90, 24);
            this.ultraButtonOk.Text = "OK";
            this.ultraButtonOk.Click += new EventHandler(this.ultraButtonOk_Click);

            this.ultraButtonCancel.Location = new System.Drawing.Point(518, 276);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(90, 24);
            this.ultraButtonCancel.Text = "Cancel";
            this.ultraButtonCancel.Click += new EventHandler(this.ultraButtonCancel_Click);

            this.Controls.Add(this.WellplateUltraGrid);
            this.Controls.Add(this.ultraButtonCopy);
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.ultraButtonCancel);
            this.Name = "EditWellplateTypesUI";
            this.Size = new System.Drawing.Size(616, 308);
            ((System.ComponentModel.ISupportInitialize)(this.WellplateUltraGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
