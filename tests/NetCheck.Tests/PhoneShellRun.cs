using System;
using System.Diagnostics;
using System.IO;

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

        public static string Run(string a_Storage, params string[] a_Commands)
        {
            return Run(new[] { "--storage", a_Storage }, a_Commands);
        }

        /// <summary>The shell with these arguments (e.g. --app for another app, --storage).</summary>
        public static string Run(string[] a_Args, params string[] a_Commands)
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
            foreach (var l_Arg in a_Args) l_Start.ArgumentList.Add(l_Arg);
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
}
