// Stand-in for a session on the remote-desktop host (this machine): the client connected to it and the programs it runs.
using System.Collections.Generic;
using System.Diagnostics;

namespace AxMSTSCLib
{
    internal class RemoteSession
    {
        private static readonly Dictionary<string, RemoteSession> sessions = new Dictionary<string, RemoteSession>();

        private readonly string key;
        private readonly List<Process> programs = new List<Process>();

        private RemoteSession(string key)
        {
            this.key = key;
        }

        /// <summary>The client that shows the session; none while the session is disconnected.</summary>
        internal AxMsRdpClient6NotSafeForScripting Client { get; private set; }

        /// <summary>Connects the client to the session of its user, opening it if there is none; returns the client it takes the session from.</summary>
        internal static AxMsRdpClient6NotSafeForScripting Connect(string key, AxMsRdpClient6NotSafeForScripting client, out RemoteSession session)
        {
            lock (sessions)
            {
                if (!sessions.TryGetValue(key, out session))
                {
                    session = new RemoteSession(key);
                    sessions.Add(key, session);
                }
                var previous = session.Client;
                session.Client = client;
                return previous;
            }
        }

        /// <summary>Leaves the session running without the client.</summary>
        internal void Leave(AxMsRdpClient6NotSafeForScripting client)
        {
            lock (sessions)
            {
                if (Client == client)
                {
                    Client = null;
                }
            }
        }

        /// <summary>Runs a started program in the session; the session logs off when its last program ends.</summary>
        internal void Run(Process program)
        {
            lock (sessions)
            {
                programs.Add(program);
            }
            program.EnableRaisingEvents = true;
            program.Exited += (sender, e) => ProgramExited(program);
            if (program.HasExited)
            {
                ProgramExited(program);
            }
        }

        private void ProgramExited(Process program)
        {
            AxMsRdpClient6NotSafeForScripting client;
            lock (sessions)
            {
                if (!programs.Remove(program) || programs.Count > 0)
                {
                    return;
                }
                sessions.Remove(key);
                client = Client;
                Client = null;
            }
            if (client != null)
            {
                client.LoggedOff();
            }
        }
    }
}
