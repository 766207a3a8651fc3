/*
 * Shows a group box with a grid of position cluster partners that the user can tick, plus buttons
 * that tick or untick every row. SetData puts a cluster object into an outer binding source, and
 * the grid is bound to a child source over that cluster's PossiblePositionClusterPartner member,
 * so each new cluster reaches the grid without rebinding it. SetData then sets up the grid's
 * columns and attaches the event handlers once. Each cell edit commits the row at once, and
 * Dispose detaches the handlers and clears all data bindings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	public class PositionClusterControl : CommonBaseControl
    {
        /// <summary>
        /// Outer binding source whose DataSource is replaced on each SetData call; the grid's child
        /// source follows whatever object it currently holds.
        /// </summary>
        private readonly BindingSource m_valvePossibleModules;
        /// <summary>
        /// Stays false until the first SetData call, so repeated SetData calls attach each handler
        /// only once; Dispose reads it to decide whether to detach them.
        /// </summary>
        private Boolean m_changeHandlersAttatched;

        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBoxPositionCluster;
        private UltraButton ultraButtonUnselect;
        private UltraButton ultraButtonSelectAll;
        private UltraGrid ultraGridSelectedPositionClusterPartner;

        /// <summary>
        /// Initializes a new instance of the <see cref="PositionClusterControl"/> class.
        /// </summary>
        public PositionClusterControl()
        {
            InitializeComponent();

            // Binding to the type first gives the child source a schema for the nested member
            // before any cluster instance is supplied.
            m_valvePossibleModules = CreateBindingSource(typeof(PositionClusterPartnerType));
            m_valvePossibleModules.DataSource = typeof(PositionClusterPartnerType);

            BindingSource bindingSourcePressureSensors = CreateBindingSource(m_valvePossibleModules, "PossiblePositionClusterPartner");
            ultraGridSelectedPositionClusterPartner.DataSource = bindingSourcePressureSensors;
            // Pushes edited values to the bound objects as soon as a property changes, rather than
            // on validation.
            ultraGridSelectedPositionClusterPartner.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;        
        }


        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="cluster">The position cluster partners.</param>
        /// <param name="groupBoxHeader">The group box header.</param>
        public void SetData(PositionClusterPartnerType cluster, String groupBoxHeader)
        {
            // Switching back to the type first forces a real DataSource change even when the same
            // cluster instance is passed again, so the bindings are rebuilt.
            m_valvePossibleModules.DataSource = typeof(PositionClusterPartnerType);
            m_valvePossibleModules.DataSource = cluster;
            ultraGroupBoxPositionCluster.Text = groupBoxHeader;
            // Runs on every call because the band's columns come from the data that was just
            // bound.
            SetGridBehaviour(ultraGridSelectedPositionClusterPartner);
        }

        private void SetGridBehaviour(UltraGrid ultraGrid)
        {
            AdaptLayout(ultraGrid.DisplayLayout.Bands[0]);

            if (m_changeHandlersAttatched == false)
            {
                ultraGrid.CellChange += PerformValidationOnCellChange;
                ultraButtonSelectAll.Click += ultraButtonSelectAll_Click;
                ultraButtonUnselect.Click += ultraButtonUnselectAll_Click;
                m_changeHandlersAttatched = true;
            }
        }


        /// <summary>
        /// Shows exactly five known columns and hides every other column. Only IsSelected stays
        /// editable, because the four descriptive columns are disabled.
        /// </summary>
        private void AdaptLayout(UltraGridBand band)
        {
            foreach (UltraGridColumn column in band.Columns)
            {
                switch (column.Key)
                {
                    case "IsSelected":
                        column.Width = 10;
                        break;
                    case "AdditionalInfo":
                        column.CellActivation = Activation.Disabled;
                        break;
                    case "DeviceType_DisplayValue":
                        column.CellActivation = Activation.Disabled;
                        break;
                    case "ModuleType":
                        column.CellActivation = Activation.Disabled;
                        break;
                    case "SerialNumber":
                        column.CellActivation = Activation.Disabled;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }

            band.Columns["IsSelected"].SupportDataErrorInfo = DefaultableBoolean.True;
            band.Columns["ModuleType"].SupportDataErrorInfo = DefaultableBoolean.True;
            band.Columns["SerialNumber"].SupportDataErrorInfo = DefaultableBoolean.True;
            band.Columns["AdditionalInfo"].SupportDataErrorInfo = DefaultableBoolean.True;
            band.Columns["DeviceType_DisplayValue"].SupportDataErrorInfo = DefaultableBoolean.True;

            band.ColHeadersVisible = true;
            band.Columns["IsSelected"].Header.Caption = DriverResources.String_PositionClusterSelected;
            band.Columns["ModuleType"].Header.Caption = DriverResources.String_PositionClusterModuleType;
            band.Columns["SerialNumber"].Header.Caption = DriverResources.String_PositionClusterSerialNumber;
            band.Columns["AdditionalInfo"].Header.Caption = DriverResources.String_PositionClusterInfo;
            band.Columns["DeviceType_DisplayValue"].Header.Caption = DriverResources.String_PositionClusterDeviceType;

            // Gives the left-to-right order Selected, device type, module type, serial number,
            // then info.
            band.Columns["IsSelected"].Header.VisiblePosition = 1;
            band.Columns["ModuleType"].Header.VisiblePosition = 3;
            band.Columns["SerialNumber"].Header.VisiblePosition = 4;
            band.Columns["AdditionalInfo"].Header.VisiblePosition = 5;
            band.Columns["DeviceType_DisplayValue"].Header.VisiblePosition = 2;

            // Overrides the designer's Extended row selection, so that only one row can be
            // selected at a time.
            band.Override.SelectTypeCol = SelectType.None;
            band.Override.SelectTypeRow = SelectType.Single;
            band.Override.RowSelectors = DefaultableBoolean.True;
        }

        /// <summary>
        /// Committing on every cell change writes a toggled checkbox to its object immediately,
        /// instead of waiting until the user leaves the row.
        /// </summary>
        private void PerformValidationOnCellChange(object sender, CellEventArgs e)
        {
            if (sender is UltraGrid)
            {
                ((UltraGrid)sender).PerformAction(UltraGridAction.CommitRow);
            }
        }




        /// <summary>
        /// Works depth first, so every child's bindings are cleared before the parent's own
        /// bindings.
        /// </summary>
        private static void ClearDataBindings(System.Windows.Forms.Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                PositionClusterControl.ClearDataBindings(childControl);
            }

            control.DataBindings.Clear();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                // Detaches only the handlers that SetGridBehaviour actually attached.
                if (m_changeHandlersAttatched == true)
                {
                    ultraGridSelectedPositionClusterPartner.CellChange -= PerformValidationOnCellChange;
                    ultraButtonSelectAll.Click -= ultraButtonSelectAll_Click;
                    ultraButtonUnselect.Click -= ultraButtonUnselectAll_Click;
                    m_changeHandlersAttatched = false;
                }

                // Clears the bindings on this control and on all nested controls before the
                // components are disposed.
                ClearDataBindings(this);
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Refreshes the cells and rows.
        /// </summary>
        public void RefeshCellsAndRows()
        {
            // The button handlers change IsSelected directly on the bound objects, so the grid is
            // told to redraw all rows to show the new values.
            ultraGridSelectedPositionClusterPartner.Rows.Refresh(RefreshRow.RefreshDisplay, true);
        }

        private void ultraButtonSelectAll_Click(Object sender, EventArgs e)
        {
            foreach (UltraGridRow row in ultraGridSelectedPositionClusterPartner.Rows)
            {
                // Rows whose object is not an LCClusterPartnerType are skipped and keep their
                // current state.
                LCClusterPartnerType partnerType = row.ListObject as LCClusterPartnerType;
                if (partnerType != null)
                {
                    partnerType.IsSelected = true;
                }
            }
            RefeshCellsAndRows();
        }

        private void ultraButtonUnselectAll_Click(Object sender, EventArgs e)
        {
            foreach (UltraGridRow row in ultraGridSelectedPositionClusterPartner.Rows)
            {
                LCClusterPartnerType partnerType = row.ListObject as LCClusterPartnerType;
                if (partnerType != null)
                {
                    partnerType.IsSelected = false;
                }
            }
            RefeshCellsAndRows();
        }

        /// <summary>
        /// Designer-built layout. The band and its column defined here are replaced by the real
        /// bound schema, and AdaptLayout later adjusts the columns and the selection settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionClusterControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand _PositionClusterControl_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PossiblePressurePartners", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _PositionClusterControl_Band_0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PossiblePressurePartner");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPositionCluster = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonUnselect = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonSelectAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridSelectedPositionClusterPartner = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionCluster)).BeginInit();
            this.ultraGroupBoxPositionCluster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelectedPositionClusterPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.ultraGroupBoxPositionCluster.ContentPadding.Bottom = 3;
            this.ultraGroupBoxPositionCluster.ContentPadding.Left = 3;
            this.ultraGroupBoxPositionCluster.ContentPadding.Right = 3;
            this.ultraGroupBoxPositionCluster.ContentPadding.Top = 3;
            this.ultraGroupBoxPositionCluster.Controls.Add(this.ultraButtonUnselect);
            this.ultraGroupBoxPositionCluster.Controls.Add(this.ultraButtonSelectAll);
            this.ultraGroupBoxPositionCluster.Controls.Add(this.ultraGridSelectedPositionClusterPartner);
            resources.ApplyResources(this.ultraGroupBoxPositionCluster, "ultraGroupBoxPositionCluster");
            this.ultraGroupBoxPositionCluster.Name = "ultraGroupBoxPositionCluster";
            resources.ApplyResources(this.ultraButtonUnselect, "ultraButtonUnselect");
            this.ultraButtonUnselect.Name = "ultraButtonUnselect";
            resources.ApplyResources(this.ultraButtonSelectAll, "ultraButtonSelectAll");
            this.ultraButtonSelectAll.Name = "ultraButtonSelectAll";
            this.ultraGridSelectedPositionClusterPartner.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            resources.ApplyResources(this.ultraGridSelectedPositionClusterPartner, "ultraGridSelectedPositionClusterPartner");
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Appearance = appearance1;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            _PositionClusterControl_Band_0.ColHeadersVisible = false;
            _PositionClusterControl_Band_0_Column_0.Header.VisiblePosition = 0;
            _PositionClusterControl_Band_0_Column_0.Width = 287;
            _PositionClusterControl_Band_0.Columns.AddRange(new object[] {
            _PositionClusterControl_Band_0_Column_0});
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.BandsSerializer.Add(_PositionClusterControl_Band_0);
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridSelectedPositionClusterPartner.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridSelectedPositionClusterPartner.Name = "ultraGridSelectedPositionClusterPartner";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxPositionCluster);
            this.Name = "PositionClusterControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionCluster)).EndInit();
            this.ultraGroupBoxPositionCluster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelectedPositionClusterPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
