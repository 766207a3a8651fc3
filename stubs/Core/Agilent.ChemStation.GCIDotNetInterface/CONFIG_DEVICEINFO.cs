// Stand-in for the core's driver interface structure CONFIG_DEVICEINFO.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct CONFIG_DEVICEINFO
    {
        public int nDriverInstance;
        public string strConnectionInfo;
        public string strDetectorID;
        public string strExtendedParam;
        public string strIconPath;
        public string strLogbookName;
        public string strManufacturer;
        public string strMenuName;
        public string strName;
        public string strProductID;
        public string strProgID;
        public string strShortName;
        public string strType;
    }
}
