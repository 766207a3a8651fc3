/*
 * Lets the user choose a data location as a data path picked from a fixed list plus an optional
 * subdirectory typed below it. SelectPath first asks the host to split the starting location into
 * the list of paths, the index of the matching one and the remaining subdirectory. It fills the
 * controls from those, shows the form modally and, on OK, joins the two parts into selPath. The
 * controls are laid out by hand with fixed pixel bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// Picks a data location: one of the configured data paths and a subdirectory below it. The
    /// location chosen ends in '\'.
    /// </summary>
    internal sealed class SelectDataPathDlg : Form
    {
        private readonly ConnectorHost m_Host;
        private readonly ComboBox dataPaths = new ComboBox();
        private readonly TextBox subDirectory = new TextBox();

        /// <summary>
        /// Empty until SelectPath returns true; after that it holds the chosen location, always
        /// ending in a backslash.
        /// </summary>
        internal string selPath = "";

        internal SelectDataPathDlg( string InstName, ConnectorHost host )
        {
            m_Host = host;
            Text = Localizable.SampleSet + Localizable.TitleSeparator + InstName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size( 420, 110 );

            Label dataPathLabel = new Label();
            dataPathLabel.Text = "Data path:";
            dataPathLabel.SetBounds( 8, 12, 100, 20 );
            dataPaths.Name = "dataPaths";
            // DropDownList lets the user pick only one of the listed data paths, never type a new
            // one.
            dataPaths.DropDownStyle = ComboBoxStyle.DropDownList;
            dataPaths.SetBounds( 110, 8, 300, 21 );
            Label subDirectoryLabel = new Label();
            subDirectoryLabel.Text = "Subdirectory:";
            subDirectoryLabel.SetBounds( 8, 42, 100, 20 );
            subDirectory.Name = "subDirectory";
            subDirectory.SetBounds( 110, 38, 300, 21 );

            Button ok = new Button();
            ok.Name = "okButton";
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds( 254, 76, 75, 23 );
            Button cancel = new Button();
            cancel.Name = "cancelButton";
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds( 335, 76, 75, 23 );
            // Enter and Esc trigger these buttons, and their DialogResult values close the modal
            // form.
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.AddRange( new Control[] { dataPathLabel, dataPaths, subDirectoryLabel, subDirectory, ok, cancel } );
        }

        /// <summary>
        /// Shows the dialog on the location given (split into data path and subdirectory); true when
        /// the user chose one with OK.
        /// </summary>
        internal bool SelectPath( string startingLocation )
        {
            List<string> paths;
            int selected;
            string subDir;
            m_Host.SplitPathIntoDataDirAndSubDir( startingLocation, out paths, out selected, out subDir );
            dataPaths.Items.AddRange( paths.ToArray() );
            // An index past the end of the list leaves nothing selected, so pressing OK alone then
            // returns false.
            if( paths.Count > selected )
                dataPaths.SelectedIndex = selected;
            subDirectory.Text = subDir;

            if( ShowDialog() != DialogResult.OK || dataPaths.SelectedItem == null )
                return false;

            selPath = (string)dataPaths.SelectedItem;
            // Example: data path C:\Data and subdirectory " Run5 " give C:\Data\Run5\; a blank
            // subdirectory gives C:\Data\.
            if( !selPath.EndsWith( "\\", StringComparison.Ordinal ) )
                selPath += "\\";
            if( subDirectory.Text.Trim().Length > 0 )
                selPath += subDirectory.Text.Trim() + "\\";
            return true;
        }
    }
}
