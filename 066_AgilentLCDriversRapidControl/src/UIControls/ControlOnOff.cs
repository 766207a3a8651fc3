/*
 * Reusable user control that shows a group box holding a two-choice option set whose items carry
 * the decimal values 0 and 1. Captions and layout are read from resources. Both inner controls are
 * exposed read-only so hosting code can bind or label them.
 */
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class ControlOnOff : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxControl;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetControl;

        public ControlOnOff()
        {
            InitializeComponent();
        }

        #region Infragistics Members

        public Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxControl
        {
            get { return ultraGroupBoxControl; }
        }

        /// <summary>
        /// Hosting code reads or binds Value through this; the designer items offer only the
        /// decimals 0 and 1.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetControl
        {
            get { return ultraOptionSetControl; }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ControlOnOff));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetControl = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxControl)).BeginInit();
            this.ultraGroupBoxControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxControl
            // 
            this.ultraGroupBoxControl.Controls.Add(this.ultraOptionSetControl);
            resources.ApplyResources(this.ultraGroupBoxControl, "ultraGroupBoxControl");
            this.ultraGroupBoxControl.Name = "ultraGroupBoxControl";
            // 
            // ultraOptionSetControl
            // 
            resources.ApplyResources(this.ultraOptionSetControl, "ultraOptionSetControl");
            this.ultraOptionSetControl.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetControl.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetControl.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetControl.ItemSpacingVertical = 11;
            this.ultraOptionSetControl.Name = "ultraOptionSetControl";
            this.ultraOptionSetControl.TextIndentation = 10;
            // 
            // ControlOnOff
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxControl);
            this.MinimumSize = new System.Drawing.Size(200, 90);
            this.Name = "ControlOnOff";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxControl)).EndInit();
            this.ultraGroupBoxControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
