/*
 * Checks out the licenses required by the instruments and modules referenced in a configured
 * module list, and loops until all succeed or the user gives up. Instrument licenses are attempted
 * before module licenses. Their failures are collected into one list, which is shown in the
 * licensing facade's error dialog. Retry repeats every checkout; any other answer releases all
 * licenses, tells ChemStation to quit and throws OperationCanceledException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.ServiceLocation;
using ChemStationFacades.Contract;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.Common;
using Module = Agilent.ChemStation.RapidControl.Registration.Module;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal class LicenseHandler
	{
		private LicenseHandler(){}

		public static void CheckLicenses(IEnumerable<ModuleConfig> configuredModules)
		{
			// Offline instruments and a null module list skip checking entirely.
			if (AppContext.getInstance().Instrument.IsOfflineInstrument)
				return;

			if (configuredModules == null)
				return;

            var licensingFacade = GetLicensingFacade();

			IList<LicenseErrorDescriptor> licenseErrorDescriptors = new List<LicenseErrorDescriptor>();
			// Each pass retries all checkouts with a fresh error list, so the dialog shows only
			// the latest pass's failures.
			while (!AcquireLicenses(configuredModules, ref licenseErrorDescriptors))
			{
				var dialogResult = licensingFacade.ShowLicenseErrorDialog(licenseErrorDescriptors);
				if (dialogResult == DialogResult.Retry)
				{
					licenseErrorDescriptors = new List<LicenseErrorDescriptor>();
				}
				else
				{
					licensingFacade.ReleaseAllLicenses();
					// ShutdownChemStation throws OperationCanceledException, so CheckLicenses ends
					// with that exception rather than through the break.
					ShutdownChemStation();
					break;
				}
			}
        }

        private static bool AcquireLicenses(IEnumerable<ModuleConfig> configuredModules, ref IList<LicenseErrorDescriptor> licenseErrorDescriptors)
        {
            var licenseAquired = true;

            // Both steps run even if the first one fails, so a single dialog lists instrument and
            // module errors together; the flag is only ever set to false.
            AquireInstrumentLicenses(configuredModules, licenseErrorDescriptors, ref licenseAquired);
            AquireModuleLicenses(configuredModules, licenseErrorDescriptors, ref licenseAquired);

            return licenseAquired;
        }

		private static void AquireModuleLicenses(IEnumerable<ModuleConfig> configuredModules, IList<LicenseErrorDescriptor> licenseErrorDescriptors, ref bool canAquireLicenses)
		{
            foreach (var moduleConfig in configuredModules)
            {
                // A module ID missing from the registration throws ArgumentException, which is not
                // caught here and ends CheckLicenses.
                if (!ModuleManager.GetModuleInfoFromRCRegistration(moduleConfig.ImportID, out var module, out var instrument))
                {
                    throw new ArgumentException("Get module info from RC registration failed");
                }

                if (module == null)
                    continue;

                var aquireModLicenseForModuleLog = string.Empty;
				try
				{
                    // The message prefix is built before the checkout so that it is available if
                    // the checkout throws; only CannotCheckoutLicenseException is caught.
                    aquireModLicenseForModuleLog = Properties.Resources.STR_LIC_LicenseHandler_AcquireLicenses_Module + module.NLSFullModuleName +
                                                     Properties.Resources.STR_LIC_LicenseHandler_AcquireLicenses_Dot;
                    CheckoutModuleLicense(module);
                }
                catch (CannotCheckoutLicenseException e)
                {
                    var localizedMessage = aquireModLicenseForModuleLog + e.LicenseError.Message;
                    var localizedDetailedMessage = aquireModLicenseForModuleLog + e.LicenseError.DetailedMessage;
                    licenseErrorDescriptors.Add(new LicenseErrorDescriptor(localizedMessage,
                                                                           localizedDetailedMessage,
                                                                           e.LicenseError.RequestedFeatureName,
                                                                           e.LicenseError.RequestedFeatureVersion));
                    canAquireLicenses = false;
                }
            }
        }

        private static void AquireInstrumentLicenses(IEnumerable<ModuleConfig> configuredModules, IList<LicenseErrorDescriptor> licenseErrorDescriptors,
													 ref bool canAquireLicenses)
        {
			var lastUniqueInstID = string.Empty;
            foreach (var moduleConfig in configuredModules)
            {
                if (!ModuleManager.GetModuleInfoFromRCRegistration(moduleConfig.ImportID, out var module, out var instrument))
                {
                    throw new ArgumentException("Get module info from RC registration failed");
                }

                if (instrument == null)
                    continue;

                {
                    var aquireInstLicenseForLog = string.Empty;
                    try
                    {
                        // Only consecutive entries for the same instrument are deduplicated.
                        // Example: modules on instruments 1, 1, 2, 1 cause checkouts for 1, 2 and
                        // then 1 again.
                        if (lastUniqueInstID != instrument.UniqueInstID)
                        {
                            // The ID is recorded before the checkout, so after a failure the
                            // following entries for the same instrument are not retried in this
                            // pass.
                            lastUniqueInstID = instrument.UniqueInstID;
                            aquireInstLicenseForLog = Properties.Resources.STR_LIC_LicenseHandler_AcquireLicenses_Instrument + instrument.NLSInstrumentName +
                                                      Properties.Resources.STR_LIC_LicenseHandler_AcquireLicenses_Dot;

                            ChekoutInstrumentLicense(instrument);
                        }
					}
					catch (CannotCheckoutLicenseException e)
					{
						var localizedMessage = aquireInstLicenseForLog + e.LicenseError.Message;
						var localizedDetailedMessage = aquireInstLicenseForLog + e.LicenseError.DetailedMessage;
						licenseErrorDescriptors.Add(new LicenseErrorDescriptor(localizedMessage,
																			  localizedDetailedMessage,
																			  e.LicenseError.RequestedFeatureName,
																			  e.LicenseError.RequestedFeatureVersion));
						canAquireLicenses = false;
					}                    
                }
            }
        }

		private static void ChekoutInstrumentLicense(Registration.Instrument instrument)
		{
			// Nothing is checked out when there is no application filter or when its required
			// license is null or empty.
			if (instrument.AppFilter == null)
				return;

			CheckoutLicense(instrument.AppFilter.OLRequiredLicense);
		}

		private static void CheckoutModuleLicense(Module module)
		{
			if (module.AppFilter == null)
				return;

			CheckoutLicense(module.AppFilter.OLRequiredLicense);
		}

		private static void CheckoutLicense(string requiredLicense)
		{
			if (string.IsNullOrEmpty(requiredLicense))
				return;
			
            var licensingFacade = GetLicensingFacade();
			licensingFacade.CheckoutLicense(requiredLicense);
		}

		private static ILicensingFacade GetLicensingFacade()
        {
            // Resolved from the service locator on every call; a missing or wrongly typed
            // registration throws NoNullAllowedException.
            var licensingFacade = ServiceLocator.Current.GetService(typeof(ILicensingFacade)) as ILicensingFacade;
			if (licensingFacade == null)
			{
				throw new NoNullAllowedException("Unable to obtain licensing facade from service locator");
			}
			return licensingFacade;
		}

		private static void ShutdownChemStation()
		{
			// Tell Chemstation to quit
			AppContext.getInstance().ExecuteCPCommand("Bye", false);
			// Now throw an exception to tell our constructor that there's no reason to continue
			throw new OperationCanceledException("Error acquiring licenses. Shutting down ChemStation...");
		}
	}
}
