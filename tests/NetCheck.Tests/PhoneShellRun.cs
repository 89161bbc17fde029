using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace NetCheck.Tests
{
    /// <summary>
    /// Runs the phone shell as a child process (the app keeps static state, so one app a process):
    /// commands in, screen and host lines out.
    /// </summary>
    internal static class PhoneShellRun
    {
        public static string NewStorage()
        {
            var l_Folder = Path.Combine(Path.GetTempPath(), "netcheck-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(l_Folder);
            return l_Folder;
        }

        /// <summary>A stored setting's value, or null when none is stored.</summary>
        public static string Stored(string a_Storage, string a_Key)
        {
            return XDocument.Load(Path.Combine(a_Storage, "ApplicationSettings.xml")).Descendants("Setting")
                .Where(e => (string)e.Attribute("Key") == a_Key).Select(e => e.Value).SingleOrDefault();
        }

        /// <summary>The output from the last time the command was given to the end.</summary>
        public static string After(string a_Output, string a_Command)
        {
            return a_Output.Substring(a_Output.LastIndexOf("> " + a_Command));
        }

        public static string Run(string a_Storage, params string[] a_Commands)
        {
            return Run(a_Storage, null, a_Commands);
        }

        /// <summary>
        /// Runs the shell against a service started for this call, as stubs/start.sh does: the service's
        /// seeds, then a_Sets (KEY=VALUE, later wins), its certificate trusted by the shell only.
        /// </summary>
        public static string RunWithService(ServiceRun a_Service, string a_Storage, string[] a_Sets, params string[] a_Commands)
        {
            return Run(a_Storage, a_Service, a_Commands, a_Sets);
        }

        /// <summary>Another app than NetCheck (the shell's --app), with or without a service.</summary>
        public static string RunApp(string a_App, ServiceRun a_Service, string a_Storage, string[] a_Sets, params string[] a_Commands)
        {
            return Run(a_Storage, a_Service, a_Commands, a_Sets, a_App);
        }

        private static string Run(string a_Storage, ServiceRun a_Service, string[] a_Commands, string[] a_Sets = null, string a_App = null)
        {
            var l_Start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WorkingDirectory = AppContext.BaseDirectory
            };
            l_Start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "PhoneShell.dll"));
            l_Start.ArgumentList.Add("--storage");
            l_Start.ArgumentList.Add(a_Storage);
            if (a_App != null)
            {
                l_Start.ArgumentList.Add("--app");
                l_Start.ArgumentList.Add(a_App);
            }
            if (a_Service != null)
            {
                l_Start.Environment["SSL_CERT_FILE"] = Path.Combine(a_Service.Data, "cert.pem");
                foreach (var l_Set in a_Service.Seeds.Concat(a_Sets ?? new string[0]))
                {
                    l_Start.ArgumentList.Add("--set");
                    l_Start.ArgumentList.Add(l_Set);
                }
            }
            using (var l_Process = Process.Start(l_Start))
            {
                var l_Error = l_Process.StandardError.ReadToEndAsync();
                foreach (var l_Command in a_Commands) l_Process.StandardInput.WriteLine(l_Command);
                l_Process.StandardInput.Close();
                var l_Output = l_Process.StandardOutput.ReadToEnd();
                if (!l_Process.WaitForExit(120000)) l_Process.Kill();
                return l_Output + l_Error.Result;
            }
        }
    }

    /// <summary>The replacement service (stubs/Service) for one test, with its data in a new folder.</summary>
    internal sealed class ServiceRun : IDisposable
    {
        private readonly Process _Process;
        public string Data { get; } = PhoneShellRun.NewStorage();
        public string[] Seeds { get; }
        public string Http => Seeds.First(s => s.StartsWith("ServiceAdress=")).Substring("ServiceAdress=".Length);
        public string Outbox => Path.Combine(Data, "outbox");

        /// <param name="a_AppData">The service's data file (DIR/AppData.json) instead of the default one.</param>
        public ServiceRun(string a_AppData = null)
        {
            if (a_AppData != null) File.WriteAllText(Path.Combine(Data, "AppData.json"), a_AppData);
            var l_Start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true };
            l_Start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "PhoneService.dll"));
            l_Start.ArgumentList.Add("--data");
            l_Start.ArgumentList.Add(Data);
            _Process = Process.Start(l_Start);
            _Process.StandardOutput.ReadLine();
            Seeds = File.ReadAllLines(Path.Combine(Data, "shell-settings.txt"));
        }

        public void Dispose()
        {
            _Process.Kill();
        }
    }
}
