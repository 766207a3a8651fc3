using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Dialog UI for generic items.
    /// </summary>
    public static class GenericUIItemDialog
    {
        /// <summary>
        /// Custom Modal dialog
        /// </summary>
        private class ModalDlg : Form
        {
            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="item"></param>
            public ModalDlg(UIItemBase item)
            {
                // The control is created before the form is sized because its PreferredSize sets
                // the initial client size.
                Control control = item.CreateControl();
                m_item = item;

                // The item can close the dialog itself, for example from its own submit button.
                m_item.Close += item_Close;

                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                // Client size comes from the control's preferred size, so the dialog opens exactly
                // fitting its content before Fill docking takes over.
                this.ClientSize = new System.Drawing.Size(control.PreferredSize.Width, control.PreferredSize.Height);
                control.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Controls.Add(control);
                this.Name = "ModalDialog";
                this.Text = item.Caption;
                this.ResumeLayout(false);
                this.PerformLayout();
            }

            /// <summary>
            /// ask item to close
            /// </summary>
            void item_Close()
            {
                Close();
            }

            /// <summary>
            /// Closing form. Give item chance to remain locked, while closing dialog. E.g. if the
            /// submit button saves data into the configBO, thus taking a relative long time.
            /// </summary>
            protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
            {
                // The item gets the final say after base handlers run; it can veto closing while
                // it is still busy.
                base.OnClosing(e);

                // Vetoing also blocks closing by the window's close button, not only closes
                // requested by the item.
                if (!m_item.CanClose())
                    e.Cancel = true;
            }

            private readonly UIItemBase m_item;
        }

        /// <summary>
        /// Show an instance of itemType in a modal dialog.
        /// </summary>
        /// <param name="configBO">config bo</param>
        /// <param name="statusBO">instrument status bo</param>
        /// <param name="serviceProvider">service provider</param>
        /// <param name="itemType">item type</param>
        public static void Show(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider, Type itemType)
        {
            // map UI item type to real item
            UIItemBase item = (UIItemBase)Activator.CreateInstance(itemType);
            // The item must be initialized before the dialog is built, since the constructor
            // already creates the item's control.
            item.Initialize(configBO, statusBO, serviceProvider);

            // Disposing the form after ShowDialog returns releases it; a modal form is not
            // disposed on close by itself.
            using (ModalDlg dlg = new ModalDlg(item))
            {
                // show dialog
                dlg.ShowDialog();
            }
        }
    }
}
