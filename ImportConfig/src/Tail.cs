using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ImportConfig
{
    /// <summary>
    /// Follows a text file: Run raises Changed for its last lines, then for each line appended,
    /// from a background thread. A file that does not exist yet is waited for, and all its lines
    /// are raised once it appears.
    /// </summary>
    public class Tail
    {
        public class TailEventArgs : EventArgs
        {
            public TailEventArgs(string line)
            {
                Line = line;
            }

            public string Line { get; }
        }

        private readonly string _fileName;
        private readonly int _lineCount;
        private Thread _thread;
        private volatile bool _stop;

        public Tail(string fileName, int lineCount)
        {
            _fileName = fileName;
            _lineCount = lineCount;
        }

        /// <summary>
        /// Only lines containing this text, ignoring case, are raised; empty lets every line
        /// through.
        /// </summary>
        public string LineFilter { get; set; }

        public event EventHandler<TailEventArgs> Changed;

        public void Run()
        {
            _stop = false;
            _thread = new Thread(Follow) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Returns once the background thread has ended, so no Changed follows.
        /// </summary>
        public void Stop()
        {
            _stop = true;
            _thread?.Join();
        }

        private void Follow()
        {
            long position = 0;
            var skip = true;
            while (!_stop)
            {
                if (File.Exists(_fileName))
                {
                    using (var stream = new FileStream(_fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        stream.Position = position;
                        var bytes = new byte[stream.Length - position];
                        var read = stream.Read(bytes, 0, bytes.Length);

                        // Only complete lines are taken; the rest is read again on the next pass.
                        var end = read == 0 ? 0 : Array.LastIndexOf(bytes, (byte)'\n', read - 1) + 1;
                        position += end;
                        var lines = Encoding.UTF8.GetString(bytes, 0, end).Split('\n');
                        var first = skip ? Math.Max(0, lines.Length - 1 - _lineCount) : 0;
                        foreach (var line in lines.Take(lines.Length - 1).Skip(first))
                        {
                            if (_stop) return;
                            var filter = LineFilter;
                            if (!string.IsNullOrEmpty(filter) && line.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0) continue;
                            Changed?.Invoke(this, new TailEventArgs(line.TrimEnd('\r')));
                        }
                    }
                }
                skip = false;
                Thread.Sleep(250);
            }
        }
    }
}
