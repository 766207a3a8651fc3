// Stand-in for the host's status line, logbook and printing as the automation engine uses them.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineSystemServices
    {
        LogbookIconStyle LogbookIconStyle { get; }

        bool ShowSequenceDataStorageItemSupported { get; }

        bool ShowSequenceLogbookSupported { get; }

        PrintingOption TemplatePrintingOption { get; }

        void WriteStatusMessage(string message);

        void LogbookMessage(string message);

        void PrintRequest(string formattedText);

        void ShowSequenceLogbook(AEStorageInfo dataPath, string seqname);

        string GetSequenceDataStorageItem(AEStorageInfo dataPath, string itemName);

        bool SequenceDataStorageContainsItem(AEStorageInfo dataPath, string itemName);
    }
}
