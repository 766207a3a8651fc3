/*
 * Bundles an object with an AsyncExecutionHelperObjectDelegateHandler delegate so the pair can be
 * handed around as one value. Both are fixed by the constructor because the property setters are
 * private, and nothing here invokes the delegate.
 */
using System;

namespace Agilent.DriverBase.DriverLibrary
{
    public class AsyncExecutionHelperObject
    {
    
        private object m_object;
        private    AsyncExecutionHelperObjectDelegateHandler m_function;

        public AsyncExecutionHelperObject(object obj, AsyncExecutionHelperObjectDelegateHandler function)
        {
            Object = obj;
            Function = function;

        }

        public object Object
        {
            get { return m_object; }
            private set { m_object = value; }
        }

        public AsyncExecutionHelperObjectDelegateHandler Function
        {
            get { return m_function; }
            private set { m_function = value; }
        }
    }
}
