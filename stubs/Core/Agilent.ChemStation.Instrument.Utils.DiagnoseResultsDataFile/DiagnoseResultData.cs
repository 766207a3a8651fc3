// Stand-in for one diagnosis value of a module's run: its name, description, value (as text), value type and unit, with the analytical result it belongs to.
namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultData
    {
        public string AnalyticalResultInfoId { get; set; }

        public string AnalyticalResultInfoName { get; set; }

        public string AnalyticalResultInfoDescription { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }

        public string TypeOfValue { get; set; }

        public string Unit { get; set; }
    }
}
