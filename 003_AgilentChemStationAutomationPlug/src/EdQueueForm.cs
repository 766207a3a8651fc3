/*
 * Hosts a queue-editor user control, supplied by a QueueFormHoster, inside a top-most window. Init
 * stores the hoster and window number, then LateInitQueueEditor places the editor as the panel's
 * first child. Initialized and help forwarding read the editor back from that slot. Closing calls
 * the hoster's SetStartCpCommand and detaches the editor. Clicks, Enter and Activated all bring
 * the form to front.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.Util.ViewManagerHostFormLib;

namespace Agilent.ChemStation.AutomationPlugin
{
public class EdQueueForm : Util.ViewManagerHostFormLib.ViewManagerHostBaseForm
{
	private const int WM_MOUSEACTIVATE = 0x0021;
	private System.Windows.Forms.Panel panel;
	private System.ComponentModel.IContainer components = null;
	private int m_iActWindowNr = 0;
	private QueueFormHoster m_hoster;
	public EdQueueForm()
	{
		InitializeComponent();
		this.Text = Localizable.QueueManagement;
	}
	protected override void Dispose(bool disposing)
	{
		if ( disposing && components != null) 
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	protected override void WndProc(ref Message m)
	{
		// WM_MOUSEACTIVATE arrives when a click activates the window, so the form is raised before
		// default handling.
		if(m.Msg == WM_MOUSEACTIVATE)
			this.BringToFront();
		base.WndProc (ref m);
	}
	public bool Initialized { get { return MyQueueEditor != null; } }
	/// <summary>
	/// Call this first: LateInitQueueEditor reads m_hoster, and without it that read fails and
	/// lands in the catch block.
	/// </summary>
	public void Init(QueueFormHoster hoster,int WinNum,bool bShowHistory)
	{
		m_iActWindowNr = WinNum;
		m_hoster = hoster;
		LateInitQueueEditor(bShowHistory);
	}

	public static IViewUiFactory GetFactory
	{
		get { return new ViewUiFactory<EdQueueForm>(); }
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdQueueForm));
		this.panel = new System.Windows.Forms.Panel();
		this.SuspendLayout();
		// 
		// panel
		// 
		this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.panel.Location = new System.Drawing.Point(0, 0);
		this.panel.Name = "panel";
		this.panel.Size = new System.Drawing.Size(235, 208);
		this.panel.TabIndex = 0;
		// 
		// EdQueueForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(236, 208);
		this.ControlBox = true;
		this.Controls.Add(this.panel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.HelpButton = true;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = true;
		this.MinimizeBox = true;
		this.MinimumSize = new System.Drawing.Size(20, 27);
		this.Name = "EdQueueForm";
		this.ShowIcon = true;
		this.Text = "Sequence Queue";
		this.TopMost = true;
		this.Activated += new System.EventHandler(this.quc_Enter);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EdQueueForm_FormClosing);
		this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.EdQueueForm_HelpRequested);
		this.Enter += new System.EventHandler(this.quc_Enter);
		this.ResumeLayout(false);

	}
	#endregion
	private UserControl MyQueueEditor
	{
		get
		{
			// Returns null if the first child is not a UserControl.
			if(panel.Controls.Count == 0)
				return null;
			return panel.Controls[0] as UserControl;
		}
	}
	public void LateInitQueueEditor(bool bShowHistory)
	{
		// This guard means a second call keeps the existing editor.
		if(panel.Controls.Count == 0)
		{
			try
			{
				UserControl queueEditor = m_hoster.QueueEditor;
				if(queueEditor != null)
				{
					queueEditor.Size = panel.Size;
					queueEditor.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|
						AnchorStyles.Left|AnchorStyles.Right;
					((IAutomationEngineQueueUserInterface)queueEditor).DisplayHistoryQueue = bShowHistory;
					panel.Controls.Add(queueEditor);
					queueEditor.Enter += new EventHandler(quc_Enter);
					queueEditor.HelpRequested += new HelpEventHandler(EdQueueForm_HelpRequested);
					BringToFront();
					m_hoster.SetStartCpCommand();
				}
			}
			catch(Exception exc)
			{
				// After a failure, the editor may already be sized or added.
				MessageBox.Show(exc.Message + "\n\n" + exc.StackTrace, 
					exc.GetType().ToString() + " caught in EdQueueForm::LateInitQueueEditor", 
					MessageBoxButtons.OK);
				
			}
		}
	}

    private void EdQueueForm_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
		UserControl queueEditor = MyQueueEditor;
		// With no editor the event stays unhandled, so default help handling runs.
		if(queueEditor != null)
		{
			((IAutomationEngineUserInterface)queueEditor).ShowHelp();
			hlpevent.Handled = true;
		}
    }

    private void EdQueueForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        m_hoster.SetStartCpCommand();
        // The editor is removed but not disposed here.
        if (panel.Controls.Count > 0)
            panel.Controls.RemoveAt(0);
    }

    private void quc_Enter(object o, System.EventArgs e)
    {
        BringToFront();
    }
}
}
