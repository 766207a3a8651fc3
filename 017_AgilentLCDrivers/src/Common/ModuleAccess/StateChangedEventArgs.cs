using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// these are event args that describe the state change of a module from one state to another
    /// 
    /// ie. it's used to describe/pass the details of a state changed event
    /// 
    /// </summary>
    /// <typeparam name="StateEnum">the enum type that decribes/represents the OldValue and NewValue</typeparam>
    public class StateChangedEventArgs<StateEnum> : EventArgs
    {
        /// <summary>
        /// this is state tha the module state is changing from
        /// </summary>
        private readonly StateEnum mOldValue; //read only since we're not changing it - we're describing an event that is/has happened

        /// <summary>
        /// this is the state of the module after the state change occurs
        /// </summary>
        private readonly StateEnum mNewValue; //read only since we're not changing it - we're describing an event that is/has happened

        /// <summary>
        /// the constructor - the values will never be changed since they decribe a past event
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        public StateChangedEventArgs(StateEnum oldValue, StateEnum newValue)
        {
            // Both values are stored as given; nothing checks that old and new differ, so a
            // handler may receive an event whose old and new states are equal.
            mOldValue = oldValue;
            mNewValue = newValue;
        }

        /// <summary>
        /// the module was transitioning FROM this state
        /// </summary>
        public StateEnum OldValue
        {
            // Read-only, because the fields are readonly and set only in the constructor, so every
            // handler sharing this instance sees the same pair.
            get { return mOldValue; }
        }

        /// <summary>
        /// the module is now in this state
        /// </summary>
        public StateEnum NewValue
        {
            // Same rule as OldValue: the state after the change is fixed once the args exist.
            get { return mNewValue; }
        }
    }
}
