using System;
using Agilent.RapidControl.Types;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    #region Event handler definition

    /// <summary>
    /// Delegate for sending notifications of changes in device connection state.
    /// The connection state describes the connection of the adapter to the device module.
    /// The device module is responsible for establishing a connection to the physical device.
    /// This can take some time. The target of this event is the instrument plugin.
    /// </summary>
    /// <param name="NewState">The new connection state.</param>
    /// <param name="OldState">The previous connection state.</param>
    public delegate void DeviceConnectionStateChangedHandler(
        EDeviceConnectionStates NewState, 
        EDeviceConnectionStates OldState );

    /// <summary>
    /// Delegate for sending notifications of changes in device error state.
    /// The error state keeps the device unconditionally running. Only a successful  ResetError 
    /// call succeeded by a SetConnect call can bring the device out of the error state - which 
    /// will lead to a disconnected state (check ReadyState-property).
    /// </summary>
    /// <param name="NewState">The new error state.</param>
    /// <param name="OldState">The previous error state.</param>
    public delegate void DeviceErrorStateChangedHandler(
        EDeviceErrorStates NewState, 
        EDeviceErrorStates OldState );

    /// <summary>
    /// Delegate for sending notifications of changes in device ready state.
    /// The ready state describes the state of the device. It might be offline (while beeing connected),
    /// it might be online or it might have an error. All sate transitions of ReadyState and ConnectionState
    /// are summed up in EDeviceStateTransition codes which are forwarded to the driver instance wrapper. 
    /// The device module is responsible for managing device failures.
    /// </summary>
    /// <param name="NewState">The new ready state.</param>
    /// <param name="OldState">The previous ready state.</param>
    public delegate void DeviceReadyStateChangedHandler(
        EDeviceReadyStates NewState, 
        EDeviceReadyStates OldState );

    /// <summary>
    /// Delegate for sending notifications of changes in device run state.
    /// The run state describes the run state of the device module from launching the 
    /// method to sending post run events. 
    /// The target of this event is the instrument plugin.
    /// </summary>
    /// <param name="NewState">The new run state.</param>
    /// <param name="OldState">The previous run state.</param>
    public delegate void DeviceRunStateChangedHandler(
        EDeviceRunStates NewState, 
        EDeviceRunStates OldState );
        
    /// <summary>
    /// Delegate for sending notifications of changes in device state.
    /// The target of this event is the device module.
    /// </summary>
    /// <param name="Transition">Describes all possible transitions of the 
    /// value properties ReadyState and ConnectionState</param>
    public delegate void DeviceStateTransitionHandler(
        EDeviceStateTransition Transition);
    #endregion

    #region Interface/public definition

    /// <summary>
    /// Describes all possible transitions of the value properties ReadyState and ConnectionState.
    /// </summary>
    public enum EDeviceStateTransition
    {
        /// <summary>
        /// Explicit values from 0 to 11 with no gaps. eRunStarted1 is 0, so an unset field of this
        /// type reads as eRunStarted1.
        /// </summary>
        eRunStarted1 = 0,
        /// <summary>
        /// Each transition comes as a pair: the 1 member has the even value and the 2 member the
        /// next odd one.
        /// </summary>
        eRunStarted2 = 1,
        /// <summary>
        /// eRunOver1 and eRunOver2 are 2 and 3.
        /// </summary>
        eRunOver1 = 2,
        eRunOver2 = 3,
        /// <summary>
        /// ePostRunStarted1 and ePostRunStarted2 are 4 and 5.
        /// </summary>
        ePostRunStarted1 = 4,
        ePostRunStarted2 = 5,
        /// <summary>
        /// eRunPhaseDone1 and eRunPhaseDone2 are 6 and 7.
        /// </summary>
        eRunPhaseDone1 = 6,
        eRunPhaseDone2 = 7,
        /// <summary>
        /// eConnected1 and eConnected2 are 8 and 9.
        /// </summary>
        eConnected1 = 8,
        eConnected2 = 9,
        /// <summary>
        /// eDisconnected1 and eDisconnected2 are 10 and 11. Code that maps these by number relies
        /// on this order, so new members belong after them.
        /// </summary>
        eDisconnected1 = 10,
        /// <summary>
        /// Last member.
        /// </summary>
        eDisconnected2 = 11,
        eRunStarted = eRunStarted1
    }

    /// <summary>
    /// Defines the device state machine events of a Rapid Control device, which are
    /// forwarded to the instrument plugin.
    /// </summary>
    public interface IDeviceStateChangeEvents
    {
       /// <summary>
        /// This event indicates that the connection to the device was established.
        /// </summary>
        event DeviceConnectionStateChangedHandler OnDeviceConnectionStateChanged;

        /// <summary>
        /// This event is sent if a device error occurred.
        /// </summary>
        event DeviceErrorStateChangedHandler OnDeviceErrorStateChanged;

        /// <summary>
        /// This event is sent if the device is ready for a run.
        /// </summary>
        event DeviceReadyStateChangedHandler OnDeviceReadyStateChanged;

        /// <summary>
        /// This event is sent in the case of run state changes.
        /// </summary>
        event DeviceRunStateChangedHandler OnDeviceRunStateChanged;

        /// <summary>
        /// This event is sent in the case of device state transitions.
        /// </summary>
        event DeviceStateTransitionHandler OnTransition;
    }


    /// <summary>
    /// Defines device state.
    /// </summary>
    public interface IDeviceStates
    {
        /// <summary>
        /// The read-only ConnectionState describes the connection of the remote device to the 
        /// hardware device. It has to be implemented by the remote device.
        /// </summary>
        EDeviceConnectionStates ConnectionState { get; }

        /// <summary>
        /// The read-only ErrorState describes the error state of the remote device. 
        /// It has to be implemented by the remote device.
        /// </summary>
        EDeviceErrorStates ErrorState { get; }

        /// <summary>
        /// The read-only ReadyState describes whether the remote device message queue is empty (idle) 
        /// or not (running). 
        /// </summary>
        EDeviceReadyStates ReadyState { get; }
        
        /// <summary>
        /// The read-only RunState describes the state of the analysis run. 
        /// </summary>
        EDeviceRunStates RunState { get; }
    }
    #endregion
}
