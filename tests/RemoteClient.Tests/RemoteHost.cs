using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.RemoteClient;

namespace RemoteClient.Tests
{
    /// <summary>
    /// Runs the client's Main as the program does, against a folder on this machine that holds
    /// the launcher the client starts in its session: a script that writes its arguments to
    /// args.txt and runs until a file "stop" appears.
    /// </summary>
    internal sealed class RemoteHost : IDisposable
    {
        public readonly string Folder;

        public RemoteHost(bool withLauncher = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "RemoteClient.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            if (withLauncher)
            {
                var launcher = Path.Combine(Folder, "SetupWizardLauncher.exe");
                File.WriteAllText(launcher, "#!/bin/sh\ncd \"$(dirname \"$0\")\"\necho \"$@\" > args.tmp && mv args.tmp args.txt\nwhile [ ! -f stop ]; do sleep 0.1; done\n");
                File.SetAttributes(launcher, FileAttributes.Normal);
                System.Diagnostics.Process.Start("chmod", "+x \"" + launcher + "\"").WaitForExit();
            }
        }

        public string ArgumentsFile
        {
            get { return Path.Combine(Folder, "args.txt"); }
        }

        /// <summary>Ends the program running in the session.</summary>
        public void Stop()
        {
            File.WriteAllText(Path.Combine(Folder, "stop"), string.Empty);
        }

        /// <summary>Starts Main on its own UI thread; the result is read with Wait.</summary>
        public static Run Start(params string[] args)
        {
            return new Run(args);
        }

        /// <summary>Runs Main to its end.</summary>
        public static int Main(params string[] args)
        {
            return Start(args).Wait();
        }

        public static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Closes the open window of this title, on its own thread; returns whether one was open.</summary>
        public static bool CloseWindow(string title)
        {
            Form[] forms;
            try
            {
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            var form = forms.FirstOrDefault(f => f.Text == title);
            if (form == null)
            {
                return false;
            }
            form.BeginInvoke((Action)form.Close);
            return true;
        }

        public void Dispose()
        {
            Stop();
            Thread.Sleep(300);
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }

        internal sealed class Run
        {
            private readonly Thread thread;
            private int result;
            private Exception failure;

            public Run(string[] args)
            {
                thread = new Thread(() =>
                {
                    try
                    {
                        result = (int)typeof(TscExecutor).Assembly.EntryPoint.Invoke(null, new object[] { args });
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }

            public int Wait()
            {
                if (!thread.Join(TimeSpan.FromSeconds(60)))
                {
                    throw new TimeoutException("The client did not end.");
                }
                if (failure != null)
                {
                    throw failure;
                }
                return result;
            }
        }
    }
}
