// Stand-in for a license request.
namespace Agilent.OpenLab.Licensing
{
    public class LicenseRequest
    {
        public string Feature { get; set; }

        public string Version { get; set; }

        public string GroupId { get; set; }
    }
}
