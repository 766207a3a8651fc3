/*
 * A modal dialog that edits a SelfAssembledModel. The model gets UpdateView as its change
 * callback, and each control's change event writes into the model through SetModel. UpdateView
 * copies the model back into the controls under the mUpdating flag, so the events its own
 * assignments raise are not fed back into the model. OK checks the destination and then the
 * method, creates the destination folder, and only then hands data path, subfolder and method to
 * the core before closing; any failure keeps the dialog open with an error beside the box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Agilent.ChemStation.UI.SynchronizeContainerElements;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.Util.Containermigration
{
    /// <summary>
    /// Asks where a self-assembled result set goes: one of the data paths, the name of its new folder
    /// and the method. OK creates the folder and hands the choice to the macros in _DataPath$,
    /// _DATASUBDIR$, DlgMethodPath$ and DlgMethodFile$.
    /// </summary>
    public class SelfAssembledContainer : Form
    {
        private readonly SelfAssembledModel mModel;
        /// <summary>
        /// True only while UpdateView runs; SetModel reads it to drop change events raised by
        /// UpdateView's own assignments.
        /// </summary>
        private bool mUpdating;

        private Label labelDataPath;
        private ComboBox comboBoxDataPath;
        private Label labelDestination;
        private TextBox textBoxDestination;
        private Label labelCompletePath;
        private Label labelMethod;
        private TextBox textBoxMethod;
        private Button buttonBrowseMethod;
        private Button buttonOK;
        private Button buttonCancel;
        private ErrorProvider errorProvider;

        public SelfAssembledContainer(string dataPaths, string methodPathAndFile)
        {
            InitializeComponent();
            // Built after InitializeComponent because UpdateView, passed here as the callback,
            // writes into the controls.
            mModel = new SelfAssembledModel(UpdateView);
            mModel.ReadData(dataPaths, methodPathAndFile);
        }

        private void InitializeComponent()
        {
            labelDataPath = new Label { Name = "labelDataPath", Text = "Data path:", Location = new Point(12, 15), AutoSize = true };
            comboBoxDataPath = new ComboBox { Name = "comboBoxDataPath", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 12), Size = new Size(340, 21) };
            labelDestination = new Label { Name = "labelDestination", Text = "Result set name:", Location = new Point(12, 44), AutoSize = true };
            textBoxDestination = new TextBox { Name = "textBoxDestination", Location = new Point(120, 41), Size = new Size(340, 20) };
            labelCompletePath = new Label { Name = "labelCompletePath", Location = new Point(120, 66), Size = new Size(340, 16), AutoEllipsis = true };
            labelMethod = new Label { Name = "labelMethod", Text = "Method:", Location = new Point(12, 93), AutoSize = true };
            textBoxMethod = new TextBox { Name = "textBoxMethod", Location = new Point(120, 90), Size = new Size(260, 20) };
            buttonBrowseMethod = new Button { Name = "buttonBrowseMethod", Text = "Browse...", Location = new Point(385, 89), Size = new Size(75, 23) };
            buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(304, 128), Size = new Size(75, 23) };
            buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Location = new Point(385, 128), Size = new Size(75, 23), DialogResult = DialogResult.Cancel, CausesValidation = false };
            errorProvider = new ErrorProvider { ContainerControl = this };

            comboBoxDataPath.SelectedIndexChanged += (s, e) => SetModel(() => mModel.SelectedDataPath = (string)comboBoxDataPath.SelectedItem);
            textBoxDestination.TextChanged += (s, e) => SetModel(() => mModel.DestinationFolder = textBoxDestination.Text);
            textBoxMethod.TextChanged += (s, e) => SetModel(() => mModel.MethodName = textBoxMethod.Text);
            buttonBrowseMethod.Click += buttonBrowseMethod_Click;
            buttonOK.Click += buttonOK_Click;

            Controls.AddRange(new Control[] { labelDataPath, comboBoxDataPath, labelDestination, textBoxDestination, labelCompletePath, labelMethod, textBoxMethod, buttonBrowseMethod, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(472, 163);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "SelfAssembledContainer";
            Text = "Self-Assembled Result Set";
        }

        /// <summary>Shows the model's data; the boxes' change events do not write back meanwhile.</summary>
        private void UpdateView()
        {
            mUpdating = true;
            try
            {
                // Only the count is compared: the list is rebuilt when the number of data paths
                // changes, not when paths differ at the same count.
                if (comboBoxDataPath.Items.Count != mModel.DataPaths.Count)
                {
                    comboBoxDataPath.Items.Clear();
                    comboBoxDataPath.Items.AddRange(mModel.DataPaths.ToArray());
                }
                comboBoxDataPath.SelectedItem = mModel.SelectedDataPath;
                if (textBoxDestination.Text != mModel.DestinationFolder)
                {
                    textBoxDestination.Text = mModel.DestinationFolder;
                }
                if (textBoxMethod.Text != mModel.MethodName)
                {
                    textBoxMethod.Text = mModel.MethodName;
                }
                string message = string.Empty;
                // The check runs on every update, so the error beside the destination always
                // matches the model's current value.
                mModel.ValidateDestination(ref message, true);
                // An empty message clears the error icon.
                errorProvider.SetError(textBoxDestination, message);
                labelCompletePath.Text = mModel.CompleteDestinationPath;
            }
            finally
            {
                // Reset in finally so that an exception during an update does not leave every
                // later change event ignored.
                mUpdating = false;
            }
        }

        private void SetModel(Action change)
        {
            if (!mUpdating)
            {
                change();
            }
        }

        private void buttonBrowseMethod_Click(object sender, EventArgs e)
        {
            using (DialogContainerElements dlg = new DialogContainerElements(ElementType.Methods, ContextType.ExistingElement))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK result changes the method; canceling the browser keeps the
                    // current name.
                    mModel.MethodName = dlg.selectedElement;
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            if (!mModel.ValidateDestination(ref message, false))
            {
                errorProvider.SetError(textBoxDestination, message);
                return;
            }
            if (!mModel.ValidateMethod(ref message))
            {
                errorProvider.SetError(textBoxMethod, message);
                return;
            }
            try
            {
                // CreateDirectory does nothing for a folder that already exists, so an existing
                // result set folder passes.
                Directory.CreateDirectory(mModel.CompleteDestinationPath);
            }
            catch (IOException)
            {
                errorProvider.SetError(textBoxDestination, Properties.Resources.MsgCouldNotCreateDir);
                return;
            }
            catch (UnauthorizedAccessException)
            {
                errorProvider.SetError(textBoxDestination, Properties.Resources.MsgCouldNotCreateDir);
                return;
            }

            // Reached only after the folder exists, so the core is never pointed at a folder that
            // could not be created.
            using (ChemStationMediator mediator = new ChemStationMediator())
            {
                mediator.CurrentDataPath = mModel.SelectedDataPath;
                mediator.DataSubDir = mModel.DestinationFolder;
            }
            using (CpProxy cp = new CpProxy())
            {
                // Example: "C:\Methods\A.M" gives DlgMethodPath$ "C:\Methods\" and DlgMethodFile$
                // "A.M"; the separator is appended because GetDirectoryName drops it.
                cp.SetVarString("DlgMethodPath$", Path.GetDirectoryName(mModel.MethodName) + Path.DirectorySeparatorChar);
                cp.SetVarString("DlgMethodFile$", Path.GetFileName(mModel.MethodName));
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
