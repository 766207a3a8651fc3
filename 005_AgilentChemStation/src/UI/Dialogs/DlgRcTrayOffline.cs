/*
 * Shows a dialog that edits well-plate tray settings held in object 1 of the "_config" register,
 * opened through HpCore's register library. The constructor reads a tray flag and row and column
 * counts for two plates. Each plate's pair of counts is mapped to one of three radio modes: no
 * plate (0 by 0), a preset from the combo box (8x12, 16x24 or 4x6 at indices 0 to 2), or user
 * defined. The radio and combo handlers keep the text boxes and their enabled state matched to the
 * chosen mode. OK writes the four text boxes back only if all of them parse as integers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Agilent.ChemStation.Util.DopFacade;

using System.Data;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.UI.Dialogs
{
    /// <summary>
    /// Summary description for DlgRcTrayOffline.
    /// </summary>
    public class DlgRcTrayOffline : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set in the constructor; its hRegLibId opens the register library on every read and
        /// write.
        /// </summary>
        internal HpCore hpcore;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbUseWellplateTray;
        private System.Windows.Forms.GroupBox groupPlate1;
        private System.Windows.Forms.RadioButton rbNoPlate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbPlate1;
        private System.Windows.Forms.RadioButton rbUserdefinedPlate1;
        private System.Windows.Forms.RadioButton rbPredefinedPlate1;
        private System.Windows.Forms.TextBox tbCols1;
        private System.Windows.Forms.TextBox tbRows1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupPlate2;
        private System.Windows.Forms.TextBox tbCols2;
        private System.Windows.Forms.TextBox tbRows2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbPlate2;
        private System.Windows.Forms.RadioButton rbUserdefinedPlate2;
        private System.Windows.Forms.RadioButton rbPredefinedPlate2;
        private System.Windows.Forms.RadioButton rbNoPlate2;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        
        public DlgRcTrayOffline()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // Must come after InitializeComponent and before ReadConfigRegister, which fills the
            // controls and needs hRegLibId.
            this.hpcore = HpCore.getInstance();

            this.ReadConfigRegister();
        }

        private void ReadConfigRegister()
        {
            // Every setting is looked up by name on object 1 of "_config"; values are stored as
            // doubles and converted here.
            RegLib lib = new RegLib(hpcore.hRegLibId);
            Reg hReg = lib.reg("_config");

            double dbl;
            dbl = Convert.ToDouble(hReg.obj(1).ndr("RcWlsPlate1Rows").Value);
            double dblPlate1Rows = dbl;
            dbl = Convert.ToDouble(hReg.obj(1).ndr("RcWlsPlate1Cols").Value);
            double dblPlate1Cols = dbl;
            dbl = Convert.ToDouble(hReg.obj(1).ndr("RcWlsPlate2Rows").Value);
            double dblPlate2Rows = dbl;
            dbl = Convert.ToDouble(hReg.obj(1).ndr("RcWlsPlate2Cols").Value);
            double dblPlate2Cols = dbl;

            // Any nonzero stored flag counts as checked. Setting Checked raises CheckedChanged
            // only when the value changes, so the handler is also called directly so the group
            // enable state is applied either way.
            this.cbUseWellplateTray.Checked = Convert.ToBoolean((double)hReg.obj(1).ndr("RcWlsIsWellPlateTray").Value);
            this.cbUseWellplateTray_CheckedChanged(null, null);

            // The text boxes are filled first. Preset branches then select a combo index, whose
            // handler rewrites the same preset values.
            this.tbRows1.Text = dblPlate1Rows.ToString();
            this.tbCols1.Text = dblPlate1Cols.ToString();
            this.tbRows2.Text = dblPlate2Rows.ToString();
            this.tbCols2.Text = dblPlate2Cols.ToString();
            // Only exact pairs match. For example, 16 by 24 checks the predefined radio, whose
            // handler selects index 0 and writes 8 and 12. Setting index 1 then fires the combo
            // handler, which rewrites 16 and 24. A pair such as 8 by 10 matches nothing and falls
            // through to user defined.
            if ((dblPlate1Rows == 0) && (dblPlate1Cols == 0))
            {
                this.rbNoPlate1.Checked = true;
                // Disables the plate 1 inputs and resets both counts to "0".
                this.rbNoPlate1_CheckedChanged(null, null);
            }
            else if ((dblPlate1Rows == 8) && (dblPlate1Cols == 12))
            {
                this.rbPredefinedPlate1.Checked = true;
                this.cbPlate1.SelectedIndex = 0;
            }
            else if ((dblPlate1Rows == 16) && (dblPlate1Cols == 24))
            {
                this.rbPredefinedPlate1.Checked = true;
                this.cbPlate1.SelectedIndex = 1;
            }
            else if ((dblPlate1Rows == 4) && (dblPlate1Cols == 6))
            {
                this.rbPredefinedPlate1.Checked = true;
                this.cbPlate1.SelectedIndex = 2;
            }
            else
            {
                // User defined keeps the stored counts in the now-editable text boxes.
                this.rbUserdefinedPlate1.Checked = true;
                this.rbUserdefinedPlate1_CheckedChanged(null, null);
            }

            // Plate 2 uses the same mapping as plate 1.
            if ((dblPlate2Rows == 0) && (dblPlate2Cols == 0))
            {
                this.rbNoPlate2.Checked = true;
                this.rbNoPlate2_CheckedChanged(null, null);
            }
            else if ((dblPlate2Rows == 8) && (dblPlate2Cols == 12))
            {
                this.rbPredefinedPlate2.Checked = true;
                this.cbPlate2.SelectedIndex = 0;
            }
            else if ((dblPlate2Rows == 16) && (dblPlate2Cols == 24))
            {
                this.rbPredefinedPlate2.Checked = true;
                this.cbPlate2.SelectedIndex = 1;
            }
            else if ((dblPlate2Rows == 4) && (dblPlate2Cols == 6))
            {
                this.rbPredefinedPlate2.Checked = true;
                this.cbPlate2.SelectedIndex = 2;
            }
            else
            {
                this.rbUserdefinedPlate2.Checked = true;
                this.rbUserdefinedPlate2_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Text that does not parse as an int is stored as 0. ReadConfigRegister shows that plate
        /// as no plate only when the other count is also 0.
        /// </summary>
        private void WriteConfigRegister()
        {
            RegLib lib = new RegLib(hpcore.hRegLibId);
            Reg hReg = lib.reg("_config");

            // Stored as 1 or 0 as a double, matching the double cast used when reading.
            if (this.cbUseWellplateTray.Checked == true)
                hReg.obj(1).ndr("RcWlsIsWellPlateTray").Value = 1d;
            else
                hReg.obj(1).ndr("RcWlsIsWellPlateTray").Value = 0d;
            
            int intValue;
            if (!int.TryParse(this.tbRows1.Text, out intValue))
                intValue = 0;
            hReg.obj(1).ndr("RcWlsPlate1Rows").Value = Convert.ToDouble(intValue);

            intValue = 0;
            if (!int.TryParse(this.tbCols1.Text, out intValue))
                intValue = 0;
            hReg.obj(1).ndr("RcWlsPlate1Cols").Value = Convert.ToDouble(intValue);
            
            intValue = 0;
            if (!int.TryParse(this.tbRows2.Text, out intValue))
                intValue = 0;
            hReg.obj(1).ndr("RcWlsPlate2Rows").Value = Convert.ToDouble(intValue);
            
            intValue = 0;
            if (!int.TryParse(this.tbCols2.Text, out intValue))
                intValue = 0;
            hReg.obj(1).ndr("RcWlsPlate2Cols").Value = Convert.ToDouble(intValue);
        }

        /// <summary>
        /// Each box only has to parse as an int, so negative numbers pass. On any failure the
        /// method returns silently, leaving the dialog open with nothing written.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            int intValue;
            if (!int.TryParse(this.tbRows1.Text, out intValue))
                return;
            if (!int.TryParse(this.tbCols1.Text, out intValue))
                return;
            if (!int.TryParse(this.tbRows2.Text, out intValue))
                return;
            if (!int.TryParse(this.tbCols2.Text, out intValue))
                return;

            this.WriteConfigRegister();
            this.Close();
        }

        /// <summary>
        /// Closes without writing, so the register keeps its previous values.
        /// </summary>
        private void btCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disabling a group disables its child controls, but their values are still written on OK.
        /// </summary>
        private void cbUseWellplateTray_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbUseWellplateTray.Checked == true)
            {
                this.groupPlate1.Enabled = true;
                this.groupPlate2.Enabled = true;
            }
            else
            {
                this.groupPlate1.Enabled = false;
                this.groupPlate2.Enabled = false;
            }
        }

        /// <summary>
        /// The modes pass these patterns: no plate (false, false, false), predefined (true, false,
        /// false), user defined (false, true, true).
        /// </summary>
        private void Plate1EnableDisable(bool combobox, bool rows, bool cols)
        {
            this.cbPlate1.Enabled = combobox;
            this.tbRows1.Enabled = rows;
            this.tbCols1.Enabled = cols;
        }

        private void Plate2EnableDisable(bool combobox, bool rows, bool cols)
        {
            this.cbPlate2.Enabled = combobox;
            this.tbRows2.Enabled = rows;
            this.tbCols2.Enabled = cols;
        }

        /// <summary>
        /// Index -1 gives 0 by 0, 1 gives 16 by 24 and 2 gives 4 by 6. The default label catches 0
        /// and any other index, giving 8 by 12; its position before case 1 does not affect
        /// matching.
        /// </summary>
        private void Plate1Set(int index)
        {
            switch (index)
            {
                case -1:
                    this.tbRows1.Text = "0";
                    this.tbCols1.Text = "0";
                    break;
                default:
                    this.tbRows1.Text = "8";
                    this.tbCols1.Text = "12";
                    break;
                case 1:
                    this.tbRows1.Text = "16";
                    this.tbCols1.Text = "24";
                    break;
                case 2:
                    this.tbRows1.Text = "4";
                    this.tbCols1.Text = "6";
                    break;            
            }
            
        }

        /// <summary>
        /// Same mapping as Plate1Set, applied to the plate 2 text boxes.
        /// </summary>
        private void Plate2Set(int index)
        {
            switch (index)
            {
                case -1:
                    this.tbRows2.Text = "0";
                    this.tbCols2.Text = "0";
                    break;
                default:
                    this.tbRows2.Text = "8";
                    this.tbCols2.Text = "12";
                    break;
                case 1:
                    this.tbRows2.Text = "16";
                    this.tbCols2.Text = "24";
                    break;
                case 2:
                    this.tbRows2.Text = "4";
                    this.tbCols2.Text = "6";
                    break;
            }

        }

        /// <summary>
        /// Acts only on the radio that became checked, because CheckedChanged also fires on the one
        /// being unchecked.
        /// </summary>
        private void rbNoPlate1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbNoPlate1.Checked == true)
            {
                this.Plate1EnableDisable(false, false, false);
                // Writes "0" and "0", which WriteConfigRegister stores and ReadConfigRegister maps
                // back to no plate.
                this.Plate1Set(-1);
            }
        }

        private void rbPredefinedPlate1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbPredefinedPlate1.Checked == true)
            {
                this.Plate1EnableDisable(true, false, false);
                // With nothing selected, index 0 is forced. That raises SelectedIndexChanged,
                // which already writes 8 and 12; the next call then reapplies whatever index is
                // current.
                if (this.cbPlate1.SelectedIndex < 0)
                    this.cbPlate1.SelectedIndex = 0;
                this.Plate1Set(this.cbPlate1.SelectedIndex);
            }
        }

        private void rbUserdefinedPlate1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Earlier text, such as a preset's 16 and 24, stays in place as the starting point for
            // editing.
            if (this.rbUserdefinedPlate1.Checked == true)
                this.Plate1EnableDisable(false, true, true);
        }

        /// <summary>
        /// Fires on every index change, including programmatic ones from ReadConfigRegister and the
        /// predefined handler, so the text always follows the combo selection.
        /// </summary>
        private void cbPlate1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Plate1Set(this.cbPlate1.SelectedIndex);
        }

        /// <summary>
        /// Plate 2 counterpart of rbNoPlate1_CheckedChanged; resets the plate 2 counts to "0".
        /// </summary>
        private void rbNoPlate2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbNoPlate2.Checked == true)
            {
                this.Plate2EnableDisable(false, false, false);
                this.Plate2Set(-1);
            }
        }

        /// <summary>
        /// Forces index 0 when nothing is selected, as for plate 1, then applies the current preset
        /// to the plate 2 text boxes.
        /// </summary>
        private void rbPredefinedPlate2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbPredefinedPlate2.Checked == true)
            {
                this.Plate2EnableDisable(true, false, false);
                if (this.cbPlate2.SelectedIndex < 0)
                    this.cbPlate2.SelectedIndex = 0;
                this.Plate2Set(this.cbPlate2.SelectedIndex);
            }
        }

        /// <summary>
        /// Enables only the plate 2 text boxes and keeps their current values.
        /// </summary>
        private void rbUserdefinedPlate2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbUserdefinedPlate2.Checked == true)
                this.Plate2EnableDisable(false, true, true);
        }

        /// <summary>
        /// Keeps the plate 2 text in step with the combo selection.
        /// </summary>
        private void cbPlate2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Plate2Set(this.cbPlate2.SelectedIndex);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRcTrayOffline));
            this.cbUseWellplateTray = new System.Windows.Forms.CheckBox();
            this.groupPlate1 = new System.Windows.Forms.GroupBox();
            this.tbCols1 = new System.Windows.Forms.TextBox();
            this.tbRows1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPlate1 = new System.Windows.Forms.ComboBox();
            this.rbUserdefinedPlate1 = new System.Windows.Forms.RadioButton();
            this.rbPredefinedPlate1 = new System.Windows.Forms.RadioButton();
            this.rbNoPlate1 = new System.Windows.Forms.RadioButton();
            this.groupPlate2 = new System.Windows.Forms.GroupBox();
            this.tbCols2 = new System.Windows.Forms.TextBox();
            this.tbRows2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPlate2 = new System.Windows.Forms.ComboBox();
            this.rbUserdefinedPlate2 = new System.Windows.Forms.RadioButton();
            this.rbPredefinedPlate2 = new System.Windows.Forms.RadioButton();
            this.rbNoPlate2 = new System.Windows.Forms.RadioButton();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.groupPlate1.SuspendLayout();
            this.groupPlate2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbUseWellplateTray
            // 
            resources.ApplyResources(this.cbUseWellplateTray, "cbUseWellplateTray");
            this.cbUseWellplateTray.Name = "cbUseWellplateTray";
            this.cbUseWellplateTray.UseVisualStyleBackColor = true;
            this.cbUseWellplateTray.CheckedChanged += new System.EventHandler(this.cbUseWellplateTray_CheckedChanged);
            // 
            // groupPlate1
            // 
            this.groupPlate1.Controls.Add(this.tbCols1);
            this.groupPlate1.Controls.Add(this.tbRows1);
            this.groupPlate1.Controls.Add(this.label2);
            this.groupPlate1.Controls.Add(this.label1);
            this.groupPlate1.Controls.Add(this.cbPlate1);
            this.groupPlate1.Controls.Add(this.rbUserdefinedPlate1);
            this.groupPlate1.Controls.Add(this.rbPredefinedPlate1);
            this.groupPlate1.Controls.Add(this.rbNoPlate1);
            resources.ApplyResources(this.groupPlate1, "groupPlate1");
            this.groupPlate1.Name = "groupPlate1";
            this.groupPlate1.TabStop = false;
            // 
            // tbCols1
            // 
            resources.ApplyResources(this.tbCols1, "tbCols1");
            this.tbCols1.Name = "tbCols1";
            // 
            // tbRows1
            // 
            resources.ApplyResources(this.tbRows1, "tbRows1");
            this.tbRows1.Name = "tbRows1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbPlate1
            // 
            this.cbPlate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlate1.FormattingEnabled = true;
            this.cbPlate1.Items.AddRange(new object[] {
            resources.GetString("cbPlate1.Items"),
            resources.GetString("cbPlate1.Items1"),
            resources.GetString("cbPlate1.Items2")});
            resources.ApplyResources(this.cbPlate1, "cbPlate1");
            this.cbPlate1.Name = "cbPlate1";
            this.cbPlate1.SelectedIndexChanged += new System.EventHandler(this.cbPlate1_SelectedIndexChanged);
            // 
            // rbUserdefinedPlate1
            // 
            resources.ApplyResources(this.rbUserdefinedPlate1, "rbUserdefinedPlate1");
            this.rbUserdefinedPlate1.Name = "rbUserdefinedPlate1";
            this.rbUserdefinedPlate1.TabStop = true;
            this.rbUserdefinedPlate1.UseVisualStyleBackColor = true;
            this.rbUserdefinedPlate1.CheckedChanged += new System.EventHandler(this.rbUserdefinedPlate1_CheckedChanged);
            // 
            // rbPredefinedPlate1
            // 
            resources.ApplyResources(this.rbPredefinedPlate1, "rbPredefinedPlate1");
            this.rbPredefinedPlate1.Name = "rbPredefinedPlate1";
            this.rbPredefinedPlate1.TabStop = true;
            this.rbPredefinedPlate1.UseVisualStyleBackColor = true;
            this.rbPredefinedPlate1.CheckedChanged += new System.EventHandler(this.rbPredefinedPlate1_CheckedChanged);
            // 
            // rbNoPlate1
            // 
            resources.ApplyResources(this.rbNoPlate1, "rbNoPlate1");
            this.rbNoPlate1.Name = "rbNoPlate1";
            this.rbNoPlate1.TabStop = true;
            this.rbNoPlate1.UseVisualStyleBackColor = true;
            this.rbNoPlate1.CheckedChanged += new System.EventHandler(this.rbNoPlate1_CheckedChanged);
            // 
            // groupPlate2
            // 
            this.groupPlate2.Controls.Add(this.tbCols2);
            this.groupPlate2.Controls.Add(this.tbRows2);
            this.groupPlate2.Controls.Add(this.label3);
            this.groupPlate2.Controls.Add(this.label4);
            this.groupPlate2.Controls.Add(this.cbPlate2);
            this.groupPlate2.Controls.Add(this.rbUserdefinedPlate2);
            this.groupPlate2.Controls.Add(this.rbPredefinedPlate2);
            this.groupPlate2.Controls.Add(this.rbNoPlate2);
            resources.ApplyResources(this.groupPlate2, "groupPlate2");
            this.groupPlate2.Name = "groupPlate2";
            this.groupPlate2.TabStop = false;
            // 
            // tbCols2
            // 
            resources.ApplyResources(this.tbCols2, "tbCols2");
            this.tbCols2.Name = "tbCols2";
            // 
            // tbRows2
            // 
            resources.ApplyResources(this.tbRows2, "tbRows2");
            this.tbRows2.Name = "tbRows2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbPlate2
            // 
            this.cbPlate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlate2.FormattingEnabled = true;
            this.cbPlate2.Items.AddRange(new object[] {
            resources.GetString("cbPlate2.Items"),
            resources.GetString("cbPlate2.Items1"),
            resources.GetString("cbPlate2.Items2")});
            resources.ApplyResources(this.cbPlate2, "cbPlate2");
            this.cbPlate2.Name = "cbPlate2";
            this.cbPlate2.SelectedIndexChanged += new System.EventHandler(this.cbPlate2_SelectedIndexChanged);
            // 
            // rbUserdefinedPlate2
            // 
            resources.ApplyResources(this.rbUserdefinedPlate2, "rbUserdefinedPlate2");
            this.rbUserdefinedPlate2.Name = "rbUserdefinedPlate2";
            this.rbUserdefinedPlate2.TabStop = true;
            this.rbUserdefinedPlate2.UseVisualStyleBackColor = true;
            this.rbUserdefinedPlate2.CheckedChanged += new System.EventHandler(this.rbUserdefinedPlate2_CheckedChanged);
            // 
            // rbPredefinedPlate2
            // 
            resources.ApplyResources(this.rbPredefinedPlate2, "rbPredefinedPlate2");
            this.rbPredefinedPlate2.Name = "rbPredefinedPlate2";
            this.rbPredefinedPlate2.TabStop = true;
            this.rbPredefinedPlate2.UseVisualStyleBackColor = true;
            this.rbPredefinedPlate2.CheckedChanged += new System.EventHandler(this.rbPredefinedPlate2_CheckedChanged);
            // 
            // rbNoPlate2
            // 
            resources.ApplyResources(this.rbNoPlate2, "rbNoPlate2");
            this.rbNoPlate2.Name = "rbNoPlate2";
            this.rbNoPlate2.TabStop = true;
            this.rbNoPlate2.UseVisualStyleBackColor = true;
            this.rbNoPlate2.CheckedChanged += new System.EventHandler(this.rbNoPlate2_CheckedChanged);
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            // 
            // DlgRcTrayOffline
            // 
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.groupPlate2);
            this.Controls.Add(this.groupPlate1);
            this.Controls.Add(this.cbUseWellplateTray);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRcTrayOffline";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupPlate1.ResumeLayout(false);
            this.groupPlate1.PerformLayout();
            this.groupPlate2.ResumeLayout(false);
            this.groupPlate2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
