using System;
using System.IO;

namespace ImportConfig
{
    internal static class Logging
    {
        /// <summary>
        /// Appends a dated line to ImportConfig.log in the log folder, creating the folder when
        /// it is missing.
        /// </summary>
        public static void Error(string message)
        {
            Directory.CreateDirectory(Util.OpenDxLogPath());
            File.AppendAllText(Path.Combine(Util.OpenDxLogPath(), "ImportConfig.log"),
                $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} ERROR {message}{Environment.NewLine}");
        }

        public static void Exception(string message, Exception ex)
        {
            Error($"{message}: {ex}");
        }
    }
}
