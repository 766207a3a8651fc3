/*
 * Draws a column compartment as a Windows Forms control: a base picture with or without valve art,
 * nine column picture slots in three rows (left, right and center per row), nine numbered valve
 * labels, a title and an info line. Callers use InitTcc to pick the base art, hide all column
 * slots and show the control, then call SetColum and SetValve with positions 1 to 9. ClearTcc
 * hides the slots and valve labels again. Positions 1, 3 and 5 are left slots, 2, 4 and 6 right
 * slots, and 7, 8 and 9 center slots. All state lives in the child controls themselves.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
	#region class TCCVisualizerUserControl

	public class TCCVisualizerUserControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Suffix _1, _2 or _3 is the row; SetColum fills row 1 from positions 1, 2 and 7, row 2
		/// from 3, 4 and 8, and row 3 from 5, 6 and 9.
		/// </summary>
		private System.Windows.Forms.PictureBox TCCRight_2pictureBox;
		private System.Windows.Forms.PictureBox TCCRight_3pictureBox;
		private System.Windows.Forms.PictureBox TCCRight_1pictureBox;
		private System.Windows.Forms.PictureBox TCCLeft_2pictureBox;
		private System.Windows.Forms.PictureBox TCCLeft_3pictureBox;
		private System.Windows.Forms.PictureBox TCCLeft_1pictureBox;
		private System.Windows.Forms.PictureBox TCC_2pictureBox;
		private System.Windows.Forms.PictureBox TCC_3pictureBox;
		private System.Windows.Forms.PictureBox TCC_1pictureBox;
		/// <summary>
		/// Base picture under the column slots; InitTcc sets its image and the designer gives it a
		/// transparent background.
		/// </summary>
		private System.Windows.Forms.PictureBox TccpictureBox;
		private System.Windows.Forms.Label TccLabel;
		/// <summary>
		/// Label numbers do not match positions: SetValve maps 1, 2, 7, 3, 4, 8, 5, 6, 9 to
		/// Valve1Label through Valve9Label in that order, so labels count row by row as left,
		/// right, center.
		/// </summary>
		private System.Windows.Forms.Label Valve1Label;
		private System.Windows.Forms.Label Valve4Label;
		private System.Windows.Forms.Label Valve7Label;
		private System.Windows.Forms.Label Valve9Label;
		private System.Windows.Forms.Label Valve6Label;
		private System.Windows.Forms.Label Valve3Label;
		private System.Windows.Forms.Label Valve8Label;
		private System.Windows.Forms.Label Valve5Label;
		private System.Windows.Forms.Label Valve2Label;
		private System.Windows.Forms.Label TccInfoLabel;

		#region Constructor

		#region TCCVisualizerUserControl
		/// <summary>
		/// Class TCCVisualizerUserControl constructor.
		/// </summary>
		public TCCVisualizerUserControl()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Starts with every column slot hidden, so nothing shows until SetColum supplies an
            // image.
            TCC_1pictureBox.Visible = false;
            TCC_2pictureBox.Visible = false;
            TCC_3pictureBox.Visible = false;
            TCCLeft_1pictureBox.Visible = false;
            TCCLeft_2pictureBox.Visible = false;
            TCCLeft_3pictureBox.Visible = false;
            TCCRight_1pictureBox.Visible = false;
            TCCRight_2pictureBox.Visible = false;
            TCCRight_3pictureBox.Visible = false;

            // This slot stays hidden; SetColum(9, …) replaces the image before it is shown.
            TCC_3pictureBox.Image = ImageResources.TCC_valve;
		}

		#endregion TCCVisualizerUserControl

		#endregion Constructor

		#region Public methods
        /// <summary>
        /// Shows either the valve or the no-valve base art and hides all nine column slots. Valve
        /// labels, title and info text are left as they are. Always returns true.
        /// </summary>
        public bool InitTcc(bool bValve)
        {
            Bitmap bmp;
            if (bValve)
                bmp = new Bitmap(ImageResources.TCC_valve);
            else
                bmp = new Bitmap(ImageResources.TCC_no_valve);

            // Called on the new Bitmap built from the resource, so the resource object itself is
            // not changed.
            bmp.MakeTransparent();

            TccpictureBox.Image = bmp;
            TCC_1pictureBox.Visible = false;
            TCC_2pictureBox.Visible = false;
            TCC_3pictureBox.Visible = false;
            TCCLeft_1pictureBox.Visible = false;
            TCCLeft_2pictureBox.Visible = false;
            TCCLeft_3pictureBox.Visible = false;
            TCCRight_1pictureBox.Visible = false;
            TCCRight_2pictureBox.Visible = false;
            TCCRight_3pictureBox.Visible = false;
            this.Visible = true;

            return true;
        }

        /// <summary>
        /// Shows a column picture at Position 1 to 9. Center positions 7 to 9 get the long art and
        /// side positions 1 to 6 the short art. Only the eight color values in the switch are
        /// known, e.g. 16777215 is 0xFFFFFF, white.
        /// </summary>
        public bool SetColum(int Position, int color)
        {
            Bitmap bmp = null;
            bool bShort = true;

            if ((Position == 9) || (Position == 8) || (Position == 7))
                bShort = false;

            switch(color)
            {
                case 0:     //black
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_black);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_black);
                    break;
                case 21377:      //dark blue
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_dark_blue);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_dark_blue);
                    break;
                case 11132394:      //light blue
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_light_blue);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_light_blue);
                    break;
                case 34146:     //green
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_green);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_green);
                    break;
                case 12850716:      //red
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_red);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_red);
                    break;
                case 16777215:      //white
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_white);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_white);
                    break;
                case 16774224:      //yellow
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_yellow);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_yellow);
                    break;
                case 8421504:      //gray
                    if (bShort)
                        bmp = new Bitmap(ImageResources.Column_short_gray);
                    else
                        bmp = new Bitmap(ImageResources.Column_long_gray);
                    break;
            }
            // An unknown color returns true with no change, so the slot keeps whatever it showed
            // before.
            if (bmp == null)
                return true;
            bmp.MakeTransparent();

            // Left and right slots of one row can show together, but the center slot shows alone.
            // Trace: SetColum(3, 0) shows TCCLeft_2; SetColum(8, 0) then shows TCC_2 and hides
            // TCCLeft_2. A position outside 1 to 9 builds the bitmap, changes nothing and returns
            // true.
            switch(Position)
            { 
                case 1:     //left up
                    TCCLeft_1pictureBox.Image = bmp;
                    TCCLeft_1pictureBox.Visible = true;
                    TCC_1pictureBox.Visible = false;
                    break;
                case 2:     //right up
                    TCCRight_1pictureBox.Image = bmp;
                    TCCRight_1pictureBox.Visible = true;
                    TCC_1pictureBox.Visible = false;
                    break;
                case 7:     //center
                    TCC_1pictureBox.Image = bmp;
                    TCC_1pictureBox.Visible = true;
                    TCCLeft_1pictureBox.Visible = false;
                    TCCRight_1pictureBox.Visible = false;
                    break;
                case 3:     //left center
                    TCCLeft_2pictureBox.Image = bmp;
                    TCCLeft_2pictureBox.Visible = true;
                    TCC_2pictureBox.Visible = false;
                    break;
                case 4:     //right center
                    TCCRight_2pictureBox.Image = bmp;
                    TCCRight_2pictureBox.Visible = true;
                    TCC_2pictureBox.Visible = false;
                    break;
                case 8:     //center
                    TCC_2pictureBox.Image = bmp;
                    TCC_2pictureBox.Visible = true;
                    TCCLeft_2pictureBox.Visible = false;
                    TCCRight_2pictureBox.Visible = false;
                    break;
                case 5:     //left down
                    TCCLeft_3pictureBox.Image = bmp;
                    TCCLeft_3pictureBox.Visible = true;
                    TCC_3pictureBox.Visible = false;
                    break;
                case 6:     //right down
                    TCCRight_3pictureBox.Image = bmp;
                    TCCRight_3pictureBox.Visible = true;
                    TCC_3pictureBox.Visible = false;
                    break;
                case 9:     //center down
                    TCC_3pictureBox.Image = bmp;
                    TCC_3pictureBox.Visible = true;
                    TCCLeft_3pictureBox.Visible = false;
                    TCCRight_3pictureBox.Visible = false;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Sets the info line text as given; returns true.
        /// </summary>
        public bool SetTccInfo(string Info)
        {
            TccInfoLabel.Text = Info;
            return true;
        }

        public bool SetTitle(string Title)
        {
            TccLabel.Text = Title;
            return true;
        }

        /// <summary>
        /// Returns the title text, which is the resource text from InitializeComponent until
        /// SetTitle replaces it.
        /// </summary>
        public string GetTitle()
        {
            return TccLabel.Text;
        }

        /// <summary>
        /// Updates the valve label for Position, using the same 1 to 9 scheme as SetColum, and
        /// returns false only for an unknown position. A negative color hides the label and keeps
        /// its text. Zero writes ValvePos with the system control background but leaves visibility
        /// unchanged, so a hidden label stays hidden. Any positive color writes ValvePos on green
        /// and shows the label. Example: SetValve(7, 1, 4) shows "4" on green in Valve3Label.
        /// </summary>
        public bool SetValve(int Position, int color, int ValvePos)
        {
            Label lbl;
            switch (Position)
            {
                case 1:
                    lbl = Valve1Label;
                    break;
                case 2:
                    lbl = Valve2Label;
                    break;
                case 7:
                    lbl = Valve3Label;
                    break;
                case 3:
                    lbl = Valve4Label;
                    break;
                case 4:
                    lbl = Valve5Label;
                    break;
                case 8:
                    lbl = Valve6Label;
                    break;
                case 5:
                    lbl = Valve7Label;
                    break;
                case 6:
                    lbl = Valve8Label;
                    break;
                case 9:
                    lbl = Valve9Label;
                    break;
                default:
                    return false;
            }

            if (color < 0)
            {
                lbl.Visible = false;
                return true;
            }

            lbl.Text = ValvePos.ToString();
            if (color == 0)
                lbl.BackColor = SystemColors.Control;
            else
            {
                lbl.BackColor = Color.LawnGreen;
                lbl.Visible = true;
                // Raises the label above the overlapping controls so the valve number is not
                // covered.
                lbl.BringToFront();
            }

            return true;
        }

        /// <summary>
        /// Hides the nine column slots and nine valve labels; the base picture, title and info line
        /// stay as they are. Always returns true.
        /// </summary>
        public bool ClearTcc()
        {
            TCC_1pictureBox.Visible = false;
            Valve1Label.Visible = false;
            TCC_2pictureBox.Visible = false;
            Valve2Label.Visible = false;
            TCC_3pictureBox.Visible = false;
            Valve3Label.Visible = false;
            TCCLeft_1pictureBox.Visible = false;
            Valve4Label.Visible = false;
            TCCLeft_2pictureBox.Visible = false;
            Valve5Label.Visible = false;
            TCCLeft_3pictureBox.Visible = false;
            Valve6Label.Visible = false;
            TCCRight_1pictureBox.Visible = false;
            Valve7Label.Visible = false;
            TCCRight_2pictureBox.Visible = false;
            Valve8Label.Visible = false;
            TCCRight_3pictureBox.Visible = false;
            Valve9Label.Visible = false;
            return true;
        }

        public bool SetColumnValveVisible(bool Visible)
        {
            return true;
        }
		#endregion Public methods

        #region Private Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose (disposing true) and only when it
            // exists; the base call then releases the control and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Support Code
        /// <summary>
        /// Creates the child controls and loads their bounds, texts and other properties from the
        /// resource file through ApplyResources, keyed by control name ("$this" for the control
        /// itself). BeginInit/EndInit and Suspend/ResumeLayout apply these settings as one batch.
        /// Controls.Add order sets the z-order, with earlier controls on top: the info and valve
        /// labels sit above the black column slots, which sit above the base picture and the title.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCCVisualizerUserControl));
            this.TccLabel = new System.Windows.Forms.Label();
            this.TCCRight_2pictureBox = new System.Windows.Forms.PictureBox();
            this.TCCRight_3pictureBox = new System.Windows.Forms.PictureBox();
            this.TCCRight_1pictureBox = new System.Windows.Forms.PictureBox();
            this.TCCLeft_2pictureBox = new System.Windows.Forms.PictureBox();
            this.TCCLeft_3pictureBox = new System.Windows.Forms.PictureBox();
            this.TCCLeft_1pictureBox = new System.Windows.Forms.PictureBox();
            this.TCC_2pictureBox = new System.Windows.Forms.PictureBox();
            this.TCC_3pictureBox = new System.Windows.Forms.PictureBox();
            this.TCC_1pictureBox = new System.Windows.Forms.PictureBox();
            this.TccpictureBox = new System.Windows.Forms.PictureBox();
            this.Valve1Label = new System.Windows.Forms.Label();
            this.Valve4Label = new System.Windows.Forms.Label();
            this.Valve7Label = new System.Windows.Forms.Label();
            this.Valve9Label = new System.Windows.Forms.Label();
            this.Valve6Label = new System.Windows.Forms.Label();
            this.Valve3Label = new System.Windows.Forms.Label();
            this.Valve8Label = new System.Windows.Forms.Label();
            this.Valve5Label = new System.Windows.Forms.Label();
            this.Valve2Label = new System.Windows.Forms.Label();
            this.TccInfoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_2pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_3pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_1pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_2pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_3pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_1pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_2pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_3pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_1pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TccLabel
            // 
            resources.ApplyResources(this.TccLabel, "TccLabel");
            this.TccLabel.Name = "TccLabel";
            // 
            // TCCRight_2pictureBox
            // 
            this.TCCRight_2pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCRight_2pictureBox, "TCCRight_2pictureBox");
            this.TCCRight_2pictureBox.Name = "TCCRight_2pictureBox";
            this.TCCRight_2pictureBox.TabStop = false;
            // 
            // TCCRight_3pictureBox
            // 
            this.TCCRight_3pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCRight_3pictureBox, "TCCRight_3pictureBox");
            this.TCCRight_3pictureBox.Name = "TCCRight_3pictureBox";
            this.TCCRight_3pictureBox.TabStop = false;
            // 
            // TCCRight_1pictureBox
            // 
            this.TCCRight_1pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCRight_1pictureBox, "TCCRight_1pictureBox");
            this.TCCRight_1pictureBox.Name = "TCCRight_1pictureBox";
            this.TCCRight_1pictureBox.TabStop = false;
            // 
            // TCCLeft_2pictureBox
            // 
            this.TCCLeft_2pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCLeft_2pictureBox, "TCCLeft_2pictureBox");
            this.TCCLeft_2pictureBox.Name = "TCCLeft_2pictureBox";
            this.TCCLeft_2pictureBox.TabStop = false;
            // 
            // TCCLeft_3pictureBox
            // 
            this.TCCLeft_3pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCLeft_3pictureBox, "TCCLeft_3pictureBox");
            this.TCCLeft_3pictureBox.Name = "TCCLeft_3pictureBox";
            this.TCCLeft_3pictureBox.TabStop = false;
            // 
            // TCCLeft_1pictureBox
            // 
            this.TCCLeft_1pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCCLeft_1pictureBox, "TCCLeft_1pictureBox");
            this.TCCLeft_1pictureBox.Name = "TCCLeft_1pictureBox";
            this.TCCLeft_1pictureBox.TabStop = false;
            // 
            // TCC_2pictureBox
            // 
            this.TCC_2pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCC_2pictureBox, "TCC_2pictureBox");
            this.TCC_2pictureBox.Name = "TCC_2pictureBox";
            this.TCC_2pictureBox.TabStop = false;
            // 
            // TCC_3pictureBox
            // 
            this.TCC_3pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCC_3pictureBox, "TCC_3pictureBox");
            this.TCC_3pictureBox.Name = "TCC_3pictureBox";
            this.TCC_3pictureBox.TabStop = false;
            // 
            // TCC_1pictureBox
            // 
            this.TCC_1pictureBox.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCC_1pictureBox, "TCC_1pictureBox");
            this.TCC_1pictureBox.Name = "TCC_1pictureBox";
            this.TCC_1pictureBox.TabStop = false;
            // 
            // TccpictureBox
            // 
            this.TccpictureBox.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.TccpictureBox, "TccpictureBox");
            this.TccpictureBox.Name = "TccpictureBox";
            this.TccpictureBox.TabStop = false;
            // 
            // Valve1Label
            // 
            resources.ApplyResources(this.Valve1Label, "Valve1Label");
            this.Valve1Label.Name = "Valve1Label";
            // 
            // Valve4Label
            // 
            resources.ApplyResources(this.Valve4Label, "Valve4Label");
            this.Valve4Label.Name = "Valve4Label";
            // 
            // Valve7Label
            // 
            resources.ApplyResources(this.Valve7Label, "Valve7Label");
            this.Valve7Label.Name = "Valve7Label";
            // 
            // Valve9Label
            // 
            resources.ApplyResources(this.Valve9Label, "Valve9Label");
            this.Valve9Label.Name = "Valve9Label";
            // 
            // Valve6Label
            // 
            resources.ApplyResources(this.Valve6Label, "Valve6Label");
            this.Valve6Label.Name = "Valve6Label";
            // 
            // Valve3Label
            // 
            resources.ApplyResources(this.Valve3Label, "Valve3Label");
            this.Valve3Label.Name = "Valve3Label";
            // 
            // Valve8Label
            // 
            resources.ApplyResources(this.Valve8Label, "Valve8Label");
            this.Valve8Label.Name = "Valve8Label";
            // 
            // Valve5Label
            // 
            resources.ApplyResources(this.Valve5Label, "Valve5Label");
            this.Valve5Label.Name = "Valve5Label";
            // 
            // Valve2Label
            // 
            resources.ApplyResources(this.Valve2Label, "Valve2Label");
            this.Valve2Label.Name = "Valve2Label";
            // 
            // TccInfoLabel
            // 
            resources.ApplyResources(this.TccInfoLabel, "TccInfoLabel");
            this.TccInfoLabel.Name = "TccInfoLabel";
            // 
            // TCCVisualizerUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.TccInfoLabel);
            this.Controls.Add(this.Valve8Label);
            this.Controls.Add(this.Valve5Label);
            this.Controls.Add(this.Valve2Label);
            this.Controls.Add(this.Valve9Label);
            this.Controls.Add(this.Valve6Label);
            this.Controls.Add(this.Valve3Label);
            this.Controls.Add(this.Valve7Label);
            this.Controls.Add(this.Valve4Label);
            this.Controls.Add(this.Valve1Label);
            this.Controls.Add(this.TCCRight_2pictureBox);
            this.Controls.Add(this.TCCRight_3pictureBox);
            this.Controls.Add(this.TCCRight_1pictureBox);
            this.Controls.Add(this.TCCLeft_2pictureBox);
            this.Controls.Add(this.TCCLeft_3pictureBox);
            this.Controls.Add(this.TCCLeft_1pictureBox);
            this.Controls.Add(this.TCC_2pictureBox);
            this.Controls.Add(this.TCC_3pictureBox);
            this.Controls.Add(this.TCC_1pictureBox);
            this.Controls.Add(this.TccpictureBox);
            this.Controls.Add(this.TccLabel);
            this.Name = "TCCVisualizerUserControl";
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer Support Code
        #endregion Private methods
    }
	#endregion class TCCVisualizerUserControl
}
