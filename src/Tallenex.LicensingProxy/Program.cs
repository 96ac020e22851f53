using System;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Text.Json;
using Slps.Engine.Licensing;

namespace Tallenex.LicensingProxy
{
    /// <summary>
    /// Answers the dock's licence requests on the named pipe "Pelrelia Licensing Proxy 2025" until
    /// the process is killed. Each connection carries one request line, "check|activate|deactivate
    /// &lt;Module&gt;", and gets one JSON line back: {"success":1,"code":"&lt;Module&gt;"} or
    /// {"success":0,"code":"&lt;why&gt;"}.
    /// </summary>
    public static class Program
    {
        public const string PipeName = "Pelrelia Licensing Proxy 2025";

        public static void Main(string[] args)
        {
            var pipe = NewPipe();
            while (true)
            {
                pipe.WaitForConnection();
                using var served = pipe;
                // The next instance is made before this one closes, so the pipe keeps listening.
                pipe = NewPipe();
                try
                {
                    var reader = new StreamReader(served);
                    var writer = new StreamWriter(served) { AutoFlush = true };
                    writer.WriteLine(Answer(reader.ReadLine() ?? ""));
                }
                catch (IOException)
                {
                    // The client went away; serve the next one.
                }
            }
        }

        private static NamedPipeServerStream NewPipe()
        {
            return new NamedPipeServerStream(PipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
        }

        private static string Answer(string request)
        {
            string[] parts = request.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string module = parts.Length == 2 ? parts[1].Trim() : "";
            try
            {
                switch (parts.Length == 2 ? parts[0] : "")
                {
                    case "check":
                        MethodInfo? check = typeof(Licenses).GetMethod("CheckFor" + module + "License", BindingFlags.Public | BindingFlags.Static);
                        if (check == null) return Reply(0, $"Unknown module: {module}");
                        check.Invoke(null, null);
                        break;
                    case "activate":
                        ActivationServices.Activate(module);
                        break;
                    case "deactivate":
                        ActivationServices.Deactivate(module);
                        break;
                    default:
                        return Reply(0, $"Unknown request: {request}");
                }
                return Reply(1, module);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                return Reply(0, ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                return Reply(0, ex.Message);
            }
        }

        private static string Reply(int success, string code)
        {
            return JsonSerializer.Serialize(new { success, code });
        }
    }
}
