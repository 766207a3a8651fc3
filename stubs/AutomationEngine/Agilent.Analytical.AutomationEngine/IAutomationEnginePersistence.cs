// Stand-in for the host's storage that the automation engine keeps its sample sets, templates and queue in.
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEnginePersistence
    {
        AEStorageInfo DefaultSequenceLocation { get; }

        AEStorageInfo DefaultDataLocation { get; }

        event EventHandler<PersistedObjectChangedEventArgs> PersistedObjectChangedEvent;

        void Load(AutomationEnginePersistableType type, AEStorageInfo storageInfo, out byte[] data);

        void Save(AutomationEnginePersistableType type, AEStorageInfo storageInfo, byte[] data);

        bool Exists(AutomationEnginePersistableType type, AEStorageInfo name);

        AEStorageInfo SelectForOpen(AutomationEnginePersistableType type);

        AEStorageInfo SelectForSaveAs(AutomationEnginePersistableType type, AEStorageInfo proposedName);

        AEStorageInfo SelectMethod(MethodTypes type);

        AEStorageInfo SelectDataLocation(string startingLocation);

        AEStorageInfo SelectSequenceLocation(string startingLocation);

        AEStorageInfo SelectFileForSaveAs(string caption, string filter);

        AEStorageInfo SelectFileForOpen(string caption, string filter);

        void RegisterWatcher(AutomationEnginePersistableType type, AEStorageInfo storageInfo, bool enableWatcher);

        bool DoesSequenceExist(string sequenceLocation, string sequenceName);

        string AppendNameToLocator(string locator, string name);

        bool IsDataPathDynamic(string dataPath);

        bool MethodExists(AEStorageInfo method);

        IList<string> ReadTextFile(AEStorageInfo info);

        void WriteTextFile(AEStorageInfo storage, IList<string> list);
    }
}
