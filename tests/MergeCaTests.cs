/*
 * Runs the MergeCa program against a fresh work folder and checks its exit code and the files it
 * leaves; xUnit builds a new instance for each test and disposes it afterwards. Config builds the
 * configuration XML with one attribute element per name, so the old and new files differ only in
 * their attribute lists. A good merge must record the names found only in the old file and swap
 * the files. A malformed new file must leave the old one in place and log the exception.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MergeCaTests : IDisposable
    {
        readonly WorkFolder w = new WorkFolder();

        public void Dispose() => w.Dispose();

        static string Config(params string[] names) =>
            "<config><activeDirectory><attributes>" + string.Concat(names.Select(n => $"<attribute name=\"{n}\"/>")) + "</attributes></activeDirectory></config>";

        [Fact]
        public void Merge_keeps_old_only_names_and_swaps_files()
        {
            var list = w.P("Sample Vendor, Inc/OpenDX/customAttributes.txt");
            File.WriteAllLines(list, new[] { "legacyB" });
            File.WriteAllText(w.P("ImportConfig.xml"), Config("cn", "legacyA", "mail", "legacyB"));
            File.WriteAllText(w.P("ImportConfigNew.xml"), Config("cn", "mail", "title"));
            File.WriteAllText(w.P("ImportConfigXml.bak"), "stale");

            Assert.Equal(0, w.Mono("MergeCa"));
            // legacyA and legacyB appear only in the old file; legacyB is already listed, so it is
            // not added twice, and legacyA is appended.
            Assert.Equal(new[] { "legacyB", "legacyA" }, File.ReadAllLines(list));
            // The old configuration replaces the stale backup.
            Assert.Equal(Config("cn", "legacyA", "mail", "legacyB"), File.ReadAllText(w.P("ImportConfigXml.bak")));
            Assert.Equal(Config("cn", "mail", "title"), File.ReadAllText(w.P("ImportConfig.xml")));
            Assert.False(File.Exists(w.P("ImportConfigNew.xml")));
        }

        [Fact]
        public void Malformed_new_file_exits_1_and_leaves_old_in_place()
        {
            File.WriteAllText(w.P("ImportConfig.xml"), Config("cn"));
            File.WriteAllText(w.P("ImportConfigNew.xml"), "<config>");

            Assert.Equal(1, w.Mono("MergeCa"));
            Assert.Equal(Config("cn"), File.ReadAllText(w.P("ImportConfig.xml")));
            // A failed merge makes no backup at all.
            Assert.False(File.Exists(w.P("ImportConfigXml.bak")));
            Assert.Contains("Exception", File.ReadAllText(w.P("Sample Vendor, Inc/OpenDX/MergeCa.log")));
        }
    }
}
