/*
 * Shows notifications in a read-only grid window, one row per notification, each with a 16×16
 * system icon for its type and its text. The constructor builds the grid through
 * InitializeComponent; the caller then passes the notifications to Initialize, which skips null
 * entries. GetImage scales the standard error, information or warning icon through ResizeBitmap
 * and throws on any other type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.ChemStation.OfflineMethodAccess.Interface;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    internal class NotificationViewer : Form
    {
        public NotificationViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are appended, so a second call adds to the existing rows; a null array throws at
        /// the foreach.
        /// </summary>
        public void Initialize(INotification[] notifications)
        {
            foreach (INotification notification in notifications)
            {
                if (notification != null)
                {
                    // Rows.Add(1) adds one row and returns its index, which is used to fetch the
                    // row and replace its two cells by column name.
                    int row = dataGridView1.Rows.Add(1);
                    var item = dataGridView1.Rows[row];

                    var ctype = new DataGridViewImageCell { Value = GetImage(notification.Type) };
                    item.Cells["ColumnType"] = ctype;

                    var cinfo = new DataGridViewTextBoxCell { Value = notification.Info };
                    item.Cells["ColumnDescription"] = cinfo;
                }
            }
        }

        #region ==== Private Methods ====

        /// <summary>
        /// Any other NotificationType value throws, which stops Initialize partway with the earlier
        /// rows already added.
        /// </summary>
        private static Image GetImage(NotificationType type)
        {
            switch (type)
            {
                case NotificationType.Error:
                    return ResizeBitmap(Bitmap.FromHicon(SystemIcons.Error.Handle), 16, 16);
                case NotificationType.Information:
                    return ResizeBitmap(Bitmap.FromHicon(SystemIcons.Information.Handle), 16, 16);
                case NotificationType.Warning:
                    return ResizeBitmap(Bitmap.FromHicon(SystemIcons.Warning.Handle), 16, 16);
                default:
                    throw new Exception("Unknown type: " + type);
            }
        }

        /// <summary>
        /// Draws the whole source scaled into a new bitmap of the given size, which the caller then
        /// owns.
        /// </summary>
        private static Image ResizeBitmap(Bitmap source, int nWidth, int nHeight)
        {
            var result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(source, 0, 0, nWidth, nHeight);
            }

            return result;
        }

        #endregion

        #region ==== Component Designer Generated Code ====

        private IContainer components;

        /// <summary>
        /// Disposes the designer components only when disposing, then lets the Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(NotificationViewer));
            dataGridView1 = new DataGridView();
            ColumnType = new DataGridViewImageColumn();
            ColumnDescription = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(ColumnType, ColumnDescription);
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // ColumnType
            // 
            ColumnType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(ColumnType, "ColumnType");
            ColumnType.Name = "ColumnType";
            ColumnType.ReadOnly = true;
            ColumnType.Resizable = DataGridViewTriState.True;
            ColumnType.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnDescription
            // 
            ColumnDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(ColumnDescription, "ColumnDescription");
            ColumnDescription.Name = "ColumnDescription";
            ColumnDescription.ReadOnly = true;
            // 
            // NotificationViewer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NotificationViewer";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
        }

        private DataGridView dataGridView1;
        private DataGridViewImageColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnDescription;

        #endregion
    }
}
