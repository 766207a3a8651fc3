using System;
using System.Runtime.Serialization;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Provides platform independent access to the 
    /// values within the chromatography process (CP).
    /// </summary>
    public class ChemDataAccessor
    {
		protected Agilent.ChemStation.Util.BspProxyLib.BspProxy m_BspProxy;
        protected Agilent.ChemStation.Util.CpProxyLib.CpProxy m_CpProxy;

        /// <summary>
        /// This lock is static because the cleanup counter is shared by every accessor instance in
        /// the process.
        /// </summary>
        private static readonly object LockCleanUpCounter = new object();
        /// <summary>
        /// Guards the swap of m_CpProxy in CpHandle against calls made through the proxy.
        /// </summary>
        private readonly object LockCP = new object();
        private static int m_nCleanUpCounter = 0;

        /// <summary>
        /// Implements an exception that occurs when a command
        /// cannot be executed using the chromatography process (CP).
        /// </summary>
        [Serializable]
        public class CPExecuteException : System.Runtime.Remoting.RemotingException, ISerializable
        {
            /// <summary>
            /// Creates a new instance of the CPExecuteException class with a 
            /// given message.
            /// </summary>
            public CPExecuteException(string command)   
            : base(String.Concat( "Executing CP command '", command, "' failed." ) ) 
			{
			}
             /// <summary>
            /// Creates a new instance of the CPExecuteException class with a 
            /// given message.
            /// </summary>
            public CPExecuteException(string command, Exception ex)
                : base(String.Concat("Exception while executing CP command '", command, "'"), ex) 
			{
			}
            /// <summary>
            /// Creates a new instance of the CPExecuteException class with serialized data.
            /// </summary>
            public CPExecuteException(SerializationInfo info, StreamingContext context) :
                base(info, context) { }
            /// <summary>
            /// Populates the serialization data of the exception.
            /// </summary>
            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // Forwards to the base RemotingException serialization, so no extra state is
                // added.
                GetObjectData(info, context);
            }
        }

        /// <summary>
        /// Implements an exception that occurs when the value of a variable
        /// cannot be read from the chromatography process (CP).
        /// </summary>
        [Serializable]
        public class GetCPVarException : System.Runtime.Remoting.RemotingException, ISerializable
        {
            /// <summary>
            /// Creates a new instance of the GetCPVarException class with a 
            /// given message.
            /// </summary>
            public GetCPVarException(string VarName)
                : base(String.Concat("Read value '", VarName, "' from CP failed.")) 
			{
			}
             /// <summary>
            /// Creates a new instance of the GetCPVarException class with a 
            /// given message.
            /// </summary>
            public GetCPVarException(string VarName, Exception ex)
                : base(String.Concat("Exception while reading CP value '", VarName, "'"), ex)
			{
			}
            /// <summary>
            /// Creates a new instance of the GetCPVarException class with serialized data.
            /// </summary>
            public GetCPVarException(SerializationInfo info, StreamingContext context) :
                base(info, context) { }
            /// <summary>
            /// Populates the serialization data of the exception.
            /// </summary>
            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                GetObjectData(info, context);
            }
        }


        /// <summary>
        /// Creates a new instance of the ChemDataAccessor class.
        /// </summary>
        public ChemDataAccessor(CpProxy Proxy)
        {
           this.m_CpProxy = Proxy;
        }

        /// <summary>
        /// Creates a new instance of the ChemDataAccessor class.
        /// </summary>
        public ChemDataAccessor(int hCP)
        {
            // The int handle is wrapped directly as a pointer. It is not checked here.
            this.m_CpProxy = new CpProxy(new IntPtr(hCP));
        }

        public int CpHandle
        {
            set
            {
                // Replacing the proxy under LockCP means a call already running on the old proxy
                // finishes before the new one is used.
                lock (LockCP)
                {
					this.m_CpProxy = new Agilent.ChemStation.Util.CpProxyLib.CpProxy(new System.IntPtr(value));
                }
            }
        }

        #region get/set CP infos

        /// <summary>
        /// Executes a CP command.
        /// </summary>
        /// <param name="command">
        /// The command text.
        /// </param>
        /// <param name="bWait">
        /// True, if this method should wait for completion
        /// of the executed command; otherwise false.
        /// </param>
        /// <returns>The return code of CP command execution.</returns>
        /// <exception cref="CPExecuteException">
        /// In case of a CPExecuteException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="CPExecuteException"]/*' />
        public int Execute(string command, bool bWait)
        {
            try
            {
                int nRetVal;
                // False means there is no proxy. Exceptions from the CP are wrapped with the
                // command text, so callers only see CPExecuteException.
                if (RawExecuteCommand(command, bWait, out nRetVal))
                {
                    return nRetVal;
                }
            }
            catch (Exception ex)
            {
                throw (new CPExecuteException(command, ex));
            }
            throw (new CPExecuteException(command));

        } // Execute

        /// <summary>
        /// Gets the boolean value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// The value of the variable.
        /// </returns>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public bool GetValueBool(string sVarName)
        {
            try
            {
                double dValue = double.NaN;
                if (RawGetVarNumber(sVarName, ref dValue))
                {
                    // Any non-zero value, including NaN, reads as true.
                    return (dValue != 0.0 ? true : false);
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Gets the double value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// The value of the variable.
        /// </returns>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public double GetValueDouble(string sVarName)
        {
            try
            {
                double dValue = double.NaN;
                if (RawGetVarNumber(sVarName, ref dValue))
                {
                    return dValue;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Gets the int value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// The value of the variable.
        /// </returns>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public int GetValueInt(string sVarName)
        {
            try
            {
                double dValue = double.NaN;
                if (RawGetVarNumber(sVarName, ref dValue))
                {
                    // The cast truncates toward zero. NaN or out-of-range values give an
                    // unspecified int instead of an error.
                    return (int)dValue;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Gets the long value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// The value of the variable.
        /// </returns>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public long GetValueLong(string sVarName)
        {
            try
            {
                double dValue = double.NaN;
                if (RawGetVarNumber(sVarName, ref dValue))
                {
                    return (long)dValue;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Gets the string value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// The value of the variable.
        /// </returns>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public string GetValueString(string sVarName)
        {
            try
            {
                string sValue = String.Empty;
                if (RawGetVarString(sVarName, ref sValue))
                {
                    return sValue;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

		/// <summary>
		/// Should be called by the host (RC module) in order
		/// to trigger the one-time execution of applicable
		/// one-time code that must be performed after the
		/// underlying application is fully initialized and
		/// actually ready to execute script commands.
		/// </summary>
		public void InitOnAppReady()
		{
			// Called from a worker thread, it re-runs itself on the core thread and returns.
			// SetupBspLinks therefore always runs on that thread.
			if( AppContext.CoreInvoker.InvokeRequired )
			{
				// Invoke blocks until the UI thread has finished the call.
				AppContext.CoreInvoker.Invoke( new InitOnAppReadyDelegate(InitOnAppReady) );
				return;
			}

			this.SetupBspLinks();
		}

		/// <summary>
		/// Setter method
		/// </summary>
		public void SetBspProxy(Agilent.ChemStation.Util.BspProxyLib.BspProxy proxy)
		{
			if( AppContext.CoreInvoker.InvokeRequired )
			{
				AppContext.CoreInvoker.Invoke( new SetBspProxyDelegate(SetBspProxy), new object[] {proxy});
				return;
			}

			this.m_BspProxy = proxy;
		}

        /// <summary>
        /// Sets the boolean value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public void SetValueBool(string sVarName, bool Value)
        {
            try
            {
                double dValue = (Value == true ? 1.0 : 0.0);
                if (RawSetVarNumber(sVarName, dValue))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failed writes raise GetCPVarException, the same type as failed reads. Callers
                // cannot tell a read failure from a write failure by exception type.
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Sets the double value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public void SetValueDouble(string sVarName, double Value)
        {
            try
            {
                if (RawSetVarNumber(sVarName, Value))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Sets the int value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public void SetValueInt(string sVarName, int Value)
        {
            try
            {
                // The int is widened to double with no loss. All int values are exact in a double.
                double dValue = Convert.ToInt32(Value);
                if (RawSetVarNumber(sVarName, dValue))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Sets the long value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public void SetValueLong(string sVarName, long Value)
        {
            try
            {
                // Values above 2^53 in magnitude lose precision when converted to double.
                double dValue = Convert.ToDouble(Value);
                if (RawSetVarNumber(sVarName, dValue))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        /// <summary>
        /// Sets the string value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <exception cref="GetCPVarException">
        /// In case of a GetCPVarException the following
        /// properties will be stored in the log file.
        /// </exception>
        /// <include file='FrameworkExceptions.xml' path='ExceptionDoc/Exception[@name="GetCPVarException"]/*' />
        public void SetValueString(string sVarName, string Value)
        {
            try
            {
                if (RawSetVarString(sVarName, Value))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw (new GetCPVarException(sVarName, ex));
            }
            throw (new GetCPVarException(sVarName));
        }

        #endregion

		public bool VariableExists( string sVarName )
		{
			bool bRetVal = false;

			try
			{
				// A null name throws inside the try, and the exception is swallowed, so this
				// returns false.
				sVarName = sVarName.Trim();
				// Names ending in "$" are treated as string variables. All other names are probed
				// as numbers.
				if( sVarName.EndsWith("$") )
				{
					string sDummy = String.Empty;
					bRetVal = RawGetVarString( sVarName, ref sDummy );
				}
				else
				{
					double dDummy = double.NaN;
					bRetVal = RawGetVarNumber( sVarName, ref dDummy );
				}
			}
			catch(Exception)
			{}
			return bRetVal;
		}

        #region protected methods
        #region Workers
        /// <summary>
        /// Handles cleaning of garbage within 
        /// the chromatography process (CP).
        /// </summary>
        protected void HandleCPCleanUp()
        {
            try
            {
                lock (LockCleanUpCounter)
                {
                    m_nCleanUpCounter++;
                    if (m_nCleanUpCounter > 1000)
                    {
                        m_nCleanUpCounter = 0;
                        Execute("!", false);
                    }
                }
            }
            catch (Exception ex)
            {
                // A cleanup failure is only logged. It must not break the read or write that
                // triggered it.
                AppContext.getInstance().LogException(ex);
            }
        }

        protected delegate bool RawExecuteCommandDelegate(
            string command,
            bool bWait,
            out int nRetVal
        );
        /// <summary>
        /// Executes a CP command.
        /// </summary>
        /// <param name="command">
        /// The command text.
        /// </param>
        /// <param name="bWait">
        /// True, if this method should wait for completion
        /// of the executed command; otherwise false.
        /// </param>
        /// <param name="nRetVal">
        /// The result of the command execution will be
        /// stored in this variable.
        /// </param>
        /// <returns>True if the command was executed; otherwise false.</returns>
        protected bool RawExecuteCommand(
            string command,
            bool bWait,
            out int nRetVal
        )
        {
            nRetVal = -1;

            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    // InvokeRequired is read under the same lock used when the proxy is swapped.
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    // Out and ref values come back through the argument array after Invoke. They
                    // are copied from paramarr[2] below.
                    object[] paramarr = new object[] { command, bWait, nRetVal };
                    RawExecuteCommandDelegate del =
                        new RawExecuteCommandDelegate(this.RawExecuteCommand);
                    // The call is re-entered on the core thread, where InvokeRequired is false, so
                    // it runs the proxy call directly.
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    nRetVal = (int)paramarr[2];
                    return (bSuccess);
                }

                lock (LockCP)
                {
                    nRetVal = m_CpProxy.Execute(command,
                                                bWait);              
                    return (true);
                }
            }
            return (false);

        } // RawExecuteCommand


        protected delegate bool RawGetVarNumberDelegate(
            string sVarName,
            ref double dValue
        );
        /// <summary>
        /// Gets the double value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <param name="dValue">
        /// The value of the variable will be stored in this
        /// variable.
        /// </param>
        /// <returns>
        /// True if the method succeeds; otherwise false.
        /// </returns>
        protected bool RawGetVarNumber(
            string sVarName,
            ref double dValue
        )
        {
            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    object[] paramarr = new object[] { sVarName, dValue };
                    RawGetVarNumberDelegate del =
                        new RawGetVarNumberDelegate(this.RawGetVarNumber);
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    // Invoke writes ref arguments back into paramarr, so the value is taken from
                    // there.
                    dValue = (double)paramarr[1];
                    return (bSuccess);
                }

                // Cleanup runs before the lock is taken, since Execute re-enters and takes LockCP
                // itself. RawExecuteCommand and RawVariableExists never trigger cleanup.
                HandleCPCleanUp();

                lock (LockCP)
                {
                    return (
                        m_CpProxy.GetVarNumber(
                                sVarName, 
                                ref dValue
                                )
                    ); 
                }
            }
            return (false);

        } // RawGetVarNumber


        protected delegate bool RawGetVarStringDelegate(
            string sVarName,
            ref string sValue
        );
        /// <summary>
        /// Gets the string value of a given CP variable.
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <param name="sValue">
        /// The value of the variable will be stored in this
        /// variable.
        /// </param>
        /// <returns>
        /// True if the method succeeds; otherwise false.
        /// </returns>
        protected bool RawGetVarString(
            string sVarName,
            ref string sValue
        )
        {
            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    object[] paramarr = new object[] { sVarName, sValue };
                    RawGetVarStringDelegate del =
                        new RawGetVarStringDelegate(this.RawGetVarString);
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    sValue = (string)paramarr[1];
                    return (bSuccess);
                }

                HandleCPCleanUp();

                lock (LockCP)
                {
                    return (
                        m_CpProxy.GetVarString(
                                sVarName, 
                                ref sValue
                                )
                    ); 
                }
            }
            return (false);

        } // RawGetVarString

        protected delegate bool RawSetVarNumberDelegate(
            string sVarName,
            double dValue
        );
        /// <summary>
        /// Sets the double value of a variable within the
        /// chromatography process (CP).
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <param name="dValue">
        /// The value of the variable.
        /// </param>
        /// <returns>
        /// True if the method succeeds; otherwise false.
        /// </returns>
        protected bool RawSetVarNumber(
            string sVarName,
            double dValue
        )
        {
            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    object[] paramarr = new object[] { sVarName, dValue };
                    RawSetVarNumberDelegate del =
                        new RawSetVarNumberDelegate(this.RawSetVarNumber);
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    return (bSuccess);
                }

                HandleCPCleanUp();

                lock (LockCP)
                {
                    return (
                        m_CpProxy.SetVarNumber(
									sVarName,
									dValue 
								)
                    );
                }
            }
            return (false);

        } // RawSetVarNumber


        protected delegate bool RawSetVarStringDelegate(
            string sVarName,
            string sValue
        );
        /// <summary>
        /// Sets the string value of a variable within the
        /// chromatography process (CP).
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <param name="sValue">
        /// The value of the variable.
        /// </param>
        /// <returns>
        /// True if the method succeeds; otherwise false.
        /// </returns>
        protected bool RawSetVarString(
            string sVarName,
            string sValue
        )
        {
            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    object[] paramarr = new object[] { sVarName, sValue };
                    RawSetVarStringDelegate del =
                        new RawSetVarStringDelegate(this.RawSetVarString);
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    return (bSuccess);
                }

                HandleCPCleanUp();

                lock (LockCP)
                {
                    return (
                        m_CpProxy.SetVarString(
                                    sVarName,
                                    sValue
                                )
                    );
                }
            }
            return (false);

        } // RawSetVarString

        protected delegate bool RawVariableExistsDelegate(
            string sVarName
        );
        /// <summary>
        /// Determines whether a variable exists
        /// </summary>
        /// <param name="sVarName">
        /// The name of the variable.
        /// </param>
        /// <returns>
        /// True if the method succeeds; otherwise false.
        /// </returns>
        protected bool RawVariableExists(
            string sVarName
        )
        {
            if (m_CpProxy != null)
            {
                bool bInvokeRequired;
                lock (LockCP)
                {
                    bInvokeRequired = AppContext.CoreInvoker.InvokeRequired;
                }
                if (bInvokeRequired)
                {
                    object[] paramarr = new object[] { sVarName };
                    RawVariableExistsDelegate del =
                        new RawVariableExistsDelegate(this.RawVariableExists);
                    bool bSuccess = (bool)AppContext.CoreInvoker.Invoke(
                        del,
                        paramarr
                    );
                    return (bSuccess);
                }

                lock (LockCP)
                {
                    // A variable exists when the CP reports any type other than UNKNOWN.
                    return (
                        (m_CpProxy.CpGetType(sVarName) != Agilent.ChemStation.Util.CpProxyLib.CpProxy.CpTypes.UNKNOWN)
                    );
                }
            }
            return (false);
        } // RawVariableExists


        #endregion

        private delegate void InitOnAppReadyDelegate();

		/// <summary>
		/// Executed ONCE per session (or whenever its called when calling from ChemStation).
		/// SetupBspLinks must be executed ON THE UI THREAD of ChemStation!!
		/// </summary>
		protected virtual void SetupBspLinks()
		{
			// Nothing to do
		}

		private delegate void SetBspProxyDelegate(Agilent.ChemStation.Util.BspProxyLib.BspProxy proxy);

        private delegate object DopGetTabHdrValDelegate(string regName, int objNum, string tabName, string hdrName);
		/// <summary>
		/// Reads one table header value from the register, running on the core thread. The value is
		/// returned boxed, and the caller must cast it.
		/// </summary>
		public object DopGetTabHdrVal( string regName, int objNum, string tabName, string hdrName )
		{
			if( AppContext.CoreInvoker.InvokeRequired )
			{
				return AppContext.CoreInvoker.Invoke( new DopGetTabHdrValDelegate(DopGetTabHdrVal), new object[] {regName, objNum, tabName, hdrName});
			}
			Agilent.ChemStation.Util.DopFacade.RegLib reglib = new Agilent.ChemStation.Util.DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
			Agilent.ChemStation.Util.DopFacade.TabHdr hdr = reglib.reg(regName).obj(objNum).tab(tabName).hdr(hdrName);
			return hdr.Value;
		}

        #endregion
    }
}
