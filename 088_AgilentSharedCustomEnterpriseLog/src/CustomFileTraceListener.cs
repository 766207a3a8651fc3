/*
 * Routes Enterprise Library log output to one shared file sink across processes, using .NET
 * Remoting over an IPC channel. CustomFileTraceListener first tries to register the IPC server
 * channel and publish the sink as a well-known singleton; otherwise it takes the client route and
 * gets a proxy to the sink another process publishes. Public write and flush calls only enqueue
 * callbacks under a lock. A background thread swaps the two queues every 50 ms and runs the
 * callbacks, which forward to the sink and rebuild the connection when a remote call fails. Close
 * signals that thread, which drains what is left and then closes the sink. The remaining classes
 * extend the rolling flat file listener so relative paths are rooted under the common application
 * data folder and the oldest rolled files beyond a configured count are deleted, and they supply
 * the configuration element and assembler that build it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
//-------------------------------------------
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Lifetime;
using System.Net.Sockets;

namespace Agilent.Shared.CustomEnterpriseLogging
{
  #region DLL LOGGING configuration class CustomFileTraceListener

  /// <summary>
  /// Lets Enterprise Library create this listener from a custom trace listener configuration entry
  /// through the parameterless constructor.
  /// </summary>
  [ConfigurationElementType(typeof(CustomTraceListenerData))]
  public class CustomFileTraceListener : CustomTraceListener
  {
    /// <summary>
    /// Once LogException finds the exception log at 1,048,576 bytes or more, it truncates the file
    /// before writing.
    /// </summary>
    const int MAX_SIZE_EXCEPTIONLOG = 1024 * 1024; //1MB

    #region Variables

    /// <summary>
    /// Holds the sink that callbacks forward to: a remoting proxy in server and client modes, or a
    /// direct instance from CreateLocalObject; the internal callbacks do nothing while it is null.
    /// </summary>
    RemoteFileTraceSink m_RemoteObj = null;
    static readonly string IPC_PORT_NAME = "RemoteFileTraceSink";
    static readonly string IPC_OBJECT_NAME = "RemoteFileTraceSinkObj";

    /// <summary>
    /// Set by OpenServer; CloseChannel unregisters and clears it.
    /// </summary>
    IpcChannel m_Channel = null;
    /// <summary>
    /// Keeps the remote sink's lease alive; created by RegisterSponsor and released by
    /// UnregisterSponsor.
    /// </summary>
    ClientSponsor m_ClientSponsor = null;

    /// <summary>
    /// The null check in InitIPCWriterThread keys on this field, so at most one writer thread is
    /// started per listener.
    /// </summary>
    Thread m_IPCWriterThread = null;
    /// <summary>
    /// Auto-reset, so one Set releases a single wait in Run, which treats it as the stop request.
    /// </summary>
    AutoResetEvent m_SignalClose = new AutoResetEvent(false);

    /// <summary>
    /// Producers enqueue here under lockObject; Run swaps it with m_InactiveLogQueue so it can
    /// drain items without holding the lock.
    /// </summary>
    Queue<RequestQueueItem> m_LogQueue = new Queue<RequestQueueItem>();
    /// <summary>
    /// Only the writer thread reads this queue, and it is empty again before each swap.
    /// </summary>
    Queue<RequestQueueItem> m_InactiveLogQueue = new Queue<RequestQueueItem>();
    /// <summary>
    /// Guards the m_LogQueue reference, its contents and the swap in Run.
    /// </summary>
    private Object lockObject = new Object();
    #endregion

    #region Constructors
    /// <summary>
    /// Custom Constructor.
    /// </summary>
    public CustomFileTraceListener()
    {
      // OpenServer succeeds only in the process that registers the IPC port name first; that
      // process still reaches its own singleton through a proxy.
      if (OpenServer())
      {
        CreateRemoteObject();
        RegisterSponsor();
      }
      else if (OpenClient())
      {
        // Client route: the same URL reaches the sink hosted by another process.
        CreateRemoteObject();
        RegisterSponsor();
      }
      else
      {
        CreateLocalObject();
      }

      // Started last, so the sink is set up before any queued callback runs.
      InitIPCWriterThread();
    }

    /// <summary>
    /// Custom Constructor.
    /// </summary>
    /// <param name="fileNameMask">Name of file to use.</param>
    public CustomFileTraceListener(string fileNameMask)
      : this()
    {
      // The chained parameterless constructor has already started the thread, so this call finds
      // the field set and returns; fileNameMask is not used.
      InitIPCWriterThread();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Initializes and starts the IPC writer thread
    /// </summary>
    void InitIPCWriterThread()
    {
      if (m_IPCWriterThread == null)
      {
        m_IPCWriterThread = new Thread(Run);
        // A background thread does not keep the process alive at exit.
        m_IPCWriterThread.IsBackground = true;
        m_IPCWriterThread.Name = this.GetType().Name;
        m_IPCWriterThread.Priority = ThreadPriority.Normal;
        m_IPCWriterThread.Start();
      }
    }

    /// <summary>
    /// Handling applicaton close.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    public void CurrentDomain_ProcessExit(object sender, EventArgs e)
    {
      // Registered for ProcessExit by OpenServer and CreateLocalObject; only runs the close
      // sequence when a sink exists.
      if (m_RemoteObj != null)
      {
        try
        {
          // Blocks until the writer thread has drained the queue and called CloseInternal.
          Close(); // in-proc close
        }
        catch (Exception ex)
        {
          LogException(ex);
        }
        // Released only after the final writes have gone through, so the lease stays alive while
        // they run.
        UnregisterSponsor();
        m_RemoteObj = null;
      }

      // Unregistering frees the port name so another process can register as server.
      CloseChannel();
    }

    /// <summary>
    /// Close trace listener.
    /// </summary>
    public override void Close()
    {
      try
      {
        // Setting the signal under the lock means any producer inside the lock finishes its
        // enqueue first, so Run's final drain sees that item.
        lock (lockObject)
          m_SignalClose.Set();
        // Waits for Run to finish its final drain and CloseInternal before the thread field is
        // cleared.
        m_IPCWriterThread.Join();
        m_IPCWriterThread = null;
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Close trace listener. 
    /// </summary>
    /// <param name="stateInfo">Info.</param>
    private void CloseInternal(Object stateInfo)
    {
      // Runs on the writer thread after the final drain, so all queued writes reach the sink
      // before it closes.
      if (m_RemoteObj != null)
      {
        try
        {
          m_RemoteObj.Close();
        }
        catch (Exception ex)
        {
          LogException(ex);
        }
      }

      base.Close();
    }

    /// <summary>
    /// Flush all output.
    /// </summary>
    public override void Flush()
    {
      try
      {
        // Only queues the request; the flush runs later on the writer thread, in order after
        // earlier writes.
        lock (lockObject)
          m_LogQueue.Enqueue(new RequestQueueItem(FlushInternal));
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Flush all output. 
    /// </summary>
    /// <param name="stateInfo">Info.</param>
    private void FlushInternal(Object stateInfo)
    {
      if (m_RemoteObj != null)
      {
        try
        {
          m_RemoteObj.Flush();
        }
        catch (Exception ex)
        {
          LogException(ex);
          // Rebuilds the connection, but unlike the write callbacks the flush is not retried.
          SwitchClientToServer();
        }
      }

      base.Flush();
    }

    /// <summary>
    /// Write trace data.
    /// </summary>
    /// <param name="eventCache">Event cache.</param>
    /// <param name="source">Source.</param>
    /// <param name="eventType">Event type.</param>
    /// <param name="id">ID.</param>
    /// <param name="data">Data.</param>
    public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
    {
      string message;

      // A LogEntry is formatted when a formatter is configured; anything else uses its ToString
      // text.
      if ((data is LogEntry) && (Formatter != null))
      {
        message = Formatter.Format(data as LogEntry);
      }
      else
      {
        message = data.ToString();
      }

      // Queued as a line write, the same path WriteLine uses.
      lock (lockObject)
        m_LogQueue.Enqueue(new RequestQueueItem(WriteLineInternal, message));
    }

    /// <summary>
    /// Write message.
    /// </summary>
    /// <param name="message">Message to write.</param>
    public override void Write(string message)
    {
      try
      {
        lock (lockObject)
          m_LogQueue.Enqueue(new RequestQueueItem(WriteInternal, message));
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Write message.
    /// </summary>
    /// <param name="stateInfo">Message to write.</param>
    private void WriteInternal(Object stateInfo)
    {
      string message = stateInfo as string;
      // A non-string state or a missing sink drops the message without any error.
      if ((message != null) && (m_RemoteObj != null))
      {
        try
        {
          m_RemoteObj.Write(message);
        }
        catch (Exception ex)
        {
          LogException(ex);
          // A failed call is treated as the hosting process being gone; if SwitchClientToServer
          // leaves a sink in place, the message is retried once on it.
          if (SwitchClientToServer())
          {
            try
            {
              m_RemoteObj.Write(message);
            }
            catch (Exception e2)
            {
              // A second failure is only logged, and the message is lost.
              LogException(e2);
            }
          }
        }
      }
    }

    /// <summary>
    /// Write message and (carriage return) line feed.
    /// </summary>
    /// <param name="message">Message to write.</param>
    public override void WriteLine(string message)
    {
      try
      {
        lock (lockObject)
          m_LogQueue.Enqueue(new RequestQueueItem(WriteLineInternal, message));
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Write message and (carriage return) line feed.
    /// </summary>
    /// <param name="stateInfo">Message to write.</param>
    private void WriteLineInternal(Object stateInfo)
    {
      string message = stateInfo as string;
      // Same rules as WriteInternal: non-string state or no sink drops the line.
      if ((message != null) && (m_RemoteObj != null))
      {
        try
        {
          m_RemoteObj.WriteLine(message);
        }
        catch (Exception ex)
        {
          LogException(ex);
          // Same single retry after reconnecting as in WriteInternal.
          if (SwitchClientToServer())
          {
            try
            {
              m_RemoteObj.WriteLine(message);
            }
            catch (Exception e2)
            {
              LogException(e2);
            }
          }
        }
      }
    }

    /// <summary>
    /// Create proxy as local object for use remoting. 
    /// </summary>
    private void CreateLocalObject()
    {
      try
      {
        // Subscribes the exit handler so the in-process sink is closed when the process ends.
        AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
        // No channel is involved, so other processes cannot reach this instance.
        m_RemoteObj = new RemoteFileTraceSink();
        m_RemoteObj.Init();
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Create proxy to remote object for use remoting.
    /// </summary>
    private void CreateRemoteObject()
    {
      try
      {
        // Activator.GetObject only builds a proxy; the first member access below is what actually
        // contacts the hosting process, and a failure there is logged.
        m_RemoteObj = (RemoteFileTraceSink)Activator.GetObject(typeof(RemoteFileTraceSink), "ipc://" + IPC_PORT_NAME + "/" + IPC_OBJECT_NAME);

        if (m_RemoteObj != null)
        {
          // Init runs only if the shared singleton is not open yet, so an already initialised sink
          // is not reinitialised.
          if (!m_RemoteObj.IsOpen)
          {
            m_RemoteObj.Init();
          }
        }
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }

    /// <summary>
    /// Try to create server side.
    /// </summary>
    /// <returns>The opening success status.</returns>
    private bool OpenServer()
    {
      bool opened = false;
      try
      {
        BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
        BinaryClientFormatterSinkProvider clientProv = new BinaryClientFormatterSinkProvider();

        IDictionary props = new Hashtable();
        // Registering a server channel on a port name another process already holds throws, which
        // is how OpenServer tells whether it is first.
        props["name"] = "ipc";
        props["priority"] = "20";
        props["portName"] = IPC_PORT_NAME;
        // With secure off the channel does no authentication; TypeFilterLevel Low limits what the
        // server deserializes.
        props["secure"] = "false";
        props["typeFilterLevel"] = "Low";

        serverProv.TypeFilterLevel = TypeFilterLevel.Low;

        m_Channel = new IpcChannel(props, clientProv, serverProv);
        // The second argument turns off channel security enforcement, matching the "secure"
        // property.
        ChannelServices.RegisterChannel(m_Channel, false);

        // Singleton mode makes all clients share one sink instance, created on first call.
        RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteFileTraceSink), IPC_OBJECT_NAME, WellKnownObjectMode.Singleton);

        try
        {
          AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
        }
        catch (Exception ex)
        {
          LogException(ex);
        }

        // Reached only when both the channel and the service type were registered.
        opened = true;
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
      return opened;
    }

    /// <summary>
    /// Try to create client side.
    /// </summary>
    /// <returns>The opening success status.</returns>
    private bool OpenClient()
    {
      bool opened = false;

      try
      {
        // The client side needs no channel setup here, so this reports success and
        // CreateRemoteObject makes the connection.
        opened = true;
      }
      catch (Exception ex)
      {
        LogException(ex);
      }

      return opened;
    }

    /// <summary>
    /// Close communication channel.
    /// </summary>
    private void CloseChannel()
    {
      if (m_Channel != null)
      {
        try
        {
          ChannelServices.UnregisterChannel(m_Channel);
        }
        catch (Exception ex)
        {
          LogException(ex);
        }

        // Cleared even if unregistering threw, so a later OpenServer creates a fresh channel.
        m_Channel = null;
      }
    }

    /// <summary>
    /// Switch from client to server side of remoting communication, we detected that previous server is not alive. 
    /// One process is not living forever (can be closed), so all processes will have chance to be server.
    /// </summary>
    /// <returns>True if success.</returns>
    private bool SwitchClientToServer()
    {
      // Order matters: the sponsor is unregistered while m_RemoteObj still holds the old proxy,
      // then the proxy and channel are dropped.
      UnregisterSponsor();
      m_RemoteObj = null;
      CloseChannel(); // close the client channel

      // If another process already took over as server, this falls back to an in-process sink
      // rather than reconnecting as a client.
      if (!OpenServer())
      {
        CreateLocalObject();
      }
      else
      {
        CreateRemoteObject();
        RegisterSponsor();
      }

      // Callers use this result to decide whether to retry the failed write.
      return (m_RemoteObj != null);
    }

    /// <summary>
    /// Unregister lifetime sponsor.
    /// </summary>
    private void UnregisterSponsor()
    {
      if (m_ClientSponsor != null)
      {
        try
        {
          if (m_RemoteObj != null)
          {
            // Unregistering needs the proxy, which is why callers clear m_RemoteObj only
            // afterwards.
            m_ClientSponsor.Unregister(m_RemoteObj);
          }

          m_ClientSponsor.Close();
          m_ClientSponsor = null;
        }
        catch (Exception ex)
        {
          LogException(ex);
        }
      }
    }

    /// <summary>
    /// Register local sponsor to increase lifetime of remote object (set to 1 minute).
    /// </summary>
    private void RegisterSponsor()
    {
      try
      {
        m_ClientSponsor = new ClientSponsor();
        if (m_RemoteObj != null)
        {
          m_ClientSponsor.Register(m_RemoteObj);
        }
        // Each time the lease nears expiry, the sponsor renews it for another minute.
        m_ClientSponsor.RenewalTime = TimeSpan.FromMinutes(1);
        m_ClientSponsor.InitializeLifetimeService();
      }
      catch (Exception ex)
      {
        LogException(ex);
      }
    }


    /// <summary>
    /// Appends exception details to RCDriver.LogExceptions.log beside this assembly; all errors are
    /// swallowed, so a failure here never reaches the listener's callers.
    /// </summary>
    private void LogException(Exception ex)
    {
      try
      {
        string path = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
        string fileName = Path.Combine(path, "RCDriver.LogExceptions.log");
        StreamWriter sw = new StreamWriter(fileName, true);
        // For example, a file at 1,048,600 bytes is reopened in overwrite mode, so the new entry
        // starts an empty file.
        if (sw.BaseStream.Length >= MAX_SIZE_EXCEPTIONLOG) //1MB
        {
          sw.Close();
          sw = new StreamWriter(fileName, false);
        }

        // Each entry is a separator line, the local time, a blank line, the exception text and
        // another blank line.
        sw.WriteLine("=====");
        sw.WriteLine(DateTime.Now.ToString());
        sw.WriteLine();
        sw.WriteLine(ex.ToString());
        sw.WriteLine();
        sw.Close();
      }
      catch
      {
      }
    }

    /// <summary>
    /// IPC log writer thread
    /// </summary>
    void Run()
    {
      try
      {
        // WaitOne returns false on its 50 ms timeout, so the loop polls the queue about twenty
        // times a second until Close signals.
        while (!m_SignalClose.WaitOne(50, false))
        {
          // contended switch of queues
          lock (lockObject)
          {
            // Swaps only when something is queued; producers receive the emptied inactive queue.
            if (m_LogQueue.Count > 0)
            {
              var tmp = m_LogQueue;
              m_LogQueue = m_InactiveLogQueue;
              m_InactiveLogQueue = tmp;
            }
          }
          // Callbacks run outside the lock, so slow remoting calls do not block logging threads.
          while (m_InactiveLogQueue.Count > 0)
          {
            RequestQueueItem item = m_InactiveLogQueue.Dequeue();
            item.Callback(item.Data);
          }
        }
        // Items still queued after the signal are run here while holding the lock, so producers
        // wait until the drain is done.
        lock (lockObject)
        {
          while (m_LogQueue.Count > 0)
          {
            RequestQueueItem item = m_LogQueue.Dequeue();
            item.Callback(item.Data);
          }
        }
        CloseInternal(null);
      }
      catch (ThreadAbortException)
      {
        // An aborted thread still closes the sink; items left in the queues are not run.
        CloseInternal(null);
      }
      catch
      {
      }
    }
    #endregion

  }

  #endregion

  #region Local extension Rolling Flat File

  #region class RollingFlatFileAppDataTraceListener
  /// <summary>
  /// Rolling flat file listener that keeps at most a configured number of matching log files.
  /// </summary>
  public class RollingFlatFileAppDataTraceListener : RollingFlatFileTraceListener
  {
    /// <summary>
    /// Zero or negative disables purging.
    /// </summary>
    int _nFilesToKeep;
    string _timestampFormat;
    /// <summary>
    /// Taken from the configured name; rooting only prepends a directory, so the value is the same
    /// either way.
    /// </summary>
    string _filenameWithoutExtension;

    public RollingFlatFileAppDataTraceListener(string fileName, string header, string footer, ILogFormatter formatter, int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval, int filesToKeep)
      : base(RootFileNameInstrumentDirectory(fileName), header, footer, formatter, rollSizeKB, timeStampPattern, rollFileExistsBehavior, rollInterval)
    {
      _nFilesToKeep = filesToKeep;
      _timestampFormat = timeStampPattern;
      _filenameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
    }

    /// <summary>
    /// Path fileName based at CommonApplicationData if fileName is not absolute path.
    /// </summary>
    static string RootFileNameInstrumentDirectory(string fileName)
    {
      string path = fileName;
      // For example, "Logs\app.log" becomes "<CommonApplicationData>\Logs\app.log"; an absolute
      // path is kept as given.
      if (!Path.IsPathRooted(path))
      {
        string appDataFolder;
        appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        if (string.IsNullOrEmpty(appDataFolder))
        {
          // Used when the common application data folder path comes back empty.
          appDataFolder = AppDomain.CurrentDomain.BaseDirectory;
        }
        path = Path.Combine(appDataFolder, path);
      }

      // Create directory if doesn't exist
      string childDir = Path.GetDirectoryName(path);
      // Creates the target directory so the base listener can open the file.
      if (!string.IsNullOrEmpty(childDir) && !Directory.Exists(childDir))
      {
        Directory.CreateDirectory(childDir);
      }

      return path;
    }


    public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
    {
      // determine if a roll is going to happen and if so do the 
      // custom file cleanup

      StreamWriter writerBefore = (StreamWriter)Writer;

      // invoke the base TraceData if roll-over happen, StreamWriter change
      base.TraceData(eventCache, source, eventType, id, data);

      if (_nFilesToKeep > 0)
      {
        // determine if a roll happened by comparing the writer object before and after
        // a log operation

        StreamWriter writerAfter = (StreamWriter)Writer;

        // A different writer reference after the base call shows the base listener rolled to a new
        // file, which is the only time purging runs.
        if (!ReferenceEquals(writerAfter, writerBefore))
        {
          PurgeExcessFiles();
        }
      }
    }

    private void PurgeExcessFiles()
    {
      FileStream baseStream;
      // Cast assumes the writer wraps a FileStream; its Name gives the full path of the current
      // file.
      baseStream = (FileStream)((StreamWriter)Writer).BaseStream;

      // file name format= <root file name> [timestamp] extension
      string rolledFileName = baseStream.Name;

      // split path to get dir.
      string dirPath = Path.GetDirectoryName(rolledFileName);

      // split the file basename to get extension
      string extension = Path.GetExtension(rolledFileName);

      // make the wild card file search pattern
      string pattern = "*" + _filenameWithoutExtension + "*" + extension;

      DirectoryInfo dirInfo = new DirectoryInfo(dirPath);

      if (!dirInfo.Exists)
      {
        return;
      }

      FileInfo[] files = dirInfo.GetFiles(pattern);

      // For example, 7 matching files with 5 to keep gives 2 deletions.
      int deletes = files.Length - _nFilesToKeep;

      if (deletes <= 0)
      {
        return;
      }

      // sort files to get the older files first
      IComparer comparer = (IComparer)new CompareFileByLastWriteTime();

      // The loop deletes from the front of the sorted array, so the comparer's order decides which
      // files go.
      Array.Sort(files, comparer);

      // delete the old files files as per limit set
      foreach (FileInfo fi in files)
      {
        try
        {
          fi.Delete();
        }
        catch
        {
          // file delete errors are quietly ignored
        }

        // Counted even when the delete failed, so a locked file still uses up one of the
        // deletions.
        --deletes;
        if (deletes < 1)
        {
          return;
        }
      }
    }
  }
  #endregion

  #region class RollingFlatFileAppDataTraceListenerData
  /// <summary>
  /// Tells Enterprise Library to build the listener from this element with
  /// RollingFlatFileAppDataTraceListenerAssembler.
  /// </summary>
  [AssemblerAttribute(typeof(RollingFlatFileAppDataTraceListenerAssembler))]
  public class RollingFlatFileAppDataTraceListenerData : RollingFlatFileTraceListenerData
  {
    /// <summary>
    /// Attribute name read from the listener's configuration element.
    /// </summary>
    private const string FilesToKeepPropertyName = "filesToKeep";

    /// <summary>
    /// Used by the configuration system when it loads the element from settings.
    /// </summary>
    public RollingFlatFileAppDataTraceListenerData()
    {
    }

    public RollingFlatFileAppDataTraceListenerData(
        string name, string fileName, string header, string footer,
        int rollSizeKB, string timeStampPattern,
        RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval,
        TraceOptions traceOutputOptions, string formatter, int filesToKeep)
      : base(name, fileName, header, footer, rollSizeKB, timeStampPattern, rollFileExistsBehavior, rollInterval, traceOutputOptions, formatter)
    {
      FilesToKeep = filesToKeep;
      // Points the configuration at the extended listener type rather than the base rolling
      // listener.
      base.Type = typeof(RollingFlatFileAppDataTraceListener);
    }

    [ConfigurationProperty(FilesToKeepPropertyName)]
    public int FilesToKeep
    {
      get { return (int)this[FilesToKeepPropertyName]; }
      set { this[FilesToKeepPropertyName] = value; }
    }
  }
  #endregion

  #region class RollingFlatFileAppDataTraceListenerAssembler
  public class RollingFlatFileAppDataTraceListenerAssembler : RollingTraceListenerAssembler
  {
    public override TraceListener Assemble(
           Microsoft.Practices.ObjectBuilder.IBuilderContext context,
           TraceListenerData objectConfiguration,
           IConfigurationSource configurationSource,
           Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder.ConfigurationReflectionCache reflectionCache)
    {
      // The AssemblerAttribute links this assembler to RollingFlatFileAppDataTraceListenerData, so
      // the cast expects that type.
      RollingFlatFileAppDataTraceListenerData data = (RollingFlatFileAppDataTraceListenerData)objectConfiguration;
      // Resolves the formatter by its configured name through the base assembler helper.
      ILogFormatter formatter = GetFormatter(context, data.Formatter, configurationSource, reflectionCache);
      return new RollingFlatFileAppDataTraceListener(
          data.FileName,
          data.Header,
          data.Footer,
          formatter,
          data.RollSizeKB,
          data.TimeStampPattern,
          data.RollFileExistsBehavior,
          data.RollInterval,
          data.FilesToKeep);
    }
  }
  #endregion

  #endregion
}
