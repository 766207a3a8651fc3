/*
 * Hosts one automation-engine editor control in a tab page. An Add call builds the sample set
 * template editor, sample set editor or queue editor from the engine core and parents it to the
 * page. Resizing keeps that control filling the client area, and help requests are forwarded to
 * it.
 */
using System;
using System.Windows.Forms;
using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.AutomationPlugin
{
	/// <summary>
	/// Defines tab pages to host embedded controls.
	/// </summary>
	internal class AutoTabPage : TabPage
	{
		/// <summary>
		/// Holds the control set by whichever Add method ran last, and is null until one runs.
		/// </summary>
		private UserControl m_actrl;

		internal AutoTabPage( string name )
		{

			this.SizeChanged += new EventHandler( OnSizeChanged );
			this.Text = name;
		}

		internal void AddSequenceTemplate( IAutomationEngineCore core )
		{
			this.m_actrl = Utilities.InstantiateAndInitializeUserInterfaceControl( core.UserInterfaces.SampleSetTemplateEditorAqn, core );
			this.Controls.Add( m_actrl );
			this.m_actrl.Parent = this;
		}

		internal void AddSequence( IAutomationEngineCore core )
		{
			this.m_actrl = Utilities.InstantiateAndInitializeUserInterfaceControl( core.UserInterfaces.SampleSetEditorAqn, core );
			this.Controls.Add( m_actrl );
			this.m_actrl.Parent = this;
		}

		internal void AddQueue( IAutomationEngineCore core )
		{
			this.m_actrl = Utilities.InstantiateAndInitializeUserInterfaceControl( core.UserInterfaces.QueueEditorAqn, core );
			this.Controls.Add( m_actrl );
			this.m_actrl.Parent = this;
		}

        private void OnSizeChanged(object sender, EventArgs e)
        {
            this.m_actrl.Size = this.ClientSize;
        }

		protected override void OnHelpRequested( HelpEventArgs hevent )
		{
			// With no hosted control nothing happens and the help event stays unhandled.
			if ( null != this.m_actrl )
			{
				((IAutomationEngineUserInterface)this.m_actrl).ShowHelp();
				// Help passes null, so Handled is set only for events raised by the framework.
				if ( null != hevent )
				{
					hevent.Handled = true;
				}
			}
		}

		internal void Help()
		{
			this.OnHelpRequested( null );
		}

        protected override void SetVisibleCore(bool value)
        {
            try
            {
                base.SetVisibleCore(value);
            }
            catch (Exception hr)
            {
                // Shows the exception's type, message and stack trace, then swallows it so the
                // visibility change does not throw to the caller.
                MessageBox.Show(hr.Message + "\n\n" + hr.StackTrace, hr.GetType().ToString() + " caught in SetVisibleCore", MessageBoxButtons.OK);
            }
        }
    }
}
