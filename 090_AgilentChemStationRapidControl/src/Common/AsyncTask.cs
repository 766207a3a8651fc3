/*
 * Runs one delegate with stored arguments as a waitable IAsyncResult. Execute calls the delegate,
 * either through an ISynchronizeInvoke or directly. It stores the result or the thrown exception
 * and then signals a manual-reset event. Callers wait on AsyncWaitHandle and then call GetResult
 * or read AsyncState, which rethrows any stored exception.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.Common
{
    // represent asynchronous task.
    internal class AsyncTask : IAsyncResult, IDisposable
    {
        private object[] m_Args;
        private Exception m_Exception = null;
        private ISynchronizeInvoke m_ExternalInvoker = null;
        private Delegate m_Method;
        private object m_Result = null;
        /// <summary>
        /// Manual-reset, so once Execute or CancelTask sets it, every current and later waiter is
        /// released.
        /// </summary>
        private EventWaitHandle m_WaitHandle;
        private bool m_bDisposed = false;
        private bool m_bIsCompleted = false;

        // constructors.
        internal AsyncTask(Delegate method, object[] args)
        {
            this.m_ExternalInvoker = null;
            this.m_Method = method;
            this.m_Args = args;
            this.m_Result = null;
            this.m_WaitHandle = new ManualResetEvent(false);
            this.m_Exception = null;
        }

        internal AsyncTask(Delegate method)
        {
            this.m_ExternalInvoker = null;
            this.m_Method = method;
            this.m_Args = null;
            this.m_Result = null;
            this.m_WaitHandle = new ManualResetEvent(false);
            this.m_Exception = null;
        }

        internal AsyncTask(ISynchronizeInvoke invoker, Delegate method, object[] args)
        {
            this.m_ExternalInvoker = invoker;
            this.m_Method = method;
            this.m_Args = args;
            this.m_Result = null;
            this.m_WaitHandle = new ManualResetEvent(false);
            this.m_Exception = null;
        }

        internal AsyncTask(ISynchronizeInvoke invoker, Delegate method)
        {
            this.m_ExternalInvoker = invoker;
            this.m_Method = method;
            this.m_Args = null;
            this.m_Result = null;
            this.m_WaitHandle = new ManualResetEvent(false);
            this.m_Exception = null;
        }

        // IAsyncResult Members.
        public object AsyncState
        {
            // Returns the task's result, not caller state, so it is null before completion and
            // throws the stored exception after a failure.
            get { return this.GetResult(); }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return this.m_WaitHandle; }
        }

        public bool AutoDispose { get; set; }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted
        {
            get { return this.m_bIsCompleted; }
        }

        internal object[] Args
        {
            get { return this.m_Args; }
        }

        internal Delegate Method
        {
            get { return this.m_Method; }
        }

        // Cancels this task.
        public void CancelTask(string errorText)
        {
            // Releases waiters so GetResult throws OperationCanceledException with errorText,
            // while m_bIsCompleted stays false; an exception from a later Execute replaces this
            // one.
            this.m_Exception = new OperationCanceledException(errorText);
            this.m_WaitHandle.Set();
        }

        // IDispose Members.
        public void Dispose()
        {
            // The guard flag makes repeated Dispose calls do nothing.
            if (this.m_bDisposed)
                return;
            if (this.m_WaitHandle != null)
                this.m_WaitHandle.Close();
            this.m_Method = null;
            this.m_Exception = null;
            this.m_Args = null;
            this.m_ExternalInvoker = null;
            this.m_Result = null;
            this.m_WaitHandle = null;
            // set the guard flag so as not to dispose again
            this.m_bDisposed = true;
        }

        // executes this task.
        internal void Execute()
        {
            try
            {
                // ISynchronizeInvoke.Invoke runs the delegate on the invoker's thread and blocks
                // until it returns.
                if (this.m_ExternalInvoker != null)
                    this.m_Result = this.m_ExternalInvoker.Invoke(this.m_Method, this.m_Args);
                else
                    this.m_Result = this.m_Method.DynamicInvoke(this.m_Args);
            }
            catch (Exception e)
            {
                this.m_Exception = e;
            }
            finally
            {
                // In finally so waiters are released whether the delegate returned or threw.
                this.m_bIsCompleted = true;
                this.m_WaitHandle.Set();
            }
        }

        /// <summary>
        /// Meant to be called after the wait handle is signaled; before that it returns null unless
        /// CancelTask already ran.
        /// </summary>
        internal object GetResult()
        {
            // if an exception occurred in the task, the exception is thrown here.
            if (this.m_Exception != null)
            {
                throw this.m_Exception;
            }
            return this.m_Result;
        }
    }
}
