/*
 * Declares two callback delegates: one takes an object, the other a typed payload.
 */
#pragma warning disable 1591


namespace Agilent.DriverBase.DriverLibrary
{
	public delegate void AsyncExecutionHelperObjectDelegateHandler(object obj);

	public delegate void AsyncHandler<T>(T payLoad);
}
