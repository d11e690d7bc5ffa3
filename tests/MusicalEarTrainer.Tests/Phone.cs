using System;
using System.Diagnostics;
using System.IO;

namespace MusicalEarTrainer.Tests
{
    /// <summary>
    /// Runs the device (stubs/Device) as a user does, with its own home folder, and returns what
    /// it printed.
    /// </summary>
    public static class Phone
    {
        public static string NewHome()
        {
            return Directory.CreateTempSubdirectory("met-").FullName;
        }

        public static string Run(string home, params string[] commands)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Device.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.Environment["HOME"] = home;
            using (var device = Process.Start(start))
            {
                foreach (var command in commands)
                {
                    device.StandardInput.WriteLine(command);
                }
                device.StandardInput.Close();
                var output = device.StandardOutput.ReadToEnd();
                device.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The last screen printed.
        /// </summary>
        public static string Last(string output)
        {
            return output.Substring(output.LastIndexOf("=== ", StringComparison.Ordinal));
        }
    }
}
