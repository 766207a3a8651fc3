/*
 * Three event-argument types carry a driver data request, a store and an unlock, each identified
 * by an ID together with a DriverDataMode and a DriverDataScope.
 */
using System;

namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Built with only ID, mode and scope. Data and Cookie start as null and 0, and their public
    /// setters let them be filled in after construction.
    /// </summary>
    public class RequestDriverDataEventArgs : EventArgs
    {
        private string mID;
        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }
        private string mData;
        public string Data
        {
            get { return mData; }
            set { mData = value; }
        }
        private int mCookie;
        public int Cookie
        {
            get { return mCookie; }
            set { mCookie = value; }
        }
        private DriverDataMode mMode;
        public DriverDataMode Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }
        private DriverDataScope mScope;
        public DriverDataScope Scope
        {
            get { return mScope; }
            set { mScope = value; }
        }

        public RequestDriverDataEventArgs(string id, DriverDataMode mode, DriverDataScope scope)
        {
            mID = id;
            mMode = mode;
            mScope = scope;
        }
    }

    /// <summary>
    /// Takes all five values in its constructor: the data to store with its cookie, plus ID, mode
    /// and scope.
    /// </summary>
    public class StoreDriverDataEventArgs : EventArgs
    {
        private string mID;
        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }
        private string mData;
        public string Data
        {
            get { return mData; }
            set { mData = value; }
        }
        private int mCookie;
        public int Cookie
        {
            get { return mCookie; }
            set { mCookie = value; }
        }
        private DriverDataMode mMode;
        public DriverDataMode Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }
        private DriverDataScope mScope;
        public DriverDataScope Scope
        {
            get { return mScope; }
            set { mScope = value; }
        }

        

        public StoreDriverDataEventArgs(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            mID = id;
            mMode = mode;
            mScope = scope;

            mData = data;
            mCookie = cookie;
        }
    }

    /// <summary>
    /// Has no Data member; the item to release is identified by ID and cookie, together with mode
    /// and scope.
    /// </summary>
    public class UnlockDriverDataEventArgs : EventArgs
    {
        private string mID;
        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }
        private int mCookie;
        public int Cookie
        {
            get { return mCookie; }
            set { mCookie = value; }
        }
        private DriverDataMode mMode;
        public DriverDataMode Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }
        private DriverDataScope mScope;
        public DriverDataScope Scope
        {
            get { return mScope; }
            set { mScope = value; }
        }

        

        /// <summary>
        /// Data is absent here, so only the four identifying values are copied.
        /// </summary>
        public UnlockDriverDataEventArgs(string id, int cookie, DriverDataMode mode,DriverDataScope scope)
        {
            mID = id;
            mMode = mode;
            mScope = scope;

            mCookie = cookie;
        }
    }

}
