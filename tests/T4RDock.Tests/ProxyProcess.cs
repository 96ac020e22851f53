/*
 * Starts the licensing proxy under dotnet, and the constructor does not return until the proxy's
 * named pipe accepts a connection. Each Request opens its own connection, writes one line and
 * reads one line back. Dispose kills the proxy's whole process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;

namespace T4RDock.Tests
{
    /// <summary>
    /// Runs the built licensing proxy as its own process, as the add-in does, and talks to its pipe.
    /// </summary>
    public sealed class ProxyProcess : IDisposable
    {
        /// <summary>
        /// Serves as both the pipe name and the proxy assembly's file name under the "proxy"
        /// folder.
        /// </summary>
        public const string PipeName = "Pelrelia Licensing Proxy 2025";
        private readonly Process _process;

        public ProxyProcess()
        {
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "proxy", PipeName + ".dll"));
            _process = Process.Start(start)!;
            // This probe connection only proves the server is listening. Connect throws
            // TimeoutException if nothing answers within 20 seconds.
            using var probe = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut);
            probe.Connect(20000);
        }

        public static string Request(string line)
        {
            using var pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut);
            pipe.Connect(5000);
            var writer = new StreamWriter(pipe) { AutoFlush = true };
            writer.WriteLine(line);
            return new StreamReader(pipe).ReadLine()!;
        }

        public void Dispose()
        {
            _process.Kill(true);
            _process.WaitForExit();
        }
    }
}
