using System;

namespace Agilent.DriverBase.DriverLibrary
{
    //Delegate definition for generic asynchronous handler
    public delegate void AsyncHandler<T>(T payLoad);

    /// <summary>
    /// Callback that takes an untyped payload.
    /// </summary>
    public delegate void AsyncExecutionHelperObjectDelegateHandler (object obj);
}
