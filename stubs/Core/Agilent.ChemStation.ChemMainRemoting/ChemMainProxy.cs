// Stand-in for the remoting proxy of the main program: what remote clients read about the running core.
using System;

namespace Agilent.ChemStation.ChemMainRemoting
{
    public class ChemMainProxy : MarshalByRefObject
    {
        public bool IsInitialized { get; private set; }

        public int RegLibId { get; private set; }

        public int CpHandle { get; private set; }

        public IntPtr ChemTopWindow { get; private set; }

        public IntPtr MainWindow { get; private set; }

        public string ExePath { get; private set; }

        public string InstPath { get; private set; }

        public string InstTempPath { get; private set; }

        public string RootPath { get; private set; }

        public CpMainInfoObject CpMainInfo { get; private set; }

        public void Initialize(int regLibId, int cpHandle, IntPtr chemTopWindow, IntPtr mainWindow, string exePath, string instPath,
                               string instTempPath, string rootPath, CpMainInfoObject cpMainInfo)
        {
            RegLibId = regLibId;
            CpHandle = cpHandle;
            ChemTopWindow = chemTopWindow;
            MainWindow = mainWindow;
            ExePath = exePath;
            InstPath = instPath;
            InstTempPath = instTempPath;
            RootPath = rootPath;
            CpMainInfo = cpMainInfo;
            IsInitialized = true;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
