/*
 * Connects one driver's control interface, using a given configuration, and records the states it
 * reports. Optionally it also builds the driver's generic interface and routes every item's
 * commands and requests through that control interface. The constructor subscribes to the
 * run-state and connection-state events before initializing, then blocks until a connected state
 * has been recorded. CreateGenericIF must run before PushStatus or Item, because those walk the
 * item tree it stores. Dispose terminates the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;

namespace FlexCubePrepPumpDrivers.Tests
{
    /// <summary>
    /// Plays the host of one driver: its control interface connected to the stand-in
    /// module the configuration names, and its generic interface whose items send their
    /// commands and requests through the control interface.
    /// </summary>
    internal sealed class Host : IDisposable
    {
        /// <summary>
        /// Every run state the control interface raised, in order of arrival. It is read and
        /// written only under its own lock, so the event handlers and the test's queries never
        /// touch it at the same time.
        /// </summary>
        private readonly List<EDeviceRunStates> m_runStates = new List<EDeviceRunStates>();
        private readonly List<EDeviceConnectionStates> m_connectionStates = new List<EDeviceConnectionStates>();
        /// <summary>
        /// The XML of every direct-control command an item sent, stored before the command is
        /// forwarded so HasCommand can see it.
        /// </summary>
        private readonly List<string> m_commands = new List<string>();
        /// <summary>
        /// The top-level items of the generic interface. This stays null until CreateGenericIF
        /// runs, and walking a null array in All throws.
        /// </summary>
        private IRCGenericItemBase[] m_items;

        public Host(Driver driver, string configXml)
        {
            // The state handlers are attached before SetConfigSettings and InitializeDevice, so a
            // connection state raised during initialization is already recorded when the wait
            // below checks for it.
            Control = driver.Create<IRCControlIFBase>("ControlIF");
            ((IRCControlBasicRunStatesEvents)Control).SetDeviceRunState += s => { lock (m_runStates) m_runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)Control).SetDeviceConnectionState += s => { lock (m_connectionStates) m_connectionStates.Add(s); };
            Control.SetConfigSettings(configXml);
            Control.InitializeDevice();
            // The constructor does not return until an eConnected state has been recorded, so
            // every test begins on a connected device.
            Driver.WaitFor(() => { lock (m_connectionStates) return m_connectionStates.Contains(EDeviceConnectionStates.eConnected); });
            ConfigXml = configXml;
        }

        public IRCControlIFBase Control { get; private set; }

        public string ConfigXml { get; private set; }

        public bool HasRunState(EDeviceRunStates state)
        {
            lock (m_runStates) return m_runStates.Contains(state);
        }

        public bool HasCommand(string text)
        {
            // This is a substring match: any recorded command containing the text counts.
            lock (m_commands) return m_commands.Any(c => c.Contains(text));
        }

        public string Status
        {
            get
            {
                // Asks the control interface on every read, so each access returns the current
                // device status rather than a cached one.
                string status;
                ((IRCControlDeviceStatus)Control).GetDeviceStatus(out status);
                return status;
            }
        }

        /// <summary>Creates the driver's generic interface and hooks its items to the control interface.</summary>
        public void CreateGenericIF(Driver driver)
        {
            var genericIF = driver.Create<IRCGenericIF>("GenericIF");
            genericIF.SetConfigSettings(ConfigXml);
            // Only the configuration stored at construction is handed to the generic interface, so
            // its items match the device the control interface connected to.
            genericIF.GetAllItems(out m_items);
            foreach (GenericItem item in All(m_items))
            {
                GenericItem current = item;
                // Each command is recorded under the lock first and then passed to DoDirectControl
                // unchanged.
                current.DirectControl += xml =>
                {
                    lock (m_commands) m_commands.Add(xml);
                    ((IRCControlDeviceControl)Control).DoDirectControl(xml);
                };
                // The request goes to the control interface, and its response goes back to the
                // same item that asked, through ReturnedRequestResponse.
                current.RequestResponse += xml =>
                {
                    string response;
                    ((IRCControlDeviceControl)Control).DoRequestResponse(xml, out response);
                    current.ReturnedRequestResponse(response);
                };
            }
        }

        /// <summary>Hands the current device status to every item that follows it.</summary>
        public void PushStatus()
        {
            // The status is read once, and that same string goes to every item that follows
            // status.
            string status = Status;
            foreach (IRCGenericItemStatus item in All(m_items).OfType<IRCGenericItemStatus>())
            {
                item.SetDeviceStatus(status);
            }
        }

        /// <summary>The item of the given item class (its ID is the class's full name), at any depth.</summary>
        public T Item<T>(string itemClass) where T : class
        {
            // Matches on the text after the final dot of the full name. For example, "Pump"
            // matches an ID ending in ".Pump" but not one ending in ".PrepPump". Single throws if
            // no item matches or if more than one does.
            return (T)(object)All(m_items).Single(i => i.ID.EndsWith("." + itemClass, StringComparison.Ordinal));
        }

        private static IEnumerable<IRCGenericItem> All(IEnumerable<IRCGenericItemBase> items)
        {
            // Walks depth-first: each item comes before its children, and the children are visited
            // recursively. Any element that is not an IRCGenericItem makes the foreach cast throw.
            foreach (IRCGenericItem item in items)
            {
                yield return item;
                var container = item as IRCGenericItemContainer;
                if (container != null)
                {
                    foreach (IRCGenericItem child in All(container.ChildItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        public void Dispose()
        {
            Control.TerminateDevice();
        }
    }
}
