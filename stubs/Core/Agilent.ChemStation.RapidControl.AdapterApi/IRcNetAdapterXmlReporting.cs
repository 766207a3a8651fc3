// Stand-in for the XML reports of the instrument-control adapter: the method and pretreatment of each module.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterXmlReporting
    {
        void GetEntireMethodReportXml(out IRcNetAdapterModuleReport[] reports);

        void GetEntirePretreatReportXml(out IRcNetAdapterModuleReport[] reports);
    }
}
