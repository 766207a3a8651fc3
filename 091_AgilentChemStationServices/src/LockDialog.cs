using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Agilent.ChemStation.Services.Properties;

namespace Agilent.ChemStation.Services
{
    internal class LockDialog : Form
    {
        private IContainer components;
        private Label label1;
        internal Button unlockButton;
        internal Label lockTextLabel;
        private ImageList imageList1;
        private Label label2;
        private ToolTip userNameTooltip;
        private PictureBox pictureBox1;

        private readonly Form mainForm;
        private readonly System.Timers.Timer timer = new System.Timers.Timer(3000);
        private readonly List<IntPtr> threadWindows = new List<IntPtr>();
        private string userDisplayName;
        private string userName;
        private bool privateLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="LockDialog"/> class.
        /// </summary>
        /// <param name="mainForm">
        /// The main application form.
        /// </param>
        public LockDialog(Form mainForm)
        {
            this.mainForm = mainForm;
            this.InitializeComponent();
            // Runs before the dialog is shown, and Callback records only visible windows, so the
            // dialog itself is never disabled. Requires a non-null mainForm, whose handle is read
            // here.
            this.DisableThreadWindows();
        }

        /// <summary>
        /// Gets or sets a value indicating whether private lock.
        /// </summary>
        public bool PrivateLock
        {
            get
            {
                return this.privateLock;
            }

            set
            {
                // The value is passed in, so storing it afterwards does not change the text shown.
                this.SetText(value);
                this.privateLock = value;
            }
        }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string UserName
        {
            get
            {
                return this.userName;
            }

            set
            {
                this.userNameTooltip.SetToolTip(this.label2, value);
                this.userName = value;
            }
        }

        /// <summary>
        /// Gets or sets the user display name.
        /// </summary>
        public string UserDisplayName
        {
            get
            {
                return this.userDisplayName;
            }

            set
            {
                this.userDisplayName = value;
                // Redraws with the current privacy setting, so the label is right whichever
                // property is set first.
                this.SetText(this.PrivateLock);
            }
        }

        /// <summary>
        /// The enable thread windows.
        /// </summary>
        public void EnableThreadWindows()
        {
            // Re-enables exactly the windows this dialog disabled, no others.
            foreach (IntPtr hWnd in this.threadWindows)
            {
                NativeMethods.EnableWindow(new HandleRef(null, hWnd), true);
            }

            // Cleared so a second call re-enables nothing.
            this.threadWindows.Clear();
            // Hands the foreground back to the main form once the lock is lifted.
            NativeMethods.SetForegroundWindow(this.mainForm.Handle);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(LockDialog));
            this.unlockButton = new Button();
            this.label1 = new Label();
            this.lockTextLabel = new Label();
            this.imageList1 = new ImageList(this.components);
            this.label2 = new Label();
            this.userNameTooltip = new ToolTip(this.components);
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();

            // unlockButton
            this.unlockButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.unlockButton, "unlockButton");
            this.unlockButton.Name = "unlockButton";
            this.unlockButton.UseVisualStyleBackColor = true;
            this.unlockButton.Click += this.UnlockButtonClick;

            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            // lockTextLabel
            resources.ApplyResources(this.lockTextLabel, "lockTextLabel");
            this.lockTextLabel.Name = "lockTextLabel";

            // imageList1
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "lock_24.bmp");

            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageList = this.imageList1;
            this.label2.Name = "label2";

            // pictureBox1
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = Resources.IsDialogBanner;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            // LockDialog
            this.AcceptButton = this.unlockButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lockTextLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.unlockButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockDialog";
            this.ShowInTaskbar = false;
            this.Load += this.LockDialogLoad;
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The set text.
        /// </summary>
        /// <param name="privately">
        /// The privately.
        /// </param>
        private void SetText(bool privately)
        {
            this.lockTextLabel.Text = string.Format(
                CultureInfo.CurrentCulture,
                privately ? Resources.LockTextPrivate : Resources.LockTextNonPrivate,
                this.UserDisplayName);
        }

        /// <summary>
        /// The unlock button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void UnlockButtonClick(object sender, EventArgs e)
        {
            // Closing the timer first stops a pending delayed bring-to-front from running against
            // a form that is closing.
            this.timer.Close();
            this.Close();
        }

        /// <summary>
        /// The lock dialog load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void LockDialogLoad(object sender, EventArgs e)
        {
            if (this.mainForm != null)
            {
                // Center the window depending on the state of the main form.
                if (this.mainForm.WindowState == FormWindowState.Minimized)
                {
                    // A minimized main form has no useful bounds, so a fixed position is used.
                    this.Location = new Point(100, 100);
                }
                else
                {
                    // Centres on the main form, e.g. Left 0, Width 800, dialog Width 400 gives
                    // Left 200.
                    this.Location = new Point(
                        this.mainForm.Left + ((this.mainForm.Width - this.Width) / 2),
                        this.mainForm.Top + ((this.mainForm.Height - this.Height) / 2));
                }
            }

            this.BringThisToFront();

            // Set up the timer that brings the window to the front once more after a delay
            this.timer.SynchronizingObject = this;
            // Fires once, 3000 ms after load, to bring the dialog forward again.
            this.timer.AutoReset = false;
            this.timer.Elapsed += (a, b) => { this.Invoke(new MethodInvoker(this.BringThisToFront)); };
            this.timer.Enabled = true;
        }

        /// <summary>
        /// The bring this to front.
        /// </summary>
        private void BringThisToFront()
        {
            // Move it to the top of the Z order (SWP_NOSIZE | SWP_NOMOVE | SWP_ASYNCWINDOWPOS)
            NativeMethods.SetWindowPos(
                this.Handle,
                IntPtr.Zero,
                0,
                0,
                0,
                0,
                0x4003u);
            this.BringToFront();
        }

        /// <summary>
        /// The window callback.
        /// </summary>
        /// <param name="hWnd">
        /// The window pointer.
        /// </param>
        /// <param name="lparam">
        /// The long pointer.
        /// </param>
        /// <returns>
        /// A boolean result indicating whether it was successful or not
        /// </returns>
        private bool Callback(IntPtr hWnd, IntPtr lparam)
        {
            var handleRef = new HandleRef(null, hWnd);
            // Only windows both visible and enabled are recorded, so windows that were already
            // disabled stay disabled after unlock, and hidden ones are never touched.
            if (NativeMethods.IsWindowVisible(handleRef) && NativeMethods.IsWindowEnabled(handleRef))
            {
                this.threadWindows.Add(hWnd);
            }

            // Returning true keeps the enumeration going through every top-level window of the
            // thread.
            return true;
        }

        /// <summary>
        /// The disable thread windows.
        /// </summary>
        private void DisableThreadWindows()
        {
            int processId;
            // Only windows owned by the main form's UI thread are disabled; windows of other
            // threads stay usable.
            int dwThreadId = NativeMethods.GetWindowThreadProcessId(new HandleRef(this.mainForm, this.mainForm.Handle), out processId);

            // Cleared first so a repeated call does not record a handle twice.
            this.threadWindows.Clear();

            NativeMethods.EnumThreadWindows(dwThreadId, this.Callback, new HandleRef(null, IntPtr.Zero));
            foreach (IntPtr windowPt in this.threadWindows)
            {
                // A recorded window may be destroyed between enumeration and this loop.
                if (NativeMethods.IsWindow(windowPt))
                {
                    NativeMethods.EnableWindow(new HandleRef(null, windowPt), false);
                }
            }
        }
    }
}
