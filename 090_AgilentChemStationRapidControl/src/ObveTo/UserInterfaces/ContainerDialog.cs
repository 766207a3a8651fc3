using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	/// <summary>
	/// Class ContainerDialog
	/// </summary>
	public partial class ContainerDialog : Form
	{
		private readonly ContainerDialog.DialogButtonInfo m_ButtonInfo;
		private readonly RCUserControlBase m_RCUserControl;
		private readonly string m_strHelpFile = String.Empty;
		private readonly int m_nHelpIndex;
		private bool m_bCancelAllowed = true;
		private bool m_bCheckDirtyFlag = true;
		private bool m_Dirty;
		private IRCUserControlCloseEvent m_RCUserControlCloseEvent;
		private bool m_bPositionOptionSet;
		private bool m_bSizeOptionSet = false;


		/// <summary>
		/// Initializes a new instance of the <see cref="ContainerDialog"/> class.
		/// </summary>
		/// <param name="RCUserControl">The RC user control.</param>
		/// <param name="strTitle">The STR title.</param>
		/// <param name="buttonInfo">The button info.</param>
		/// <param name="strHelpFile">The STR help file.</param>
		/// <param name="nHelpIndex">Index of the n help.</param>
		public ContainerDialog(RCUserControlBase RCUserControl, string strTitle, DialogButtonInfo buttonInfo, string strHelpFile, int nHelpIndex)
		{
			InitializeComponent();

			this.m_RCUserControl = RCUserControl;
			// The control is dereferenced here, so a null control throws, although later methods
			// test for null.
			m_RCUserControl.Dock = DockStyle.Fill;

			// The panel scrolls rather than shrinking the hosted control below its MinimumSize.
			this.pnlUserControl.AutoScrollMinSize = m_RCUserControl.MinimumSize;
			this.errorLabel.ResetError();

			this.m_strHelpFile = strHelpFile;
			this.m_nHelpIndex = nHelpIndex;
			this.m_ButtonInfo = buttonInfo;

			this.Text = strTitle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContainerDialog"/> class.
		/// </summary>
		/// <param name="RCUserControl">The RC user control.</param>
		/// <param name="strTitle">The STR title.</param>
		/// <param name="buttonInfo">The button info.</param>
		public ContainerDialog(RCUserControlBase RCUserControl, string strTitle, DialogButtonInfo buttonInfo)
		{
			InitializeComponent();

			this.m_RCUserControl = RCUserControl;
			m_RCUserControl.Dock = DockStyle.Fill;

			this.pnlUserControl.AutoScrollMinSize = m_RCUserControl.MinimumSize;
			this.errorLabel.ResetError();

			this.m_ButtonInfo = buttonInfo;

			this.Text = strTitle;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContainerDialog"/> class.
		/// </summary>
		/// <param name="RCUserControl">The RC user control.</param>
		/// <param name="strTitle">The STR title.</param>
		public ContainerDialog(RCUserControlBase RCUserControl, string strTitle)
		{
			InitializeComponent();

			this.m_RCUserControl = RCUserControl;
			m_RCUserControl.Dock = DockStyle.Fill;

			this.pnlUserControl.AutoScrollMinSize = m_RCUserControl.MinimumSize;
			this.errorLabel.ResetError();

			// Callers of this constructor get the default buttons and no help file, so help always
			// goes to the hosted control.
			this.m_ButtonInfo = DialogButtonInfo.CreateDefaultButtonInfo();

			this.Text = strTitle;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [cancel allowed].
		/// </summary>
		/// <value><c>true</c> if [cancel allowed]; otherwise, <c>false</c>.</value>
		public bool CancelAllowed
		{
			get { return m_bCancelAllowed; }
			set
			{
				m_bCancelAllowed = value;
				// Hiding the control box also removes the title-bar close button when cancelling
				// is not allowed.
				this.ControlBox = m_bCancelAllowed;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [check dirty flag].
		/// </summary>
		/// <value><c>true</c> if [check dirty flag]; otherwise, <c>false</c>.</value>
		public bool CheckDirtyFlag
		{
			get { return m_bCheckDirtyFlag; }
			set { m_bCheckDirtyFlag = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [hosted control dirty].
		/// </summary>
		/// <value><c>true</c> if [ hosted control dirty]; otherwise, <c>false</c>.</value>
		public bool DirtyFlag
		{
			get { return m_Dirty; }
			set { m_Dirty = value; }
		}

		/// <summary>
		/// Gets the options - a list of key value pairs ';' seperated
		/// </summary>
		/// <returns>options</returns>
		public string GetOptions()
		{
			// The key is spelled "Heigth" exactly as SetOptions compares it, so both sides must
			// change together or saved strings lose their height. The result is four pairs joined
			// by ';' in the order Heigth, Width, Left, Top.
			StringKeyValuePair keyValuePair = new StringKeyValuePair("Heigth", this.Height);
			StringKeyValuePair keyValuePair1 = new StringKeyValuePair("Width", this.Width);
			StringKeyValuePair keyValuePair2 = new StringKeyValuePair("Left", this.Left);
			StringKeyValuePair keyValuePair3 = new StringKeyValuePair("Top", this.Top);
			return (new StringList() { keyValuePair.ToString(), keyValuePair1.ToString(), keyValuePair2.ToString(), keyValuePair3.ToString() }).ToString(';');
		}

		/// <summary>
		/// Determines whether this instance is dirty.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool IsDirty()
		{
			// Without the dirty check, or without a hosted control, this reports dirty so that OK
			// and Apply still validate and apply.
			bool bIsDirty = true;

			if (m_bCheckDirtyFlag && m_RCUserControl != null)
			{
				bIsDirty = m_RCUserControl.IsDirty();
			}

			return bIsDirty;
		}

		/// <summary>
		/// Sets the options - a list of key value pairs ';' seperated
		/// </summary>
		/// <param name="strOptions">The options</param>
		public void SetOptions(string strOptions)
		{
			try
			{
				// Reset first so that a later call with an empty or null string counts as nothing
				// restored and the dialog is centered again.
				m_bSizeOptionSet = false;
				m_bPositionOptionSet = false;

				if (!String.IsNullOrEmpty(strOptions))
				{
					bool bHeigthSet = false, bWidthSet = false, bLeftSet = false, bTopSet = false;

					StringList options = StringList.FromString(strOptions, ';');
					StringKeyValuePair keyValuePair;

					int nValue;
					foreach (string value in options)
					{
						keyValuePair = new StringKeyValuePair(value);
						// Entries with a non-integer value or an unknown key are skipped silently.
						// Keys compare case-insensitively, and a repeated key keeps its last
						// value.
						if (int.TryParse(keyValuePair.Value, out nValue))
						{
							if (String.Compare(keyValuePair.Key, "Heigth", true) == 0)
							{
								this.Height = nValue;
								bHeigthSet = true;
							}
							else if (String.Compare(keyValuePair.Key, "Width", true) == 0)
							{
								this.Width = nValue;
								bWidthSet = true;
							}
							else if (String.Compare(keyValuePair.Key, "Left", true) == 0)
							{
								this.Left = nValue;
								bLeftSet = true;
							}
							else if (String.Compare(keyValuePair.Key, "Top", true) == 0)
							{
								this.Top = nValue;
								bTopSet = true;
							}
						}
					}

					// Size counts as restored only when both Heigth and Width were read, and
					// position only when both Left and Top were. A lone value is still applied,
					// but it is then overridden by the size computed in LoadControl or by
					// centering.
					this.m_bSizeOptionSet = bHeigthSet && bWidthSet;
					this.m_bPositionOptionSet = bLeftSet && bTopSet;
				}

				if (!this.m_bPositionOptionSet)
				{
					// if position options are not set => center to screen
					this.CenterToScreen();
				}
			}
			catch (Exception ex)
			{
				// Any failure is only logged, and values applied before it stay in effect.
				AppContext.getInstance().LogException(ex);
			}
		}

		#region private methos

		/// <summary>
		/// A null m_ButtonInfo keeps the designer's buttons. A null entry leaves that button as
		/// designed, and an empty Text keeps the designer's caption.
		/// </summary>
		private void ApplyButtonInfo()
		{
			if (m_ButtonInfo != null)
			{
				if (ContainerDialog.DialogButtonInfo.IsEmptyButtonInfo(m_ButtonInfo))
				{
					// make bottom panel invisible, it makes difference on the dialog layout
					this.pnlBottom.Visible = false;
				}
				else
				{
					this.pnlBottom.Visible = true;

					if (m_ButtonInfo.OkayButton != null)
					{
						this.cmdOK.Visible = m_ButtonInfo.OkayButton.Available;
						// PermanentlyDisabled is read only here at load; nothing in this class
						// re-enables the button later.
						this.cmdOK.Enabled = !m_ButtonInfo.OkayButton.PermanentlyDisabled;
						if (!String.IsNullOrEmpty(m_ButtonInfo.OkayButton.Text))
						{
							this.cmdOK.Text = m_ButtonInfo.OkayButton.Text;
						}
					}
					if (m_ButtonInfo.ApplyButton != null)
					{
						this.cmdApply.Visible = m_ButtonInfo.ApplyButton.Available;
						this.cmdApply.Enabled = !m_ButtonInfo.ApplyButton.PermanentlyDisabled;
						if (!String.IsNullOrEmpty(m_ButtonInfo.ApplyButton.Text))
						{
							this.cmdApply.Text = m_ButtonInfo.ApplyButton.Text;
						}
					}
					if (m_ButtonInfo.HelpButton != null)
					{
						this.cmdHelp.Visible = m_ButtonInfo.HelpButton.Available;
						this.cmdHelp.Enabled = !m_ButtonInfo.HelpButton.PermanentlyDisabled;
						if (!String.IsNullOrEmpty(m_ButtonInfo.HelpButton.Text))
						{
							this.cmdHelp.Text = m_ButtonInfo.HelpButton.Text;
						}
					}
					if (m_ButtonInfo.CancelButton != null)
					{
						this.cmdCancel.Visible = m_ButtonInfo.CancelButton.Available;
						this.cmdCancel.Enabled = !m_ButtonInfo.CancelButton.PermanentlyDisabled;
						if (!String.IsNullOrEmpty(m_ButtonInfo.CancelButton.Text))
						{
							this.cmdCancel.Text = m_ButtonInfo.CancelButton.Text;
						}
					}
					if (m_ButtonInfo.UserActionButton != null)
					{
						this.cmdUserAction.Visible = m_ButtonInfo.UserActionButton.Available;
						this.cmdUserAction.Enabled = !m_ButtonInfo.UserActionButton.PermanentlyDisabled;
						if (!String.IsNullOrEmpty(m_ButtonInfo.UserActionButton.Text))
						{
							this.cmdUserAction.Text = m_ButtonInfo.UserActionButton.Text;
						}
					}
				}
			}

			if (pnlBottom.Visible)
			{
				// buttons are placed starting from right
				int nColumn = 4;

				if (this.cmdHelp.Visible)
				{
					this.tableLayoutPanelButtons.SetColumn(cmdHelp, nColumn);
					this.cmdHelp.AutoSize = true;
					nColumn--;
				}
				if (this.cmdCancel.Visible)
				{
					this.tableLayoutPanelButtons.SetColumn(cmdCancel, nColumn);
					this.cmdCancel.AutoSize = true;
					nColumn--;
				}
				if (this.cmdUserAction.Visible)
				{
					this.tableLayoutPanelButtons.SetColumn(cmdUserAction, nColumn);
					this.cmdUserAction.AutoSize = true;
					nColumn--;
				}
				if (this.cmdApply.Visible)
				{
					this.tableLayoutPanelButtons.SetColumn(cmdApply, nColumn);
					this.cmdApply.AutoSize = true;
					nColumn--;
				}
				if (this.cmdOK.Visible)
				{
					this.tableLayoutPanelButtons.SetColumn(cmdOK, nColumn);
					this.cmdOK.AutoSize = true;
					nColumn--;
				}

				// also evaluate the minimum size of the dialog
				Size szMinimum = this.MinimumSize;

				// The minimum only grows to fit the button strip and never drops below the
				// existing MinimumSize.
				if (szMinimum.Height < this.tableLayoutPanelButtons.Height)
				{
					szMinimum.Height = this.tableLayoutPanelButtons.Height;
				}
				if (szMinimum.Width < this.tableLayoutPanelButtons.Width)
				{
					szMinimum.Width = this.tableLayoutPanelButtons.Width;
				}

				//since the min size evaluated is the client size we need to evaluate the size
				this.MinimumSize = SizeFromClientSize(szMinimum);
			}
		}

		/// <summary>
		/// Exceptions from the hosted control reach the caller after the cursor is restored, and
		/// both callers show them in a message box.
		/// </summary>
		private void ApplySettings(bool bImmediately)
		{
			if (m_RCUserControl != null)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// IMPORTANT NOTE! User controls can have timers and so on, should not be disturbed by input events

					Cursor.Show();

					m_RCUserControl.ApplySettings(bImmediately);

				}
				finally
				{
					Cursor.Current = Cursors.Default;
					Cursor.Show();
				}

			}
		}


		private bool CanClose()
		{
			bool bCanClose = true;

			if (m_RCUserControl != null)
			{
				bCanClose = m_RCUserControl.CanClose();
			}

			return bCanClose;
		}

		/// <summary>
		/// Runs only when closing was not cancelled, so the hosted control is unloaded once per
		/// completed close.
		/// </summary>
		private void ContainerDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			//when form is being disposed we should unload the control in any case
			UnloadControl();
		}

		/// <summary>
		/// Every close passes here: title bar, Alt+F4 and the Close calls in this class. When
		/// cancelling is not allowed, any close not carrying DialogResult.OK is blocked, including
		/// Cancel and a close the hosted control requests. Any close that gets through still needs
		/// CanClose, so the hosted control's CanClose runs twice on the OK and Cancel paths and
		/// must tolerate that.
		/// </summary>
		private void ContainerDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			//First of all, we must evaluate cancel allowed
			if (!m_bCancelAllowed && DialogResult != DialogResult.OK)
			{
				//just beep, smple and stupid
				Console.Beep();

				//cancel closing
				e.Cancel = true;
			}
			else
			{
				//cancel closing if there is pending actions
				e.Cancel = !CanClose();
			}
		}

		private void ContainerDialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			//show help
			if (String.IsNullOrEmpty(m_strHelpFile) || m_nHelpIndex == 0)
			{
				ShowHelp();
			}
			else
			{
				// The topic id is passed as its decimal string.
				Help.ShowHelp(null, m_strHelpFile, HelpNavigator.TopicId, m_nHelpIndex.ToString());
			}
		}

		private void ContainerDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			//show help
			ShowHelp();
		}

		private void ContainerDialog_Load(object sender, EventArgs e)
		{
			// Buttons are laid out before the control loads, so the button strip's minimum size is
			// settled before the dialog is sized around the hosted control.
			ApplyButtonInfo();
			LoadControl();
		}

		private bool IsConsistent()
		{
			bool bIsConsistent = true;

			if (m_RCUserControl != null)
			{
				bIsConsistent = m_RCUserControl.IsConsistent();
			}

			return bIsConsistent;
		}

		private void LoadControl()
		{
			if (m_RCUserControl != null)
			{
				//check the interfaces
				m_RCUserControlCloseEvent = m_RCUserControl as IRCUserControlCloseEvent;
				if (m_RCUserControlCloseEvent != null)
				{
					// Subscribed before LoadHostedControl, so a close request raised during
					// loading is already handled.
					m_RCUserControlCloseEvent.CloseRequested += new RCUserControlCloseEvent(RCUserControlCloseEvent_CloseRequested);
				}

				//then load the control
				m_RCUserControl.LoadHostedControl();

				if (!m_bSizeOptionSet)
				{
					//evaluate the needed size for the dialog and set it, the size is fixed later by setting min/max size
					Size sz = SizeFromClientSize(m_RCUserControl.Size);
					// Adds whatever the form holds besides the panel, so the panel ends up the
					// size of the hosted control. For example, a 300x200 control with a 16x39
					// frame gives 316x239; a 400x300 form around a 384x220 panel adds 16x80, for
					// 332x319.
					sz.Height = sz.Height + (this.Size.Height - pnlUserControl.Size.Height); // take into account existing size
					sz.Width = sz.Width + (this.Size.Width - pnlUserControl.Size.Width); // take into account existing size
					this.Size = sz;

					if (!this.m_bPositionOptionSet)
					{
						// if position is not set => center to screen
						this.CenterToScreen();
					}
				}

				//at least add the user control
				this.pnlUserControl.Controls.Add(m_RCUserControl);
			}
		}

		/// <summary>
		/// A close the hosted control requests ends as Cancel and still passes FormClosing.
		/// </summary>
		private void RCUserControlCloseEvent_CloseRequested(RCUserControlBase Sender)
		{
			if (CanClose())
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		//set column width
		private void SetColumnWidth(Button button, int nColumn)
		{
			int nWidth = 95;

			if (button.Text.Length > 10)
			{
				nWidth = 150;
			}

			//columns are numbered starting from 0
			this.tableLayoutPanelButtons.ColumnStyles[nColumn].SizeType = SizeType.Absolute;
			this.tableLayoutPanelButtons.ColumnStyles[nColumn].Width = nWidth;
		}

		//show help
		private void ShowHelp()
		{
			//get the hosted user control and call show help
			if (m_RCUserControl != null)
			{
				m_RCUserControl.ShowHelp();
			}
		}

		private void UnloadControl()
		{
			if (m_RCUserControl != null)
			{
				if (m_RCUserControlCloseEvent != null)
				{
					// A new delegate over the same target and method removes the handler added in
					// LoadControl.
					m_RCUserControlCloseEvent.CloseRequested -= new RCUserControlCloseEvent(RCUserControlCloseEvent_CloseRequested);
				}

				m_RCUserControl.UnloadHostedControl();
			}
		}

		#region private UI methods

		//apply
		private void cmdApply_Click(object sender, EventArgs e)
		{
			// Apply uses the immediate mode and leaves the dialog open. It does nothing when the
			// panel is not dirty.
			if (IsDirty())
			{
				if (IsConsistent())
				{
					try
					{
						// apply settings immediately
						ApplySettings(true);
					}
					catch (Exception ex)
					{
						// Apply settings failed.
						MessageBox.Show(ex.Message, Resources.STR_APPLY_SETTINGS_FAILED_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					errorLabel.SetError(Resources.STR_UI_VALIDATION_FAILED, 3, 400);
				}
			}
		}

		//cancel
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			//first evaluate if can close
			if (CanClose())
			{
				//if can close, set cancel result and close 
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		//help
		private void cmdHelp_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(m_strHelpFile) || m_nHelpIndex == 0)
			{
				ShowHelp();
			}
			else
			{
				Help.ShowHelp(null, m_strHelpFile, HelpNavigator.TopicId, m_nHelpIndex.ToString());
			}
		}


		//ok
		private void cmdOK_Click(object sender, EventArgs e)
		{
			bool bOK = true;

			// A panel that is not dirty closes without validation or applying. A failed validation
			// or apply keeps the dialog open.
			if (IsDirty())
			{
				if (IsConsistent())
				{
					try
					{
						// Set before applying, so DirtyFlag reads true even if ApplySettings
						// throws.
						m_Dirty = true;
						// apply settings normally
						ApplySettings(false);
					}
					catch (Exception ex)
					{
						// Apply settings failed.
						MessageBox.Show(ex.Message, Resources.STR_APPLY_SETTINGS_FAILED_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						bOK = false;
					}
				}
				else
				{
					errorLabel.SetError(Resources.STR_UI_VALIDATION_FAILED, 3, 400);
					bOK = false;
				}
			}

			if (bOK && CanClose())
			{
				//if can close, set result and close 
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		//user action
		private void cmdUserAction_Click(object sender, EventArgs e)
		{
			// The user action runs only when there is a button entry and a hosted control.
			if (m_ButtonInfo != null && m_ButtonInfo.UserActionButton != null && m_RCUserControl != null)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// IMPORTANT NOTE! User controls can have timers and so on, should not be disturbed by input events
					Cursor.Show();

					string[] astrParameters;
					// The output parameters are not used.
					m_RCUserControl.ExecuteAction(m_ButtonInfo.UserActionButton.ActionID, out astrParameters);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
					Cursor.Show();
				}
			}
		}

		#endregion

		#endregion

		#region Nested Types

		/// <summary>
		/// Class ButtonInfo
		/// </summary>
		public class ButtonInfo
		{
			public bool Available;
			public bool PermanentlyDisabled;
			public string Text;
		}
		/// <summary>
		/// Class ActionButtonInfo
		/// </summary>
		public class ActionButtonInfo : ButtonInfo
		{
			public string ActionID;
		}
		/// <summary>
		/// Class DialogButtonInfo
		/// </summary>
		public class DialogButtonInfo
		{
			public ButtonInfo ApplyButton;
			public ButtonInfo CancelButton;
			public ButtonInfo HelpButton;
			public ButtonInfo OkayButton;
			public ActionButtonInfo UserActionButton;

			/// <summary>
			/// Creates the default button info.
			/// </summary>
			/// <returns>DialogButtonInfo</returns>
			public static DialogButtonInfo CreateDefaultButtonInfo()
			{
				return CreateDefaultButtonInfo(false);
			}

			/// <summary>
			/// Creates the default button info.
			/// </summary>
			/// <param name="bReadOnly">The b read only.</param>
			/// <returns>DialogButtonInfo</returns>
			public static DialogButtonInfo CreateDefaultButtonInfo(bool bReadOnly)
			{
				// bReadOnly disables only OK and Apply. Cancel and Help stay usable, and the user
				// action button is hidden.
				DialogButtonInfo dialogButtonInfo = new DialogButtonInfo();

				//OK button
				dialogButtonInfo.OkayButton = new ButtonInfo();
				dialogButtonInfo.OkayButton.Available = true;
				dialogButtonInfo.OkayButton.PermanentlyDisabled = bReadOnly;
				dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_OK;

				//Apply button
				dialogButtonInfo.ApplyButton = new ButtonInfo();
				dialogButtonInfo.ApplyButton.Available = true;
				dialogButtonInfo.ApplyButton.PermanentlyDisabled = bReadOnly;
				dialogButtonInfo.ApplyButton.Text = Resources.STR_BUTTON_APPLY;

				//Cancel button
				dialogButtonInfo.CancelButton = new ButtonInfo();
				dialogButtonInfo.CancelButton.Available = true;
				dialogButtonInfo.CancelButton.PermanentlyDisabled = false;
				dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_CANCEL;

				//Help button
				dialogButtonInfo.HelpButton = new ButtonInfo();
				dialogButtonInfo.HelpButton.Available = true;
				dialogButtonInfo.HelpButton.PermanentlyDisabled = false;
				dialogButtonInfo.HelpButton.Text = Resources.STR_BUTTON_HELP;


				//Action button
				dialogButtonInfo.UserActionButton = new ActionButtonInfo();
				dialogButtonInfo.UserActionButton.Available = false;
				dialogButtonInfo.UserActionButton.PermanentlyDisabled = false;
				dialogButtonInfo.UserActionButton.Text = String.Empty;
				dialogButtonInfo.UserActionButton.ActionID = String.Empty;

				return dialogButtonInfo;
			}

			/// <summary>
			/// Creates the default button info without apply.
			/// </summary>
			/// <returns>DialogButtonInfo</returns>
			public static DialogButtonInfo CreateDefaultButtonInfoWithoutApply()
			{
				return CreateDefaultButtonInfoWithoutApply(false);
			}

			/// <summary>
			/// Creates the default button info without apply.
			/// </summary>
			/// <param name="bReadOnly">The b read only.</param>
			/// <returns>DialogButtonInfo</returns>
			public static DialogButtonInfo CreateDefaultButtonInfoWithoutApply(bool bReadOnly)
			{
				DialogButtonInfo dialogButtonInfo = new DialogButtonInfo();

				//OK button
				dialogButtonInfo.OkayButton = new ButtonInfo();
				dialogButtonInfo.OkayButton.Available = true;
				dialogButtonInfo.OkayButton.PermanentlyDisabled = bReadOnly;
				dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_OK;

				//Apply button
				dialogButtonInfo.ApplyButton = new ButtonInfo();
				// Apply is hidden here but still follows bReadOnly for Enabled.
				dialogButtonInfo.ApplyButton.Available = false;
				dialogButtonInfo.ApplyButton.PermanentlyDisabled = bReadOnly;
				dialogButtonInfo.ApplyButton.Text = Resources.STR_BUTTON_APPLY;

				//Cancel button
				dialogButtonInfo.CancelButton = new ButtonInfo();
				dialogButtonInfo.CancelButton.Available = true;
				dialogButtonInfo.CancelButton.PermanentlyDisabled = false;
				dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_CANCEL;

				//Help button
				dialogButtonInfo.HelpButton = new ButtonInfo();
				dialogButtonInfo.HelpButton.Available = true;
				dialogButtonInfo.HelpButton.PermanentlyDisabled = false;
				dialogButtonInfo.HelpButton.Text = Resources.STR_BUTTON_HELP;


				//Action button
				dialogButtonInfo.UserActionButton = new ActionButtonInfo();
				dialogButtonInfo.UserActionButton.Available = false;
				dialogButtonInfo.UserActionButton.PermanentlyDisabled = false;
				dialogButtonInfo.UserActionButton.Text = String.Empty;
				dialogButtonInfo.UserActionButton.ActionID = String.Empty;

				return dialogButtonInfo;
			}

			/// <summary>
			/// Creates the empty button info.
			/// </summary>
			/// <returns>DialogButtonInfo</returns>
			public static DialogButtonInfo CreateEmptyButtonInfo()
			{
				// All entries are null, so ApplyButtonInfo hides the whole bottom strip, error
				// label included.
				return new DialogButtonInfo()
				{
					OkayButton = null,
					ApplyButton = null,
					CancelButton = null,
					HelpButton = null,
					UserActionButton = null
				};
			}

			/// <summary>
			/// Determines whether [is empty button info] [the specified dialog button info].
			/// </summary>
			/// <param name="dialogButtonInfo">The dialog button info.</param>
			/// <returns>
			/// 	<c>true</c> if [is empty button info] [the specified dialog button info]; otherwise, <c>false</c>.
			/// </returns>
			public static bool IsEmptyButtonInfo(DialogButtonInfo dialogButtonInfo)
			{
				// A null info does not count as empty.
				bool bIsEmpty = false;

				if (dialogButtonInfo != null)
				{
					bIsEmpty = (dialogButtonInfo.ApplyButton == null && dialogButtonInfo.CancelButton == null && dialogButtonInfo.HelpButton == null && dialogButtonInfo.OkayButton == null && dialogButtonInfo.UserActionButton == null);
				}

				return bIsEmpty;
			}
		}

		#endregion
	}
}
