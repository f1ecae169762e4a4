/*
 * Starts a private slapd for tests. The constructor writes a config with an mdb database and an
 * LDIF of the entries, loads them offline with slapadd, then starts slapd on a free loopback port
 * and waits until it accepts TCP connections. Dispose stops the process and deletes the temporary
 * folder that holds the config and database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// A slapd on a free loopback port holding ou=People,dc=example,dc=com with three people;
    /// stopped and removed on Dispose.
    /// </summary>
    sealed class Slapd : IDisposable
    {
        public const string Suffix = "dc=example,dc=com";
        public const string RootDn = "cn=admin," + Suffix;
        public const string RootPw = "secret";

        /// <summary>
        /// The folder name is unique per instance, so two servers never share a database.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "slapd-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        readonly Process _slapd;

        /// <summary>LDAP path of the people, as a package's base path names it.</summary>
        public string BasePath => $"LDAP://127.0.0.1:{Port}/ou=People,{Suffix}";

        public Slapd()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "db"));
            var conf = Path.Combine(Dir, "slapd.conf");
            // inetorgperson.schema depends on cosine.schema, so the includes keep this order; the
            // trailing empty string ends the file with a newline.
            File.WriteAllText(conf, string.Join("\n",
                "include /etc/ldap/schema/core.schema",
                "include /etc/ldap/schema/cosine.schema",
                "include /etc/ldap/schema/inetorgperson.schema",
                "modulepath /usr/lib/ldap",
                "moduleload back_mdb",
                "database mdb",
                "maxsize 10485760",
                $"suffix \"{Suffix}\"",
                $"rootdn \"{RootDn}\"",
                $"rootpw {RootPw}",
                $"directory {Dir}/db", ""));
            var ldif = Path.Combine(Dir, "people.ldif");
            // Entries are separated by blank lines, and parents come before their children: the
            // suffix, then the People unit, then the people. Carol gets two telephoneNumber lines.
            File.WriteAllText(ldif,
                $"dn: {Suffix}\nobjectClass: dcObject\nobjectClass: organization\ndc: example\no: Example\n\n" +
                $"dn: ou=People,{Suffix}\nobjectClass: organizationalUnit\nou: People\n\n" +
                Person("ajones", "Alice", "Jones", "555-0101") +
                Person("bsmith", "Bob", "Smith", "555-0102") +
                Person("cdavis", "Carol", "Davis", "555-0103", "555-0104"));
            // Runs before slapd starts, writing the database directly.
            Run("/usr/sbin/slapadd", $"-f {conf} -l {ldif}");

            // Port 0 lets the OS choose a free port; the listener is only used to learn that port
            // and is stopped so that slapd can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // -d keeps slapd in the foreground, so this Process is the server itself and Kill
            // stops it.
            _slapd = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", $"-d 0 -f {conf} -h ldap://127.0.0.1:{Port}/")
                { UseShellExecute = false, RedirectStandardError = true });
            // stderr is redirected, so it is drained asynchronously with an empty handler to keep
            // the pipe from filling.
            _slapd.ErrorDataReceived += (s, e) => { };
            _slapd.BeginErrorReadLine();
            // This retries up to 100 times at 100 ms intervals. Once the retries are used up or
            // slapd exits, the filter no longer matches and the SocketException escapes the
            // constructor.
            for (var i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) break;
                }
                catch (SocketException) when (i < 100 && !_slapd.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        static string Person(string uid, string given, string sn, params string[] phones) =>
            $"dn: uid={uid},ou=People,{Suffix}\nobjectClass: inetOrgPerson\nuid: {uid}\ncn: {given} {sn}\n" +
            $"givenName: {given}\nsn: {sn}\nmail: {uid}@example.com\ntitle: Engineer\n" +
            string.Concat(Array.ConvertAll(phones, p => $"telephoneNumber: {p}\n")) + "\n";

        static void Run(string program, string args)
        {
            var start = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(start))
            {
                // stderr is read to the end before WaitForExit, so a full pipe can't block the
                // child.
                var error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException($"{program} failed: {error}");
            }
        }

        public void Dispose()
        {
            // Kill throws on a process that has already exited, hence the check; the wait comes
            // before the folder is deleted.
            if (!_slapd.HasExited) _slapd.Kill();
            _slapd.WaitForExit();
            _slapd.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
