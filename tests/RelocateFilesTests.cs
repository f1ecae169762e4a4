/*
 * Tests that run the built RelocateFiles program under Mono against a temporary work folder. The
 * constructor builds an install folder with logs, a CSV, a script and a sample, puts a second
 * script outside it, writes an ImportSettings.ini naming both scripts, and sets InstallLocation in
 * the registry; Dispose removes the key and the folder. Each test then runs the program with -S,
 * and sometimes -K, and checks the common folder, the rewritten ini, the zip left in the install
 * folder and which originals remain.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class RelocateFilesTests : IDisposable
    {
        /// <summary>
        /// Dispose deletes this whole subtree after each test.
        /// </summary>
        const string Key = @"Software\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Open DX_is1";
        /// <summary>
        /// The relative destination under the work folder where the tests expect relocated files;
        /// Logs, Scripts and Samples subfolders sit below it.
        /// </summary>
        const string Common = "Northwind Systems/OpenDX/";
        readonly WorkFolder w = new WorkFolder();

        public RelocateFilesTests()
        {
            Directory.CreateDirectory(w.P("install/Scripts"));
            Directory.CreateDirectory(w.P("install/Samples"));
            Directory.CreateDirectory(w.P("ext"));
            // Each file's content is its own relative path, so the copies can be told apart.
            foreach (var f in new[] { "install/Import.log", "install/DNAImport_Changes_1.csv", "install/Scripts/in.vbs", "install/Samples/s.csv", "ext/out.vbs" })
            {
                File.WriteAllText(w.P(f), f);
            }
            // One script lies inside the install folder and one outside it; both are expected to
            // end up in the common Scripts folder.
            Settings("install/Scripts/in.vbs", "ext/out.vbs");
            using (var k = Registry.LocalMachine.CreateSubKey(Key))
            {
                k.SetValue("InstallLocation", w.P("install/"));
                k.Flush();
            }
        }

        public void Dispose()
        {
            // The false argument means no exception is raised if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            w.Dispose();
        }

        /// <summary>Writes the install folder's ImportSettings.ini with a [Scripts] section naming these files.</summary>
        void Settings(params string[] scripts)
        {
            // For Settings("a", "b") this gives
            // "[Scripts]\nScriptCount=2\nS1=Script0\nS2=Script1\n"; the S keys count from 1 while
            // the section names count from 0.
            var ini = $"[Scripts]\nScriptCount={scripts.Length}\n" + string.Concat(scripts.Select((s, i) => $"S{i + 1}=Script{i}\n"));
            File.WriteAllText(w.P("install/ImportSettings.ini"), ini + string.Concat(scripts.Select((s, i) => $"[Script{i}]\nFile={w.P(s)}\n")));
        }

        [Fact]
        public void Relocate_copies_rewrites_scripts_zips_and_removes_originals()
        {
            Assert.Equal(0, w.Mono("RelocateFiles", "-S"));
            foreach (var f in new[] { "ImportSettings.ini", "Logs/Import.log", "Logs/DNAImport_Changes_1.csv", "Scripts/in.vbs", "Scripts/out.vbs", "Samples/s.csv" })
            {
                Assert.True(File.Exists(w.P(Common + f)), f);
            }
            var ini = File.ReadAllText(w.P(Common + "ImportSettings.ini"));
            // Rewritten File= entries use the backslash-named common folder followed by forward
            // slashes, and no absolute work-folder path may remain.
            Assert.Contains(@"Northwind Systems\OpenDX/Scripts/in.vbs", ini);
            Assert.Contains(@"Northwind Systems\OpenDX/Scripts/out.vbs", ini);
            Assert.DoesNotContain(w.Dir, ini);
            using (var zip = ZipFile.OpenRead(w.P("install/OpenDx_RelocatedFiles.zip")))
            {
                // The logs sit at the zip root rather than under Logs/, and out.vbs is stored
                // under Scripts/ even though it came from outside the install folder; the ordinal
                // sort fixes the comparison order.
                Assert.Equal(new[] { "DNAImport_Changes_1.csv", "Import.log", "ImportSettings.ini", "Samples/s.csv", "Scripts/in.vbs", "Scripts/out.vbs" },
                    zip.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
            }
            // Only files are listed, so emptied subfolders don't count; everything except the zip
            // and Relocate.log must have been removed.
            Assert.Equal(new[] { "OpenDx_RelocatedFiles.zip", "Relocate.log" },
                Directory.GetFiles(w.P("install"), "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n));
            Assert.False(File.Exists(w.P("ext/out.vbs")));

            // Running again on the state the first run left returns 1.
            Assert.Equal(1, w.Mono("RelocateFiles", "-S"));
        }

        [Fact]
        public void Keep_option_leaves_originals()
        {
            Assert.Equal(0, w.Mono("RelocateFiles", "-K -S"));
            Assert.True(File.Exists(w.P("install/OpenDx_RelocatedFiles.zip")));
            Assert.True(File.Exists(w.P("install/Scripts/in.vbs")));
            Assert.True(File.Exists(w.P("ext/out.vbs")));
        }

        // Error paths

        [Fact]
        public void Missing_script_is_logged_and_the_rest_goes_on()
        {
            // Replaces the ini so that its first script does not exist.
            Settings("ext/gone.vbs", "ext/out.vbs");
            Assert.Equal(0, w.Mono("RelocateFiles", "-S"));
            Assert.Contains("gone.vbs can't be copied because it does not exist", File.ReadAllText(w.P("install/Relocate.log")));
            Assert.True(File.Exists(w.P(Common + "Scripts/out.vbs")));
        }

        [Fact]
        public void Existing_destination_is_not_overwritten_and_its_source_stays()
        {
            // A destination that already exists with other content must survive the run, and its
            // source must not be deleted or zipped.
            Directory.CreateDirectory(w.P(Common + "Samples"));
            Directory.CreateDirectory(w.P(Common + "Scripts"));
            File.WriteAllText(w.P(Common + "Samples/s.csv"), "kept");
            File.WriteAllText(w.P(Common + "Scripts/out.vbs"), "kept");
            Assert.Equal(0, w.Mono("RelocateFiles", "-S"));
            Assert.Equal("kept", File.ReadAllText(w.P(Common + "Samples/s.csv")));
            Assert.True(File.Exists(w.P("install/Samples/s.csv")));
            Assert.True(File.Exists(w.P("ext/out.vbs")));
            using (var zip = ZipFile.OpenRead(w.P("install/OpenDx_RelocatedFiles.zip")))
            {
                Assert.DoesNotContain("Scripts/out.vbs", zip.Entries.Select(e => e.FullName));
            }
        }
    }
}
