/*
 * A drop-down for choosing a method's expected ERI mode, limited to the modes a given
 * configuration supports. The constructor binds the combo's Value to the ExpectedERIMode property
 * through a binding source that starts on the UIDMethod type. SetData then refreshes the list of
 * choices from the configuration and swaps the real method into that source. SetupComboBoxLayout
 * reshapes the drop-down grid after each data change and each resize.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    public class ExpectedERIMode : CommonBaseControl
    {
        private BindingSource m_bindingSource;
        private IContainer components;
        private UltraGroupBox ultraGroupBoxExpectedERIMode;
        private UltraCombo ultraComboExpectedERIMode;
        /// <summary>
        /// Items shown in the drop-down; UpdateSupportedERIModesList edits this list in place and
        /// never replaces it.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_expectedERIModeList = new BindingList<EnumerationValue>();
        public ExpectedERIMode()
        {
            InitializeComponent();
            m_bindingSource = CreateBindingSource();
            // Binding to the type lets the binding below be built before any method object exists.
            m_bindingSource.DataSource = typeof(UIDMethod);
            ultraComboExpectedERIMode.DataSource = m_expectedERIModeList;
            ultraComboExpectedERIMode.DisplayMember = "DisplayText";
            ultraComboExpectedERIMode.ValueMember = "Value";
            // OnPropertyChanged writes each selection straight back to the method, not only on
            // validation.
            ultraComboExpectedERIMode.DataBindings.Add(new Binding("Value", m_bindingSource, "ExpectedERIMode",
                true, DataSourceUpdateMode.OnPropertyChanged));
            SetupComboBoxLayout();
        }

        public void SetData(IUIDConfiguration config, IUIDMethod method)
        {
            // The choices are refreshed before the new method becomes the data source, so the
            // method's value meets the current list.
            UpdateSupportedERIModesList(config);

            m_bindingSource.DataSource = method;
            SetupComboBoxLayout();
        }

        /// <summary>
        /// The grid's bands and columns are built from the data source, so this is re-run after
        /// data changes and resizes. The first column fills the combo's width, the second is
        /// hidden, and headers are off.
        /// </summary>
        private void SetupComboBoxLayout()
        {
            if (ultraComboExpectedERIMode.DisplayLayout.Bands.Count > 0 &&
                ultraComboExpectedERIMode.DisplayLayout.Bands[0].Columns.Count > 0)
            {
                ultraComboExpectedERIMode.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExpectedERIMode.Width;
                ultraComboExpectedERIMode.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboExpectedERIMode.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }
        }
        private void ultraComboExpectedERIMode_SizeChanged(object sender, System.EventArgs e)
        {
            SetupComboBoxLayout();
        }
        /// <summary>
        /// Works backwards so RemoveAt does not shift entries not yet visited, and matches by
        /// DisplayText. Example: existing [A,B,C] with supported [B,C,D]. C and B match and leave
        /// the new list, A is removed, then D is appended, giving [B,C,D]. Kept entries keep their
        /// old objects.
        /// </summary>
        private void UpdateSupportedERIModesList(IUIDConfiguration config)
        {
            List<EnumerationValue> list = UIDMethod.GetExpectedERIModeEnumStringList((UIDConfig)config);
           
            for (int index = m_expectedERIModeList.Count - 1; index >=0; index-- )
            {
                bool exist = false;
                foreach (EnumerationValue value in list)
                {
                    if (m_expectedERIModeList[index].DisplayText == value.DisplayText)
                    {
                        // Changing the list inside its own foreach is fine only because the break
                        // follows at once.
                        list.Remove(value);
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    m_expectedERIModeList.RemoveAt(index);
                }
            }

            foreach(EnumerationValue value in list)
            {
                m_expectedERIModeList.Add(value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExpectedERIMode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            ultraGroupBoxExpectedERIMode = new UltraGroupBox();
            ultraComboExpectedERIMode = new UltraCombo();
            ((ISupportInitialize)ultraGroupBoxExpectedERIMode).BeginInit();
            ultraGroupBoxExpectedERIMode.SuspendLayout();
            ((ISupportInitialize)ultraComboExpectedERIMode).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            ultraGroupBoxExpectedERIMode.Controls.Add(ultraComboExpectedERIMode);
            resources.ApplyResources(ultraGroupBoxExpectedERIMode, "ultraGroupBoxExpectedERIMode");
            ultraGroupBoxExpectedERIMode.Name = "ultraGroupBoxExpectedERIMode";
            resources.ApplyResources(ultraComboExpectedERIMode, "ultraComboExpectedERIMode");
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ultraComboExpectedERIMode.DisplayLayout.Appearance = appearance1;
            ultraComboExpectedERIMode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraComboExpectedERIMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            ultraComboExpectedERIMode.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ultraComboExpectedERIMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultraComboExpectedERIMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            ultraComboExpectedERIMode.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultraComboExpectedERIMode.DisplayLayout.MaxColScrollRegions = 1;
            ultraComboExpectedERIMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ultraComboExpectedERIMode.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ultraComboExpectedERIMode.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultraComboExpectedERIMode.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraComboExpectedERIMode.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ultraComboExpectedERIMode.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraComboExpectedERIMode.DisplayLayout.Override.CellAppearance = appearance8;
            ultraComboExpectedERIMode.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultraComboExpectedERIMode.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            ultraComboExpectedERIMode.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            ultraComboExpectedERIMode.DisplayLayout.Override.HeaderAppearance = appearance10;
            ultraComboExpectedERIMode.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ultraComboExpectedERIMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            ultraComboExpectedERIMode.DisplayLayout.Override.RowAppearance = appearance11;
            ultraComboExpectedERIMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            ultraComboExpectedERIMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ultraComboExpectedERIMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraComboExpectedERIMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraComboExpectedERIMode.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultraComboExpectedERIMode.DropDownStyle = UltraComboStyle.DropDownList;
            ultraComboExpectedERIMode.Name = "ultraComboExpectedERIMode";
            ultraComboExpectedERIMode.SizeChanged += new System.EventHandler(ultraComboExpectedERIMode_SizeChanged);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ultraGroupBoxExpectedERIMode);
            Name = "ExpectedERIMode";
            ((ISupportInitialize)ultraGroupBoxExpectedERIMode).EndInit();
            ultraGroupBoxExpectedERIMode.ResumeLayout(false);
            ultraGroupBoxExpectedERIMode.PerformLayout();
            ((ISupportInitialize)ultraComboExpectedERIMode).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
