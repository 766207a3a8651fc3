/*
 * Exception type for offline method editing, with constructors taking nothing, a message, or a
 * message and an inner exception.
 */
using System;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    class OfflineMethodEditException:Exception
    {
        public OfflineMethodEditException()
        {
        }
        public OfflineMethodEditException(String message):base(message)
        {}
        public OfflineMethodEditException(String message, Exception innerException):base(message, innerException)
        {}
    }
}
