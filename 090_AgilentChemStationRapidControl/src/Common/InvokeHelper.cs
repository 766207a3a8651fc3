using System;
using System.ComponentModel;

namespace Agilent.ChemStation.RapidControl.Common
{
	/// <summary>
    /// InvokeHelper is used to allow windows threads to invoke command on the containing form in a thread safe manner
	/// </summary>
	public class InvokeHelper
    {
        /// <summary>
        /// A delegate type for an asynchronous BeginInvoke on this instance, so the marshalling
        /// call itself does not block the caller.
        /// </summary>
        private delegate IAsyncResult BeginInvokeDelegate(Delegate d, object[] args);
        private readonly BeginInvokeDelegate _beginInvokeDelegate;
        private readonly ISynchronizeInvoke _synchronizeInvoker;

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public InvokeHelper(ISynchronizeInvoke invoker)
        {
            _synchronizeInvoker = invoker;
            _beginInvokeDelegate = new BeginInvokeDelegate(BeginInvoke);
        }
        #endregion

        /// <summary>
        /// The underlying invoker which is used to invoke the object in a threadsafe context
        /// </summary>
        public ISynchronizeInvoke ISynchronizeInvoke
        {
            get { return _synchronizeInvoker; }
        }

        /// <summary>
        /// Gets a value indicating whether the caller must call Invoke.
        /// </summary>
        public bool InvokeRequired
        {
            get { return _synchronizeInvoker.InvokeRequired; }
        }

        /// <summary>
        /// Allows the caller to perform Asynchronous invokes in a safe way, calls to this method will return immediately
        /// </summary>
        /// <param name="d">The delegate you wish to invoke</param>
        /// <param name="args">Any required parameters</param>
        public void AsyncInvoke(Delegate d, params Object[] args)
        {
            // The delegate instance is passed as the async state so the callback can call
            // EndInvoke on it.
            this._beginInvokeDelegate.BeginInvoke(d, args, new AsyncCallback(AsyncInvokeCallback), _beginInvokeDelegate);
        }

        /// <summary>
        /// Executes the specified delegate asynchronously with the specified arguments on the thread that the underlying invoker object was created on.
        /// </summary>
        /// <param name="method">A <see cref="System.Delegate">Delegate</see> to a method that takes parameters of the same number and type that are contained in the args parameter. </param>
        /// <param name="args"> An array of objects to pass as arguments to the specified method. </param>
        public IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            return _synchronizeInvoker.BeginInvoke(method, args);
        }

        /// <summary>
        /// Retrieves the return value of the asynchronous operation represented by the IAsyncResult passed.
        /// </summary>
        /// <param name="result"> The <see cref="System.IAsyncResult">IAsyncResult</see> object returned by the BeginInvoke method that represents the asynchronous operation for 
        /// which the return value is requested. </param>
        public object EndInvoke(IAsyncResult result)
        {
            return _synchronizeInvoker.EndInvoke(result);
        }

        /// <summary>
        /// Executes the specified delegate with no parameters on the thread that the underlying invoker object was created on.
        /// </summary>
        /// <param name="method"> A <see cref="System.Delegate">Delegate</see>  that contains a method to call, in the context of the thread for the underlying invoker object. </param>
        public object Invoke(Delegate method)
        {
            // Passing null args calls a method with no parameters.
            return _synchronizeInvoker.Invoke(method, null);
        }

        /// <summary>
        /// Executes the specified delegate with the specified arguments on the thread that the underlying invoker object was created on.
        /// </summary>
        /// <param name="method">A <see cref="System.Delegate">Delegate</see>  to a method that takes parameters of the same number and type that are contained in the args parameter. </param>
        /// <param name="args">An array of objects to pass as arguments to the specified method.</param>
        public object Invoke(Delegate method, params object[] args)
        {
            return _synchronizeInvoker.Invoke(method, args);
        }

        /// <summary>
        /// Callback for the BeginInvoke method.
        /// </summary>
        /// <param name="ar">An object containing the IAsyncResult</param>
        private void AsyncInvokeCallback(IAsyncResult ar)
        {
            try
            {
                // Ends both levels: the delegate's BeginInvoke and the invoker's BeginInvoke.
                // Exceptions thrown by the target surface here and are only logged.
                BeginInvokeDelegate d = (BeginInvokeDelegate)ar.AsyncState;
                IAsyncResult result = d.EndInvoke(ar);
                this.EndInvoke(result);
                ar.AsyncWaitHandle.Close();
            }
            catch (Exception e)
            {
                AppContext.getInstance().LogException(e);
            }

        }
    }
}
