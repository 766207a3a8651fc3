// Stand-in for the automation engine's sample-set editor: a name, a data location, the sequence parameters of the host and a grid of rows with the columns the host defines; it opens and saves sample sets through the host's storage and queues them.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.Automation.Interfaces;
using System.Xml.Linq;

namespace PluginServices
{
    public class SampleSetEditor : UserControl, IAutomationEngineUserInterface
    {
        private readonly TextBox nameBox = new TextBox { Name = "nameBox", Width = 200 };
        private readonly TextBox dataLocationBox = new TextBox { Name = "dataLocationBox", Width = 300 };
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, AllowUserToAddRows = false };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private IAutomationEngineCore core;
        private PlatformSequenceField[] fields = new PlatformSequenceField[0];
        private AEStorageInfo storage;
        private string parameters = string.Empty;
        private bool dirty;

        public SampleSetEditor()
        {
            var header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            header.Controls.Add(new Label { Text = "Name", AutoSize = true });
            header.Controls.Add(nameBox);
            header.Controls.Add(new Label { Text = "Data location", AutoSize = true });
            header.Controls.Add(dataLocationBox);
            header.Controls.Add(NewButton("dataLocationButton", "...", (s, e) => SelectDataLocation()));
            buttons.Controls.Add(NewButton("addRowButton", "Add row", (s, e) => AddRow()));
            buttons.Controls.Add(NewButton("openButton", "Open...", (s, e) => Open()));
            buttons.Controls.Add(NewButton("saveButton", "Save", (s, e) => Save()));
            buttons.Controls.Add(NewButton("saveAsButton", "Save as...", (s, e) => SaveAs()));
            buttons.Controls.Add(NewButton("parametersButton", "Parameters...", (s, e) => EditParameters()));
            buttons.Controls.Add(NewButton("queueButton", "Queue", (s, e) => QueueSampleSet()));
            Controls.Add(grid);
            Controls.Add(buttons);
            Controls.Add(header);
            nameBox.TextChanged += (s, e) => dirty = true;
            dataLocationBox.TextChanged += (s, e) => dirty = true;
            grid.CellValueChanged += (s, e) => dirty = true;
            AutoScrollMinSize = new Size(500, 250);
        }

        public IAutomationEngineCore Core
        {
            get { return core; }
            set { core = value; }
        }

        public bool IsDirty
        {
            get { return dirty; }
        }

        /// <summary>The kind of item the editor keeps in the host's storage.</summary>
        protected virtual AutomationEnginePersistableType StorageType
        {
            get { return AutomationEnginePersistableType.EasySequence; }
        }

        private IAutomationEnginePersistence Persistence
        {
            get { return core.Host.PersistenceInterface; }
        }

