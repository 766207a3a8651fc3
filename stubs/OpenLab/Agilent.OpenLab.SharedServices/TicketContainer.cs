// Stand-in for the shared-services ticket set: named tickets, written as "name=value;..." text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.OpenLab.SharedServices
{
    public class TicketContainer
    {
        private readonly Dictionary<string, string> tickets = new Dictionary<string, string>(StringComparer.Ordinal);

        public TicketContainer()
        {
        }

        public TicketContainer(string ticketValue)
        {
            foreach (var part in (ticketValue ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var index = part.IndexOf('=');
                if (index > 0)
                {
                    tickets[Uri.UnescapeDataString(part.Substring(0, index))] = Uri.UnescapeDataString(part.Substring(index + 1));
                }
            }
        }

        public string Get(string name)
        {
            string value;
            return tickets.TryGetValue(name, out value) ? value : null;
        }

        public void Set(string name, string value)
        {
            tickets[name] = value;
        }

        public void AddAllTickets(TicketContainer other)
        {
            foreach (var ticket in other.tickets)
            {
                tickets[ticket.Key] = ticket.Value;
            }
        }

        public override string ToString()
        {
            return string.Join(";", tickets.Select(t => Uri.EscapeDataString(t.Key) + "=" + Uri.EscapeDataString(t.Value)).ToArray());
        }
    }
}
