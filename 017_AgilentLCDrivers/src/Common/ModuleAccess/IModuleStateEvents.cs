/*
 * Declares five state events: four carry StateChangedEventArgs for the connection, error, ready
 * and run states, one carries StateInfoEventArgs. IGenericModuleAccess inherits this interface, so
 * every module access exposes them.
 */
using Agilent.LCDrivers.LCBaseBO;
using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public interface IModuleStateEvents
    {
        event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent;

        event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent;

        event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent;

        event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent;

        event EventHandler<StateInfoEventArgs> StateInfoChangedEvent;
    }
}
