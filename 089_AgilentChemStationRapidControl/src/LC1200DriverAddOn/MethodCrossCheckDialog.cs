using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties;

namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
    /// <summary>
    /// Lists the critical parameters in which a loaded method differs from the instrument and lets
    /// the user keep the method's values or take the instrument's.
    /// </summary>
    internal class MethodCrossCheckDialog : Form
    {
        /// <summary>
        /// The user's choice; closing the dialog in any other way keeps the method settings.
        /// </summary>
        public enum EMethodCrossCheckDialogResult
        {
            eUseMethodSettings,
            eUseInstrumentSettings
        }

        private readonly ListView m_ParameterList = new ListView();
        private readonly Button m_UseMethodButton = new Button();
        private readonly Button m_UseInstrumentButton = new Button();
        private EMethodCrossCheckDialogResult m_Result = EMethodCrossCheckDialogResult.eUseMethodSettings;

        /// <param name="methodName">name of the loaded method; null if it has not been stored</param>
        public MethodCrossCheckDialog(string methodName)
        {
            Text = string.Format(Resources.STR_DLG_CAPTION_FORMAT, methodName, DateTime.Now);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 260);

            m_ParameterList.View = View.Details;
            m_ParameterList.FullRowSelect = true;
            m_ParameterList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            m_ParameterList.SetBounds(12, 12, 536, 196);
            m_ParameterList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_ParameterList.Columns.Add(Resources.STR_TABCOL_PARAMETER, 220);
            m_ParameterList.Columns.Add(string.Format(Resources.STR_TABCOL_METHOD_FORMAT, methodName), 150);
            m_ParameterList.Columns.Add(Resources.STR_TABCOL_INSTRUMENT, 150);

            m_UseMethodButton.Text = "Use Method Settings";
            m_UseMethodButton.SetBounds(224, 220, 160, 28);
            m_UseMethodButton.Click += delegate { Close(EMethodCrossCheckDialogResult.eUseMethodSettings); };

            m_UseInstrumentButton.Text = "Use Instrument Settings";
            m_UseInstrumentButton.SetBounds(388, 220, 160, 28);
            m_UseInstrumentButton.Click += delegate { Close(EMethodCrossCheckDialogResult.eUseInstrumentSettings); };

            Controls.Add(m_ParameterList);
            Controls.Add(m_UseMethodButton);
            Controls.Add(m_UseInstrumentButton);
            AcceptButton = m_UseMethodButton;
            CancelButton = m_UseMethodButton;
        }

        public EMethodCrossCheckDialogResult MethodCrossCheckDialogResult
        {
            get { return m_Result; }
        }

        /// <summary>
        /// Adds one row: the parameter with its value in the method and on the instrument.
        /// </summary>
        public void AddParameterItem(string parameterName, string methodValue, string instrumentValue)
        {
            m_ParameterList.Items.Add(new ListViewItem(new[] { parameterName, methodValue, instrumentValue }));
        }

        private void Close(EMethodCrossCheckDialogResult result)
        {
            m_Result = result;
            DialogResult = DialogResult.OK;
        }
    }
}
