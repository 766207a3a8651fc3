/*
 * License contract: AcquireLicense returns the license info, while TryAcquireLicense reports
 * success as a bool and hands the info back through an out parameter; held licenses are given back
 * by Release, one at a time, or ReleaseAll.
 */
namespace Agilent.ClientServices
{
    public interface ILicenseService
    {
        ILicenseInfo AcquireLicense(string feature, string version, string groupId);

        bool TryAcquireLicense(string feature, string version, string groupId, out ILicenseInfo licenseInfo);

        bool IsLicenseAcquired(string feature, string version);

        ServiceInfo ServiceInfo { get; }

        void Release(ILicenseInfo license);

        void ReleaseAll();
    }
}