        /// <summary>Makes the grid's columns from the host's fields.</summary>
        public void Initialize(IAutomationEngineCore core)
        {
            this.core = core;
            fields = core.Host.HostConfiguration.PlatformCapabilities.PlatformSequenceFields.ToArray();
            grid.Columns.Clear();
            foreach (var field in fields)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = field.Role.ToString(), HeaderText = field.Name, ReadOnly = field.ReadOnly });
            }
            buttons.Controls["queueButton"].Visible = StorageType == AutomationEnginePersistableType.EasySequence;
            dirty = false;
        }

        /// <summary>With unsaved changes, asks whether to save them; false when the user cancels or saving fails.</summary>
        public bool RequestClose()
        {
            if (!dirty)
            {
                return true;
            }
            switch (MessageBox.Show(this, "Save the changes of the sample set?", "Sample set", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The stand-in engine ships no help.</summary>
        public void ShowHelp()
        {
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private void AddRow()
        {
            grid.Rows.Add(fields.Select(f => f is PlatformSequenceChoiceField ? ((PlatformSequenceChoiceField)f).Titles[0] : f.DefaultText).ToArray<object>());
            dirty = true;
        }

        private void SelectDataLocation()
        {
            var location = Persistence.SelectDataLocation(dataLocationBox.Text);
            if (location != null)
            {
                dataLocationBox.Text = location.StorageLocator;
            }
        }

        private void EditParameters()
        {
            var edited = core.Host.RunControlInterface.GetSequenceExtendedParameters(parameters);
            if (edited != parameters)
            {
                parameters = edited;
                dirty = true;
            }
        }

        private void Open()
        {
            var selected = Persistence.SelectForOpen(StorageType);
            if (selected == null || !selected.HasStorageLocator)
            {
                return;
            }
            byte[] data;
            Persistence.Load(StorageType, selected, out data);
            XElement root;
            using (var stream = new MemoryStream(data))
            {
                root = XElement.Load(stream);
            }
            grid.Rows.Clear();
            foreach (var row in root.Elements("Rows").Elements("Row"))
            {
                grid.Rows.Add(fields.Select(f => Title(f, (string)row.Element(f.Role.ToString()) ?? f.DefaultText)).ToArray<object>());
            }
            parameters = (string)root.Element("SequenceExtendedParameters") ?? string.Empty;
            dataLocationBox.Text = (string)root.Element("DataLocation") ?? string.Empty;
            nameBox.Text = selected.Name;
            storage = selected;
            dirty = false;
        }

        /// <summary>Saves under the name given (in the host's folder for sample sets) or where it was opened from.</summary>
        private bool Save()
        {
            if (storage == null || storage.Name != nameBox.Text)
            {
                if (nameBox.Text.Trim().Length == 0)
                {
                    return SaveAs();
                }
                storage = new AEStorageInfo(nameBox.Text.Trim());
            }
            byte[] data;
            try
            {
                data = Serialize();
            }
            catch (AutomationEngineException ex)
            {
                MessageBox.Show(this, ex.Message, "Sample set", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Persistence.Save(StorageType, storage, data);
            dirty = false;
            return true;
        }

        private bool SaveAs()
        {
            var selected = Persistence.SelectForSaveAs(StorageType, new AEStorageInfo(nameBox.Text));
            if (selected == null || !selected.HasStorageLocator)
            {
                return false;
            }
            storage = selected;
            nameBox.Text = selected.Name;
            return Save();
        }

        private void QueueSampleSet()
        {
            if ((dirty || storage == null) && !Save())
            {
                return;
            }
            System.Collections.Generic.IEnumerable<string> ids;
            core.Queue.AddSampleSet(storage, string.Empty, out ids);
        }

        /// <summary>The sample set as stored: data location, sequence parameters and rows, each value as its column reads it.</summary>
        private byte[] Serialize()
        {
            var capabilities = core.Host.HostConfiguration.PlatformCapabilities;
            var rows = new XElement("Rows");
            foreach (DataGridViewRow row in grid.Rows)
            {
                var values = new XElement("Row");
                for (var i = 0; i < fields.Length; i++)
                {
                    var text = Convert.ToString(row.Cells[i].Value, CultureInfo.InvariantCulture);
                    var value = fields[i].Parse(text);
                    if (value == null)
                    {
                        throw new AutomationEngineException(string.Format(CultureInfo.InvariantCulture, "Row {0}: \"{1}\" is no valid {2}.", row.Index + 1, text, fields[i].Name));
                    }
                    if (fields[i].Role == PlatformFieldRole.MethodName && value.Length > 0 && !capabilities.IsMethodValidForInjectionPosition(new AEStorageInfo(value, value), capabilities.InstalledInjectionPositions))
                    {
                        throw new AutomationEngineException(string.Format(CultureInfo.InvariantCulture, "Row {0}: the method {1} does not inject at the instrument's injection position.", row.Index + 1, value));
                    }
                    values.Add(new XElement(fields[i].Role.ToString(), value));
                }
                rows.Add(values);
            }
            var root = new XElement("SampleSet");
            if (dataLocationBox.Text.Length > 0)
            {
                root.Add(new XElement("DataLocation", dataLocationBox.Text));
            }
            if (parameters.Length > 0)
            {
                root.Add(new XElement("SequenceExtendedParameters", parameters));
            }
            root.Add(rows);
            return Encoding.UTF8.GetBytes(root.ToString());
        }

        private static string Title(PlatformSequenceField field, string value)
        {
            var choice = field as PlatformSequenceChoiceField;
            if (choice == null)
            {
                return value;
            }
            for (var i = 0; i < choice.Values.Length; i++)
            {
                if (choice.Values.GetValue(i).ToString() == value)
                {
                    return choice.Titles[i];
                }
            }
            return value;
        }
    }
}
