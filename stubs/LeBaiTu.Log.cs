// Stand-in for the LeBaiTu.Log logging library (not available): LoggerHelper appends dated lines to
// Logs/yyyy-MM-dd.log beside the program. Written from the program's own callers.
using System;
using System.IO;

namespace LeBaiTu.Log
{
    public static class LoggerHelper
    {
        private static readonly object Sync = new object();

        public static string FolderPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        public static void Debug(string text) => Write("DEBUG", text, null);
        public static void Info(string text) => Write("INFO", text, null);
        public static void Warn(string text, Exception exception = null) => Write("WARN", text, exception);
        public static void Error(string text, Exception exception = null) => Write("ERROR", text, exception);

        private static void Write(string level, string text, Exception exception)
        {
            var now = DateTime.Now;
            var line = $"{now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {text}";
            if (exception != null) line += Environment.NewLine + exception;
            lock (Sync)
            {
                try
                {
                    Directory.CreateDirectory(FolderPath);
                    File.AppendAllText(Path.Combine(FolderPath, now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
