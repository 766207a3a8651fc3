// Stand-in for the automation engine's queue: hands its items one after the other to the host's run control on a worker thread, moves on when the host reports the run idle, stops at pauses and while the host permits no download, and keeps the waiting items in the host's storage.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Agilent.Analytical.PluginServices.UI.Sequence.Data;
using Agilent.ChemStation.Automation.Interfaces;

namespace Agilent.Analytical.AutomationEngine
{
    internal sealed class AutomationEngineQueue : IAutomationEngineQueue, IDisposable
    {
        private static readonly AEStorageInfo QueueStorage = new AEStorageInfo("Queue");

        private readonly object sync = new object();
        private readonly object storeSync = new object();
        private readonly IAutomationEngineHost host;
        private readonly List<QueuedElement> waiting = new List<QueuedElement>();
        private readonly List<QueuedElement> history = new List<QueuedElement>();
        private readonly AutoResetEvent signal = new AutoResetEvent(true);
        private QueuedElement running;
        private string pausePrompt;
        private bool downloadPermitted = true;
        private volatile bool disposed;

        public AutomationEngineQueue(IAutomationEngineHost host)
        {
            this.host = host;
            Restore();
            host.RunControlInterface.SequenceStateChangeEvent += OnSequenceStateChange;
            host.RunControlInterface.SequenceDownloadPermittedEvent += OnSequenceDownloadPermitted;
            host.RunControlInterface.SequenceRunStateChangedEvent += OnSequenceRunStateChanged;
            host.RunControlInterface.RunningSequenceChangedEvent += OnRunningSequenceChanged;
            new Thread(Work) { IsBackground = true, Name = "Automation engine queue" }.Start();
        }

        public event EventHandler<QueuedElementRemovedEventArgs> QueuedElementRemovedEvent;

        public event EventHandler Changed;

        public IList<QueuedElement> Elements
        {
            get { lock (sync) return waiting.ToArray(); }
        }

        public QueuedElement Running
        {
            get { lock (sync) return running; }
        }

        public IList<QueuedElement> History
        {
            get { lock (sync) return history.ToArray(); }
        }

        public string PausePrompt
        {
            get { lock (sync) return pausePrompt; }
        }

        public void AddSampleSet(AEStorageInfo sampleSet, string platformInfo, out IEnumerable<string> ids)
        {
            AddSampleSet(sampleSet, null, platformInfo, out ids);
        }

        public void AddSampleSet(AEStorageInfo sampleSet, AEStorageInfo dataPath, string platformInfo, out IEnumerable<string> ids)
        {
            var element = new QueuedElement(QueuedElementType.SampleSet, sampleSet.Name, platformInfo) { SampleSet = sampleSet, DataPath = dataPath };
            Add(element);
            ids = new[] { element.Id };
        }

        public void AddPlatformSequence(string name, TimeSpan duration, string platformSequence, out string id, out IEnumerable<string> ids)
        {
            var element = new QueuedElement(QueuedElementType.Sequence, name, platformSequence);
            Add(element);
            id = element.Id;
            ids = new[] { id };
        }

        public void AddQueueablePause(string prompt)
        {
            Add(new QueuedElement(QueuedElementType.Pause, prompt, prompt));
        }

        public void Remove(string id)
        {
            TakeOut(e => e.Id == id);
        }

        public void Clear()
        {
            TakeOut(e => true);
        }

        public void Resume()
        {
            lock (sync)
            {
                pausePrompt = null;
            }
            OnChanged();
            signal.Set();
        }

        public void PlatformSequenceEditComplete(string id, string platformSequence)
        {
            lock (sync)
            {
                var element = waiting.FirstOrDefault(e => e.Id == id);
                if (element == null || string.IsNullOrEmpty(platformSequence))
                {
                    return;
                }
                element.Payload = platformSequence;
            }
            Store();
            OnChanged();
        }

        public void Dispose()
        {
            disposed = true;
            host.RunControlInterface.SequenceStateChangeEvent -= OnSequenceStateChange;
            host.RunControlInterface.SequenceDownloadPermittedEvent -= OnSequenceDownloadPermitted;
            host.RunControlInterface.SequenceRunStateChangedEvent -= OnSequenceRunStateChanged;
            host.RunControlInterface.RunningSequenceChangedEvent -= OnRunningSequenceChanged;
            signal.Set();
        }

        private void Add(QueuedElement element)
        {
            lock (sync)
            {
                waiting.Add(element);
            }
            Store();
            OnChanged();
            signal.Set();
        }

        private void TakeOut(Func<QueuedElement, bool> match)
        {
            QueuedElement[] removed;
            lock (sync)
            {
                removed = waiting.Where(match).ToArray();
                foreach (var element in removed)
                {
                    waiting.Remove(element);
                    element.State = "Removed";
                    history.Add(element);
                }
            }
            foreach (var element in removed)
            {
                OnRemoved(element);
            }
            Store();
            OnChanged();
        }

        private void Work()
        {
            while (true)
            {
                signal.WaitOne();
                if (disposed)
                {
                    return;
                }
                try
                {
                    RunNext();
                }
                catch (Exception ex)
                {
                    host.SystemServices.LogbookMessage(ex.Message);
                }
            }
        }

