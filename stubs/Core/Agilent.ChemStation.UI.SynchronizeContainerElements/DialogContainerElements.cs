// Stand-in for the dialog that selects a method or report template: lists the method folders (*.M) of the configured method path or of the given containers, or the report templates (*.rdl) of the given folders, and gives the chosen one's full path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public class DialogContainerElements : Form
    {
        private readonly ListBox elementList = new ListBox();

        public string selectedElement;

        public DialogContainerElements(ElementType elementType, ContextType contextType)
            : this(elementType, contextType, new List<string>(), new List<string>(), string.Empty)
        {
        }

        /// <summary>The extra entries are further folders to list elements from; the element paths are containers whose elements are listed from all their subfolders.</summary>
        public DialogContainerElements(ElementType elementType, ContextType contextType, List<string> extraEntries, List<string> elementPaths, string title)
        {
            Text = string.IsNullOrEmpty(title) ? elementType.ToString() : title;
            Width = 480;
            Height = 320;
            elementList.Name = "elementList";
            elementList.Dock = DockStyle.Fill;
            elementList.DoubleClick += (s, e) => Accept();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancelButton = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var okButton = new Button { Name = "okButton", Text = "OK" };
            okButton.Click += (s, e) => Accept();
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);
            Controls.Add(elementList);
            Controls.Add(buttons);
            AcceptButton = okButton;
            CancelButton = cancelButton;

            var folders = new List<string>(extraEntries ?? new List<string>());
            var containers = elementPaths ?? new List<string>();
            if (elementType == ElementType.Methods && containers.Count == 0)
            {
                var methodPath = string.Empty;
                new CpProxy().GetVarString("_CONFIGMETPATH$", ref methodPath);
                folders.Insert(0, methodPath);
            }
            foreach (var folder in folders.Concat(containers).Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f)))
            {
                var depth = containers.Contains(folder) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                var elements = elementType == ElementType.Methods ? Directory.GetDirectories(folder, "*.M", depth) : Directory.GetFiles(folder, "*.rdl", depth);
                foreach (var element in elements.OrderBy(e => e, StringComparer.OrdinalIgnoreCase))
                {
                    elementList.Items.Add(element);
                }
            }
        }

        private void Accept()
        {
            if (elementList.SelectedItem == null)
            {
                return;
            }
            selectedElement = (string)elementList.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
