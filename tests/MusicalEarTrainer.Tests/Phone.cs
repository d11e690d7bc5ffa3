using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MusicalEarTrainer.Services;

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
            return Run(home, 0, commands);
        }

        /// <summary>
        /// Runs the device as a phone whose sound samples each take loadTime ms to load.
        /// </summary>
        public static string Run(string home, int loadTime, params string[] commands)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Device.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.Environment["HOME"] = home;
            start.Environment["DEVICE_LOAD_MS"] = loadTime.ToString();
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
        /// What was printed from each screen on: screen 0 at the start, screen k after command k.
        /// The tones that sound during command k stand in screen k - 1.
        /// </summary>
        public static string[] Screens(string output)
        {
            return Regex.Split(output, "^=== ", RegexOptions.Multiline).Skip(1).ToArray();
        }

        /// <summary>
        /// The indexes of the tones printed as sounding, in order.
        /// </summary>
        public static int[] Tones(string printed)
        {
            return printed.Split('\n').Where(l => l.StartsWith("\u266a ")).Select(l => TonesList.TonesSorted.IndexOf(l.Substring(2))).ToArray();
        }
    }
}