        /// <summary>Hands the first waiting item to the host when nothing runs, no pause holds the queue and the host permits it.</summary>
        private void RunNext()
        {
            QueuedElement element;
            lock (sync)
            {
                if (running != null || pausePrompt != null || !downloadPermitted || waiting.Count == 0)
                {
                    return;
                }
                element = waiting[0];
                waiting.RemoveAt(0);
                if (element.Type == QueuedElementType.Pause)
                {
                    pausePrompt = element.Name;
                    element.State = "Completed";
                    history.Add(element);
                }
                else
                {
                    element.State = "Running";
                    running = element;
                }
            }
            Store();
            OnChanged();
            if (element.Type == QueuedElementType.Pause)
            {
                OnRemoved(element);
                host.SystemServices.WriteStatusMessage(element.Name);
                return;
            }
            try
            {
                if (element.Type == QueuedElementType.SampleSet)
                {
                    host.RunControlInterface.ExecuteSequence(SequenceXml(element), element.Payload);
                }
                else
                {
                    host.RunControlInterface.ExecutePlatformSequence(element.Id, element.Payload);
                }
            }
            catch (Exception ex)
            {
                host.SystemServices.LogbookMessage(element.Name + ": " + ex.Message);
                Finish(element, "Failed");
            }
        }

        /// <summary>The sample set as the host runs it: the stored sample set with its name, the folder of its sequence, its data location and its ID.</summary>
        private string SequenceXml(QueuedElement element)
        {
            byte[] data;
            host.PersistenceInterface.Load(AutomationEnginePersistableType.EasySequence, element.SampleSet, out data);
            XElement root;
            using (var stream = new MemoryStream(data))
            {
                root = XElement.Load(stream);
            }
            root.SetElementValue("SampleSetName", element.SampleSet.Name);
            root.SetElementValue("SampleSetLocator", host.PersistenceInterface.DefaultSequenceLocation.StorageLocator);
            if (element.DataPath != null)
            {
                root.SetElementValue("DataLocation", element.DataPath.StorageLocator);
            }
            root.SetElementValue("SequenceID", element.Id);
            return root.ToString();
        }

        private void OnSequenceStateChange(object sender, SequenceStateChangeEventArgs e)
        {
            if (e.State != SequenceState.Idle)
            {
                return;
            }
            QueuedElement element;
            lock (sync)
            {
                element = running;
            }
            if (element != null)
            {
                Finish(element, e.Reason == SequenceStateChangeReason.Completed ? "Completed" : e.Reason == SequenceStateChangeReason.Aborted ? "Aborted" : "Failed");
            }
        }

        /// <summary>Shows the run of the running item the host reports.</summary>
        private void OnSequenceRunStateChanged(object sender, SequenceRunStateChangedEventArgs e)
        {
            lock (sync)
            {
                if (running == null)
                {
                    return;
                }
                running.State = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Running (run {0}: {1}{2})", e.RunNumber, e.State, string.Concat(e.Runs.Select(r => ", " + r.Injector + " " + r.Sample).ToArray()));
            }
            OnChanged();
        }

        private void OnRunningSequenceChanged(object sender, RunningSequenceChangedEventArgs e)
        {
            OnChanged();
        }

        private void OnSequenceDownloadPermitted(object sender, SequenceDownloadPermittedEventArgs e)
        {
            lock (sync)
            {
                downloadPermitted = e.CanDownload;
            }
            signal.Set();
        }

        private void Finish(QueuedElement element, string state)
        {
            lock (sync)
            {
                if (running != element)
                {
                    return;
                }
                running = null;
                element.State = state;
                history.Add(element);
            }
            OnRemoved(element);
            OnChanged();
            signal.Set();
        }

        /// <summary>Keeps the waiting items in the host's storage.</summary>
        private void Store()
        {
            lock (storeSync)
            {
                var queue = new XElement("Queue");
                lock (sync)
                {
                    foreach (var element in waiting)
                    {
                        var item = new XElement("Element", new XAttribute("id", element.Id), new XAttribute("type", element.Type), new XAttribute("name", element.Name ?? string.Empty), new XAttribute("payload", element.Payload ?? string.Empty));
                        if (element.SampleSet != null)
                        {
                            item.Add(new XAttribute("sampleSetName", element.SampleSet.Name), new XAttribute("sampleSet", element.SampleSet.StorageLocator));
                        }
                        if (element.DataPath != null)
                        {
                            item.Add(new XAttribute("dataPath", element.DataPath.StorageLocator));
                        }
                        queue.Add(item);
                    }
                }
                host.PersistenceInterface.Save(AutomationEnginePersistableType.Queue, QueueStorage, Encoding.UTF8.GetBytes(queue.ToString()));
            }
        }

        /// <summary>Takes up the items that waited when the engine last stopped.</summary>
        private void Restore()
        {
            byte[] data;
            try
            {
                host.PersistenceInterface.Load(AutomationEnginePersistableType.Queue, QueueStorage, out data);
            }
            catch (IOException)
            {
                return;
            }
            using (var stream = new MemoryStream(data))
            {
                foreach (var item in XElement.Load(stream).Elements("Element"))
                {
                    var element = new QueuedElement((QueuedElementType)Enum.Parse(typeof(QueuedElementType), (string)item.Attribute("type")), (string)item.Attribute("name"), (string)item.Attribute("payload"))
                    {
                        Id = (string)item.Attribute("id")
                    };
                    if (item.Attribute("sampleSet") != null)
                    {
                        element.SampleSet = new AEStorageInfo((string)item.Attribute("sampleSetName"), (string)item.Attribute("sampleSet"));
                    }
                    if (item.Attribute("dataPath") != null)
                    {
                        element.DataPath = new AEStorageInfo((string)item.Attribute("dataPath"));
                    }
                    waiting.Add(element);
                }
            }
        }

        private void OnRemoved(QueuedElement element)
        {
            var handler = QueuedElementRemovedEvent;
            if (handler != null)
            {
                handler(this, new QueuedElementRemovedEventArgs(element.Id, element.Type, element.Payload));
            }
        }

        private void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
