using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Tests
{
    /// <summary>
    /// A temporary working folder prepared as an installer would under Mono: the common folders
    /// relative to it and the links that let the programs' backslash paths reach them.
    /// </summary>
    sealed class WorkFolder : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "../../../.."));

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "opendx-" + Guid.NewGuid().ToString("N"));

        [DllImport("libc")]
        static extern int symlink(string target, string link);

        public WorkFolder()
        {
            Directory.CreateDirectory(P("Northwind Systems/OpenDX"));
            Directory.CreateDirectory(P("Sample Vendor, Inc/OpenDX"));
            File.WriteAllText(P("Sample Vendor, Inc/OpenDX/customAttributes.txt"), "");
            symlink("Northwind Systems/OpenDX", P(@"Northwind Systems\OpenDX"));
            symlink("Sample Vendor, Inc/OpenDX/customAttributes.txt", P(@"Sample Vendor, Inc\OpenDX\customAttributes.txt"));
        }

        /// <summary>
        /// Makes this folder the working folder of the test process (ImportConfig's common folders are
        /// relative to it) and drops the loaded ImportSettings, so the next use reads this folder's file.
        /// </summary>
        public WorkFolder Enter()
        {
            Environment.CurrentDirectory = Dir;
            typeof(ImportConfig.ImportSettings).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return this;
        }

        /// <summary>Full path of a name relative to the folder.</summary>
        public string P(string name) => Path.Combine(Dir, name);

        /// <summary>Runs the program built from a project folder (e.g. RelocateFiles) under Mono here; returns its exit code.</summary>
        public int Mono(string project, string args = "")
        {
            var config = Path.GetFileName(Path.GetDirectoryName(Bin));
            var exe = Path.Combine(Root, project, "bin", config, "net48", project + ".exe");
            return Run("mono", $"'{exe}' {args}");
        }

        int Run(string program, string args)
        {
            var start = new ProcessStartInfo(program, args) { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(start))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            Run("rm", $"-rf '{Dir}'");
        }
    }
}
