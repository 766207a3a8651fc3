using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Agilent.Diagnostics;
using Agilent.OpenLab.Licensing;
using Agilent.OpenLab.Licensing.Exceptions;
using System.Collections.ObjectModel;
using Agilent.ClientServices.Olss;
using Agilent.ClientServices.Olss.Properties;
using Agilent.OpenLab.SharedServices;

namespace Agilent.ClientServices
{
    /// <summary>
    /// Represents a provider for acquiring and checking in user licenses
    /// </summary>   
    public sealed class OlssLicenseService : ILicenseService, IDisposable
    {
        private static TraceSource traceSource = new TraceSource("Agilent.Openlab");

        private static string licenseServerServiceKey = "LicenseServer";

        private IServiceProvider services;

        private LicenseRepository licenseRepository;

        private Collection<ILicenseInfo> licenses = new Collection<ILicenseInfo>();

		/// <summary>
		/// Initializes a new instance of the <see cref="OlssLicenseService" /> class.
		/// </summary>
		/// <param name="services">The service provider.</param>
        public OlssLicenseService(IServiceProvider services)
		{
		    this.services = services;

            // The handler captures this instance and its license collection, so each service adds
            // one "Consumed Licenses" record to every system state dump. The subscription is never
            // removed, not even by Dispose.
            SystemStateManager.SystemState += (sender, eventArgs) =>
            {
                eventArgs.TraceSource.TraceData(TraceEventType.Verbose, 0, new MessageTraceRecord("Consumed Licenses"), new ConsumedLicensesTraceRecord(licenses));
            };
		}

