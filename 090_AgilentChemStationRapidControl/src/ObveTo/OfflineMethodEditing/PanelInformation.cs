/*
 * Shows an information message centred across whatever area it is docked into: the control fills
 * its parent and passes its Text property straight through to an inner label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    /// <summary>
    /// Fills the editor's panel with a centred information text (its Text).
    /// </summary>
    internal class PanelInformation : UserControl
    {
        private readonly Label textLabel;

        public PanelInformation()
        {
            Dock = DockStyle.Fill;
            // The label fills the control, so MiddleCenter centres the text over the whole panel
            // at any size.
            textLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(textLabel);
        }

        /// <summary>
        /// These attributes make the overridden Text show in the designer's property grid and get
        /// written into designer-generated code.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textLabel.Text; }
            set { textLabel.Text = value; }
        }
    }
}
