// Stand-in for the XML form of the core's method reports: a MethodDescription of sections holding parameters.
using System.Security;
using System.Text;

namespace Agilent.ChemStation.MethodReporter
{
    internal sealed class MethodReportWriter
    {
        private readonly StringBuilder text = new StringBuilder();
        private bool sectionOpen;

        public MethodReportWriter(string title)
        {
            text.Append("<MethodDescription><Name>").Append(SecurityElement.Escape(title)).Append("</Name>");
        }

        public void Section(string name)
        {
            EndSection();
            text.Append("<Section><Name>").Append(SecurityElement.Escape(name)).Append("</Name><ID>").Append(Id(name)).Append("</ID>");
            sectionOpen = true;
        }

        public void Parameter(string name, object value)
        {
            text.Append("<Parameter><Name>").Append(SecurityElement.Escape(name)).Append("</Name><ID>").Append(Id(name))
                .Append("</ID><Unit></Unit><Value>").Append(SecurityElement.Escape(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)))
                .Append("</Value></Parameter>");
        }

        public override string ToString()
        {
            EndSection();
            return text.ToString() + "</MethodDescription>";
        }

        private void EndSection()
        {
            if (sectionOpen)
            {
                text.Append("</Section>");
                sectionOpen = false;
            }
        }

        private static string Id(string name)
        {
            var id = new StringBuilder();
            foreach (var c in name.Trim())
            {
                id.Append(char.IsLetterOrDigit(c) ? c : '_');
            }
            return id.ToString();
        }
    }
}