		/// <summary>
		/// Acquires a license
		/// </summary>
		/// <exception cref="LicenseViolationException">License violation exception.</exception>
		/// <exception cref="LicensingEnvironmentException">Licensing environment exception.</exception>
		/// <param name="feature">Licensed feature identifier</param>
        /// <param name="groupId">Group identifier used</param>
        /// <param name="version">Requested version for the licensed feature</param>
		public ILicenseInfo AcquireLicense(string feature, string version, string groupId)
		{
            ILicenseInfo licenseInfo = null;

			// Checkout and not-found failures become LicenseViolationException, and license server
			// failures become LicensingEnvironmentException. Any other exception is traced and
			// rethrown unchanged.
			try
			{
                licenseInfo = GetNewOrCachedLicense(feature, version, groupId);
                traceSource.TraceEvent(TraceEventType.Information, 0, "Acquired license for feature <{0}>, version <{1}>, group id <{2}>, type: <{3}>, expiration in <{4}> days", feature, version, groupId, licenseInfo.IsDemo ? "Demo" : (licenseInfo.IsTrial ? "Trial" : "Normal"), licenseInfo.ExpirationDays);
            }
            catch (LicenseCheckoutException ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, string.Format(CultureInfo.InvariantCulture, "LicenseCheckoutException: Failed to checkout a license for feature <{0}>, version <{1}>, group id <{2}>. Message: {3}", feature, version, groupId, ex));
                throw new LicenseViolationException(ex.Message, ex.Message, ex);
            }
            catch (LicenseNotFoundException ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, string.Format(CultureInfo.InvariantCulture, "LicenseNotFoundException: Failed to checkout a license for feature <{0}>, version <{1}>, group id <{2}>. Message: {3}", feature, version, groupId, ex));
                throw new LicenseViolationException(ex.Message, ex.Message, ex);
            }
            catch (LicensingSystemException ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, string.Format(CultureInfo.InvariantCulture, "Failed to connect to license server. Message: {0}", ex));
                throw new LicensingEnvironmentException(ex.Message, ex.Message, ex);
            }
			catch (Exception ex)
			{
                traceSource.TraceEvent(TraceEventType.Error, 0, string.Format(CultureInfo.InvariantCulture, "Failed to checkout a license for feature <{0}>, version <{1}>, group id <{2}>. Message: {3}", feature, version, groupId, ex));
				throw;
			}

            return licenseInfo;
		}

		/// <summary>
		/// Tries to acquire a license for a given feature and version
		/// </summary>
		/// <param name="feature">Licensed feature identifier</param>
        /// <param name="groupId">Group identifier used</param>
        /// <param name="version">Requested version for the licensed feature</param>
		/// <param name="licenseInfo">License information object</param>
		public bool TryAcquireLicense(string feature, string version, string groupId, out ILicenseInfo licenseInfo)
		{
		    licenseInfo = null;

            bool result = true;

			// Every exception, including the translated licensing ones, turns into a false result
			// with a null licenseInfo.
			try
			{
                licenseInfo = AcquireLicense(feature, version, groupId);
			}
			catch (Exception exception)
			{
                traceSource.TraceEvent(TraceEventType.Error, 0, exception.ToString());
				result = false;
			}

            return result;
		}

		/// <summary>
		/// Determines whether a license for the given feature name is acquired.
		/// </summary>
		/// <param name="feature">The feature.</param>
		/// <param name="version">The requested version.</param><returns>
		///   <c>true</c> if this instance is licensed the specified feature; otherwise, <c>false</c>.
		/// </returns>
		public bool IsLicenseAcquired(string feature, string version)
		{
            ILicenseInfo license = null;

		    // SingleOrDefault throws if more than one cached license matches. With no version
		    // given, two versions of the same feature in the cache make this call throw.
		    if (String.IsNullOrEmpty(version))
		    {
		        license = licenses.SingleOrDefault(l => l.Feature.Equals(feature, StringComparison.Ordinal));
		    }
		    else // we have a specific remote version requested
		    {
		        license = licenses.SingleOrDefault(l => l.Feature.Equals(feature, StringComparison.Ordinal) && l.Version.Equals(version, StringComparison.Ordinal));
		    }

		    return license != null;
		}

		/// <summary>
		/// Releases the specified license acquired
		/// </summary>
        /// <param name="license">License Info</param>
        /// <exception cref="LicensingEnvironmentException">In case of a license server related exception.</exception>
		public void Release(ILicenseInfo license)
		{
		    // A null license is ignored. Any other value must be an OlssLicenseInfo, or the cast
		    // throws before anything is released.
		    if (license != null)
		    {
                var olssLicense = (OlssLicenseInfo) license;
                try
                {
                    // the only way to release a license is on the license server using the License instance
                    LicenseRepository.ReleaseLicense(olssLicense.License);
                    traceSource.TraceEvent(TraceEventType.Information, 0,
                                           string.Format(CultureInfo.InvariantCulture,
                                                         "License for feature <{0}>, version <{1}> has been released",
                                                         license.Feature, license.Version));
                }
                catch (Exception ex)
                {
                    traceSource.TraceEvent(TraceEventType.Error, 0,
                                           string.Format(CultureInfo.InvariantCulture,
                                                         "Error while releaseing license for feature <{0}>: {1}",
                                                         license.Feature, ex));
                }


                // The license leaves the local cache even when the server release failed, so a
                // failed release is never retried from here.
                licenses.Remove(license);
            }
		}

		/// <summary>
		/// Releases all the licenses benig hoelwd on behalf of the current user/instrument combination
		/// </summary>
		public void ReleaseAll()
		{
		    // Release changes the collection, so the loop walks a copy.
		    List<ILicenseInfo> copy = new List<ILicenseInfo>(licenses);
		    foreach (var license in copy)
		    {
                Release(license);                
		    }

		    // The repository is dropped after the releases, so the next request builds a new one
		    // and reads the license server settings again.
		    if (licenseRepository != null)
		    {
                licenseRepository.Dispose();             
		        licenseRepository = null;
		    }
		}

        public ServiceInfo ServiceInfo
        {
            get
            {
                ServiceInfo serviceInfo = null;
                // Returns null when the repository service is missing, holds no services, or has
                // no "LicenseServer" entry.
                if (ServiceInfoRepository != null && ServiceInfoRepository.Services.Count > 0)
                {                    
                    serviceInfo = ServiceInfoRepository.GetService(licenseServerServiceKey);
                }
            
                return serviceInfo;
            }
        }

		#region IDisposable Implementation

		/// <summary>
		/// Releases all the licenses benig hoelwd on behalf of the current user/instrument combination
		/// </summary>
		public void Dispose()
		{
		    ReleaseAll();
		}

		#endregion

        private LicenseRepository LicenseRepository
        {
            get
            {
                // The license server is chosen in this order: the shared services "LicenseServer"
                // custom setting, then the saved user setting RecentLicenseServer, then the
                // application setting LicenseServer.
                if (licenseRepository == null)
                {
                    string licenseServer = null;
                    if (ServiceInfo != null && ServiceInfo.CustomSettings.ContainsKey(licenseServerServiceKey))
                    {
                        licenseServer = ServiceInfo.CustomSettings[licenseServerServiceKey];
                    }

                    // no user override
                    if (string.IsNullOrEmpty(licenseServer))
                    {
                        licenseServer = Settings.Default.RecentLicenseServer;
                        traceSource.TraceEvent(TraceEventType.Information, 0, string.Format(CultureInfo.InvariantCulture, "Failed to obtain license server from OLSS. Falling back to user settings: {0}", licenseServer));
                    }

                    // fall back to the license server that we last known was valid
                    if (string.IsNullOrEmpty(licenseServer))
                    {
                        licenseServer = Settings.Default.LicenseServer;
                        traceSource.TraceEvent(TraceEventType.Information, 0, string.Format(CultureInfo.InvariantCulture, "Failed to obtain license user settings. Falling back to application settings: {0}", licenseServer));
                    }

                    try
                    {
                        // The server is saved as RecentLicenseServer only after the repository is
                        // built, so a server that failed is never saved as the recent one.
                        licenseRepository = new LicenseRepository(licenseServer);

                        Settings.Default.RecentLicenseServer = licenseServer;
                        Settings.Default.Save();
                        traceSource.TraceEvent(TraceEventType.Information, 0, string.Format(CultureInfo.InvariantCulture, "Using license server <{0}>", licenseServer));
                    }
                    catch (LicensingSystemException ex)
                    {
                        traceSource.TraceEvent(TraceEventType.Error, 0, string.Format(CultureInfo.InvariantCulture, "Failed to initialize license repository: {0}", ex));
                        throw;
                    }
                }

                return licenseRepository;
            }
        }

        private IServiceInfoRepository ServiceInfoRepository
        {
            get
            {
                // The repository is looked up on every access, so a repository registered later is
                // still picked up.
                IServiceInfoRepository serviceInfoRepository = services.GetService(typeof (IServiceInfoRepository)) as IServiceInfoRepository;
                return serviceInfoRepository;
            }
        }

        private ILicenseInfo GetNewOrCachedLicense(string feature, string version, string groupId)
        {
            // The cache key is the ordinal feature and version pair, and groupId is not part of
            // it. A cached license is returned even when a different group id is asked for.
            ILicenseInfo licenseInfo = licenses.SingleOrDefault(l => (l.Feature.Equals(feature, StringComparison.Ordinal) && l.Version.Equals(version, StringComparison.Ordinal)));

            // do we already have this license?
            if (licenseInfo != null)
            {
                return licenseInfo;
            }

            // request a new license

            var request = new LicenseRequest
            {
                Feature = feature,
                Version = version,
                GroupId = groupId
            };

            var license = LicenseRepository.RequestLicense(request);

            licenseInfo = new OlssLicenseInfo(license);
            // Only newly checked-out licenses are added, so each feature and version pair appears
            // at most once.
            licenses.Add(licenseInfo);

            return licenseInfo;
        }
    }
}
