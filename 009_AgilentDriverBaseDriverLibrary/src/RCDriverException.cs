/*
 * Defines an exception type for the driver whose three constructors just pass an optional message
 * and inner exception to Exception.
 */
using System;

namespace Agilent.DriverBase.DriverLibrary
{
    public class RCDriverException : Exception 
    {
        public RCDriverException()
        {
        }

        public RCDriverException(string message)
            : base(message)
        {
        }

        public RCDriverException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public void ToDebugLog()
        {
        }
    }
}
