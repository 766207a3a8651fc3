namespace Agilent.ClientServices
{
    using System;

    /// <summary>
    /// Read-only details of one license: feature, version, demo and trial flags, and the number of
    /// days until it expires.
    /// </summary>
    public interface ILicenseInfo
    {
        string Feature { get; }

        string Version { get; }

        bool IsDemo { get; }

        bool IsTrial { get; }

        int ExpirationDays { get; }
    }
}
