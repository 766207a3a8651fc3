using System;
using System.Threading;
using System.Diagnostics;
using C = Agilent.ChemStation.RapidControl.Common;
using D = Agilent.ChemStation.RapidControl.Diagnostics;


namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Summary description for PollingTimer.
    /// </summary>
    public class PollingTimer : IDisposable
    {
        /// <summary>
        /// One trace source is shared by all instances; every tick's ScopeTracer writes to it.
        /// </summary>
        private static readonly TraceSource TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

		/// <summary>
		/// Reports that an exception has occurred in the timer.
		/// </summary>
		/// <param name="ex">The exception raise</param>
        public delegate void ExceptionHandler(Exception ex);
        
        //---------------------------------------------------------------------------------
        // Events
        //---------------------------------------------------------------------------------
        public event PollingTimer.ExceptionHandler OnException;

		/// <summary>
		/// This delegate type describes the signature of delegates used to receive "OnTimer"
		/// notifications from a poling timer.
		/// </summary>
        public delegate void OnTimerHandler();

		/// <summary>
		/// This event is raised each time the timer expired.
		/// </summary>
        public event PollingTimer.OnTimerHandler OnTimer;


        //---------------------------------------------------------------------------------
        // Properties
        //---------------------------------------------------------------------------------
		/// <summary>
		/// Gets/Sets the polling interval (miliseconds).
		/// </summary>
        public int Intervall
        {
            get
            {
                return m_Intervall;
            }
            set
            {
                // Zero or negative values are ignored and the previous interval is kept. The new
                // value is only used when the callback re-arms the timer, so it takes effect after
                // the current or next tick finishes.
                if( value > 0 )
                {
                    m_Intervall = value;
                }
            }
        }
        
        //---------------------------------------------------------------------------------
        // Member variables
        //---------------------------------------------------------------------------------
        protected int m_Intervall;                          // Interval in [ms]
        /// <summary>
        /// Null once Dispose has run; the callback checks it under lockThis before every Change.
        /// </summary>
        protected System.Threading.Timer m_Timer;
        protected bool m_bAsyncCalls;

        private bool m_bDisposed;
        /// <summary>
        /// Set under lockThis before the timer is disposed, so a callback already running cannot
        /// re-arm a disposed timer.
        /// </summary>
        private bool m_bDisposingStarted;
        

        //---------------------------------------------------------------------------------
        // Member Methods
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="intervall">interval to poll data</param>
        public PollingTimer( int intervall, string threadName )
        {
			m_Intervall = intervall;
            // Due time 0 fires the first tick at once on a thread-pool thread, possibly before
            // OnTimer has a subscriber. The interval is not checked here as in the setter, and the
            // Timer constructor throws for negative values other than -1.
            m_Timer = new System.Threading.Timer(this.TimerProcCallback, null, 0, m_Intervall);
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="intervall">interval to poll data</param>
		public PollingTimer( int intervall, string threadName, bool bAsyncCalls )
		{
			m_Intervall = intervall;
			m_bAsyncCalls = bAsyncCalls;
			// Same start-up as the other constructor, but handlers run through a delegate call on
			// another thread when bAsyncCalls is true.
			m_Timer = new System.Threading.Timer(this.TimerProcCallback, null, 0, m_Intervall);
		}


        private readonly object lockThis = new object();
		private readonly ManualResetEvent m_AbortThreadEvent = new ManualResetEvent(false);

        public void Dispose()
        {
            if (m_bDisposed)
                return;

            try
            {
                lock (this.lockThis)
                {
                    m_bDisposingStarted = true;
                    // Dispose(WaitHandle) signals the event once queued callbacks are done.
                    // Setting the flag in the same lock the callback uses for Change keeps a
                    // callback from re-arming the timer between these two steps.
                    m_Timer.Dispose(m_AbortThreadEvent);
                }
                // Waits outside the lock, because a running callback needs lockThis in its finally
                // block before it can finish. For the same reason, Dispose must not be called from
                // an OnTimer handler, or it waits forever.
                m_AbortThreadEvent.WaitOne();
            }
            finally
            {
                // Cleared even if the wait throws, so later callbacks stop touching the timer.
                m_Timer = null;
            }
            m_bDisposed = true;
        }

        private delegate void AsyncOnTimerDelegate(string ThreadName);
        private void AsyncInvokeCallback(IAsyncResult ar)
        {
            try
            {
                // TimerProcCallback passes the delegate as the async state so it can be recovered
                // here.
                AsyncOnTimerDelegate d = (AsyncOnTimerDelegate)ar.AsyncState;
                // EndInvoke rethrows any exception from the handler. It is swallowed here, so in
                // async mode handler exceptions never reach OnException.
                d.EndInvoke(ar);
            }
            catch { }
        }


        private void AsyncOnTimer( string ThreadName )
        {
            // A pool thread keeps the name of its first call: a thread is named once.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = ThreadName + "_ASYNC_CALLER";
            if (this.OnTimer != null)
            {
                this.OnTimer();
            }
        }


        /// <summary>
        /// Timer Callback method
        /// </summary>
        /// <param name="state"></param>
        private void TimerProcCallback(Object state)
        {
            using (D.ScopeTracer tracer = new D.ScopeTracer(TraceSource, "PollingTimer::TimerProcCallback"))
            {
                try
                {
                    // disable the timer during handler processing
                    lock (this.lockThis)
                    {
                        // Stops the timer (-1 is Infinite) while the handler runs, so ticks never
                        // overlap. The period therefore counts from the end of a handler: with
                        // 1000 ms and a 300 ms handler, ticks come about every 1300 ms.
                        if (m_Timer != null && !m_bDisposingStarted)
                            m_Timer.Change(-1, -1);
                    }

                    if (m_bAsyncCalls)
                    {
                        AsyncOnTimerDelegate Caller = new AsyncOnTimerDelegate(AsyncOnTimer);
                        // Delegate.BeginInvoke runs AsyncOnTimer on a pool thread and hands the
                        // delegate to AsyncInvokeCallback for EndInvoke.
                        IAsyncResult AsyncResult = Caller.BeginInvoke("TimerProcCallback", new AsyncCallback(AsyncInvokeCallback), Caller);
                        // Blocks this callback until the handler finishes, so async mode still
                        // runs one handler at a time and only changes the thread it runs on.
                        AsyncResult.AsyncWaitHandle.WaitOne();
                    }
                    else
                    {
                        // Invoke timer event handler
                        if (this.OnTimer != null)
                        {
                            this.OnTimer();
                        }
                    }

                }
                catch (Exception ex)
                {
                    // propagate exceptions to exception handler hook.
                    {
                        // With no subscriber, the exception is dropped and polling continues.
                        if (this.OnException != null)
                        {
                            try
                            {
                                this.OnException(ex);
                            }
                            catch (Exception injEx)
                            {
                                // A failing exception handler is only traced, so one bad tick
                                // never stops polling.
                                tracer.TraceException(injEx);
                            }
                        }
                    }
                }
                finally
                {
                    // re-set the timer
                    lock (this.lockThis)
                    {
                        // Runs after handler exceptions too; it is skipped once disposal has
                        // begun.
                        if (m_Timer != null && !m_bDisposingStarted)
                            m_Timer.Change(m_Intervall, m_Intervall);
                    }
                }
            }
        }
    }
}
