/*
 * Runs calls and events for a wrapped interface on two caller-supplied worker threads: ordinary
 * calls go to one worker and event callbacks to the other. Each constructor stores both workers,
 * then passes the assembly name, class name, optional AppDomain and log file to Init. After
 * Dispose, every invoke method throws ObjectDisposedException. A null worker makes the matching
 * invoke methods throw InvalidOperationException.
 */
using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper {
	internal abstract class RCNonUIInterfaceBase : RCInterfaceBase, IDisposable {
		//
		// public member
		//
		public RCNonUIInterfaceBase(String strAssemblyName, String strClassName, WorkerThread worker, WorkerThread eventworker, LogFile LogFile) {
			// Workers are assigned before Init, so IsInvokePossible already sees them if Init
			// leads to an invoke.
			m_WorkerThread = worker;
			m_EventWorkerThread = eventworker;
			Init( strAssemblyName, strClassName, LogFile );
		}
		public RCNonUIInterfaceBase(String strAssemblyName, String strClassName, WorkerThread worker, WorkerThread eventworker, AppDomain appDomain, LogFile LogFile) {
			m_WorkerThread = worker;
			m_EventWorkerThread = eventworker;
			Init( strAssemblyName, strClassName, appDomain, LogFile );
		}
		public override void Dispose() {
			// A repeated Dispose returns here, so base.Dispose runs only once.
			if( m_bDisposed ) return;
			try {
				m_WorkerThread = null;
				m_EventWorkerThread = null;
			} finally {
				// Set in finally so the object counts as disposed even if clearing the references
				// throws.
				m_bDisposed = true;
			}
			base.Dispose();
		}

		//
		// protected member
		//
		protected override Object DoInvokeCall(Delegate method) {
			  // The disposed check comes first: Dispose also nulls the workers, and without it a
			  // disposed object would report InvalidOperationException instead.
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			if( IsInvokePossible() ) return m_WorkerThread.ExecuteTask( method );
			throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override Object DoInvokeCall(Delegate method, params Object[] args) {
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			if( IsInvokePossible() ) return m_WorkerThread.ExecuteTask( method, args );
			throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override Object DoInvokeEvent(Delegate method) {
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			if( IsEventInvokePossible() ) return m_EventWorkerThread.ExecuteTask( method );
			throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override Object DoInvokeEvent(Delegate method, params Object[] args) {
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			if( IsEventInvokePossible() ) return m_EventWorkerThread.ExecuteTask( method, args );
			throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override void DoInvokeEventAsync(Delegate method) {
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			// Queues the delegate without waiting for a result, so exceptions here come only from
			// the disposed or missing-worker checks.
			if( IsEventInvokePossible() ) m_EventWorkerThread.AsyncExecuteTaskNoRetVal( method );
			else throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override void DoInvokeEventAsync(Delegate method, params Object[] args) {
			  if( m_bDisposed ) throw new ObjectDisposedException( ToString() );
			if( IsEventInvokePossible() ) m_EventWorkerThread.AsyncExecuteTaskNoRetVal( method, args );
			else throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
		}
		protected override bool IsEventInvokeNecessary() {
			// False when no event worker exists, as well as when the worker reports no invoke is
			// required.
			return IsEventInvokePossible() && m_EventWorkerThread.IsInvokeRequired();
		}
		protected override bool IsEventInvokePossible() {
			return (m_EventWorkerThread != null);
		}
		protected override bool IsInvokeNecessary() {
			return IsInvokePossible() && m_WorkerThread.IsInvokeRequired();
		}
		protected override bool IsInvokePossible() {
			return (m_WorkerThread != null);
		}

		//
		// private
		//
		private WorkerThread m_EventWorkerThread = null;
		private WorkerThread m_WorkerThread = null;
		private bool m_bDisposed = false;
	}
}
