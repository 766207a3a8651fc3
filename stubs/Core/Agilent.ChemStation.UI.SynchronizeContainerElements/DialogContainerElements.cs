// Stand-in for the core's container element dialog: lists the method folders (*.M) of the given containers and returns the chosen one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public class DialogContainerElements : Form
    {
        private readonly ListBox elements = new ListBox();

        /// <summary>The chosen element's path, or null.</summary>
        public string selectedElement;

        public DialogContainerElements(ElementType elementType, ContextType contextType, List<string> fromToList, List<string> exportElementPaths, object parameters)
        {
            Text = "Container Elements";
            elements.Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(elements);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            foreach (var path in exportElementPaths ?? new List<string>())
            {
                if (Directory.Exists(path))
                {
                    elements.Items.AddRange(Directory.GetDirectories(path, "*.M", SearchOption.AllDirectories));
                }
            }
            FormClosing += (sender, e) => selectedElement = DialogResult == DialogResult.OK ? elements.SelectedItem as string : null;
        }
    }
}
