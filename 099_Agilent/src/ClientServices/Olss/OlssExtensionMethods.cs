/*
 * Provides extension helpers over OpenLab shared-service types. They split a session user name
 * into domain and local parts, and find a local instrument by its ChemStation instrument ID
 * attribute. They also build a ticket string that combines connection and storage tickets. Reading
 * storage tickets is best-effort: a failure is traced at Verbose and the connection's own tickets
 * are still returned.
 */
using System;
using System.Diagnostics;
using Agilent.Diagnostics;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.Storage;

namespace Agilent.ClientServices.Olss
{
    internal static class OlssExtensionMethods
    {
        private static readonly TraceSource TraceSource = new TraceSource("Agilent.Openlab");

        /// <summary>
        /// Gets the name of the user domain.
        /// </summary>
        /// <param name="userSession">The user session.</param>
        /// <returns></returns>
        public static string GetUserDomainName(this UserSession userSession)
        {
            string userDomain = string.Empty;
            // The split accepts either slash and drops empty parts: "LAB\analyst" and
            // "LAB/analyst" give "LAB", while "analyst", "\analyst" or "a\b\c" give an empty
            // string.
            string[] userNameParts = userSession.UserName.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (userNameParts.Length == 2)
            {
                userDomain = userNameParts[0];
            }
            return userDomain;
        }

        /// <summary>
        /// Gets the name of the user local.
        /// </summary>
        /// <param name="userSession">The user session.</param>
        /// <returns></returns>
        public static string GetUserLocalName(this UserSession userSession)
        {
            string userName = userSession.UserName;
            // This mirrors GetUserDomainName: "LAB\analyst" gives "analyst", and any name that
            // does not split into exactly two parts is returned unchanged, slashes included.
            string[] userNameParts = userSession.UserName.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (userNameParts.Length == 2)
            {
                userName = userNameParts[1];
            }
            return userName;
        }

        public static Instrument GetCurrentInstrument(this InstrumentControllerRepository instrumentControllerRepository, string instrumentId)
        {
            // Only controllers with a local network location are searched, and nested in them the
            // first attached instrument whose "ChemStationInstrumentID" attribute equals
            // instrumentId by case-sensitive comparison is returned; when none match, the result
            // is null.
            foreach (InstrumentController instrumentController in instrumentControllerRepository.GetAllControllers())
            {
                if (instrumentController.NetworkLocation.IsLocal)
                {
                    foreach (Instrument instrument in instrumentController.AttachedInstruments)
                    {
                        string instrumentAttribute = null;
                        if (instrument.Attributes.TryGet("ChemStationInstrumentID", out instrumentAttribute))
                        {
                            if (instrumentId == instrumentAttribute)
                            {
                                return instrument;
                            }
                        }
                    }
                }
            }

            return null;
        }

        public static string GetTicketValue(this Connection connection)
        {
            TicketContainer ticketContainer = connection.GetTicketContainer();

            try
            {
                // If the storage connection cannot be opened or read, the exception is swallowed
                // below and only the connection's own tickets reach the returned string.
                using (var storageConnection = new StorageConnection(connection.Storage.ConnectionParameters))
                {
                    ticketContainer.AddAllTickets(storageConnection.GetTicketContainer());
                }
            }
            catch (Exception)
            {
                TraceSource.TraceVerbose("Could not retrieve storage ticket.");
            }

            return ticketContainer.ToString();
        }
    }

}
