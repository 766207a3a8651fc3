/*
 * Shows a UI item in its own modal window: the item type is created, initialized with the
 * configuration, status and service objects, and hosted in a form sized to its control. Either the
 * user or the item can close the form, but the item can refuse through CanClose.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

    using Form = System.Windows.Forms.Form;

    public static class GenericUIItemDialog
    {
        public static void Show(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider, Type itemType)
        {
            // The type must have a parameterless constructor and derive from UIItemBase, otherwise
            // creation or the cast throws.
            UIItemBase item = (UIItemBase)Activator.CreateInstance(itemType);
            item.Initialize(configBO, statusBO, serviceProvider);
            using (ModalDlg dlg = new ModalDlg(item))
                dlg.ShowDialog();
        }

        private class ModalDlg : Form
        {
            private readonly UIItemBase m_item;

            public ModalDlg(UIItemBase item)
            {
                Control mainControl = item.CreateControl();
                m_item = item;
                // The item raises Close to dismiss itself, and that request goes through the same
                // OnClosing check as a close started by the user.
                m_item.Close += item_Close;
                AutoScaleDimensions = new SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                // The window starts at the control's preferred size, and the Fill docking then
                // keeps the control matched to the window when it is resized.
                ClientSize = new Size(mainControl.PreferredSize.Width, mainControl.PreferredSize.Height);
                mainControl.Dock = DockStyle.Fill;
                Controls.Add(mainControl);
                Name = "ModalDialog";
                Text = item.Caption;
                ResumeLayout(false);
                PerformLayout();
            }

            private void item_Close()
            {
                Close();
            }

            protected override void OnClosing(CancelEventArgs e)
            {
                base.OnClosing(e);
                // Checked after the base handlers run; if the item reports it cannot close, the
                // cancel flag keeps the dialog open whatever those handlers decided.
                if (!m_item.CanClose())
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
