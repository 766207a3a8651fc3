namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	partial class CombinedMethodUserControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CombinedMethodUserControl));
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timeGraphEditorControl = new Agilent.TimeGraphEditor.Editor.TimeGraphEditorControl();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelShowTimetableGraph = new System.Windows.Forms.Panel();
			this.checkBoxShowTimetableGraph = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timerUpdateExpectedTraces = new System.Windows.Forms.Timer(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelShowTimetableGraph.SuspendLayout();
			this.timeGraphEditorControl.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();

			resources.ApplyResources(this.tabControlMain, "tabControlMain");
			this.tabControlMain.ImageList = this.imageList1;
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
			this.tabControlMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlMain_Selected);

			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

			this.timeGraphEditorControl.ActiveGrid = false;
			this.timeGraphEditorControl.AllowDataEditing = false;
			this.timeGraphEditorControl.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.timeGraphEditorControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.timeGraphEditorControl.CurveDisplayMode = ((Agilent.TimeGraphEditor.Editor.CurveDisplayMode)(4));
			resources.ApplyResources(this.timeGraphEditorControl, "timeGraphEditorControl");
			this.timeGraphEditorControl.EnableDoButtons = false;
			this.timeGraphEditorControl.EnableFunctions = false;
			this.timeGraphEditorControl.EnableGrid = false;
			this.timeGraphEditorControl.EnableMove = false;
			this.timeGraphEditorControl.EnableScroll = false;
			this.timeGraphEditorControl.EnableStep = false;
			this.timeGraphEditorControl.EnableTree = true;
			this.timeGraphEditorControl.FrameColor = System.Drawing.SystemColors.Control;
			this.timeGraphEditorControl.HandleSize = 9;
			this.helpProvider1.SetHelpKeyword(this.timeGraphEditorControl, resources.GetString("timeGraphEditorControl.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.timeGraphEditorControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeGraphEditorControl.HelpNavigator"))));
			this.timeGraphEditorControl.Name = "timeGraphEditorControl";
			this.helpProvider1.SetShowHelp(this.timeGraphEditorControl, ((bool)(resources.GetObject("timeGraphEditorControl.ShowHelp"))));
			this.timeGraphEditorControl.TreeBackgroundColor = System.Drawing.SystemColors.Window;

			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
			this.splitContainer1.Panel2.Controls.Add(this.timeGraphEditorControl);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);

			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panelShowTimetableGraph, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";

			this.panelShowTimetableGraph.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.panelShowTimetableGraph.Controls.Add(this.checkBoxShowTimetableGraph);
			resources.ApplyResources(this.panelShowTimetableGraph, "panelShowTimetableGraph");
			this.panelShowTimetableGraph.Name = "panelShowTimetableGraph";

			resources.ApplyResources(this.checkBoxShowTimetableGraph, "checkBoxShowTimetableGraph");
			this.checkBoxShowTimetableGraph.Name = "checkBoxShowTimetableGraph";
			this.checkBoxShowTimetableGraph.CheckedChanged += new System.EventHandler(this.checkBoxShowTimetableGraph_CheckedChanged);

			this.panel1.Controls.Add(this.tabControlMain);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";

			this.timerUpdateExpectedTraces.Tick += new System.EventHandler(this.timerUpdateExpectedTraces_Tick);

			resources.ApplyResources(this.helpProvider1, "helpProvider1");

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "CombinedMethodUserControl";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panelShowTimetableGraph.ResumeLayout(false);
			this.panelShowTimetableGraph.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.timeGraphEditorControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private Agilent.TimeGraphEditor.Editor.TimeGraphEditorControl timeGraphEditorControl;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.CheckBox checkBoxShowTimetableGraph;
		private System.Windows.Forms.Panel panelShowTimetableGraph;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timerUpdateExpectedTraces;
		private System.Windows.Forms.HelpProvider helpProvider1;
	}
}
