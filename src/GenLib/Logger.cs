/*
 * Writes one log line per call to standard error: local time, level, bracketed source, then the
 * message. Because it writes through Console.Error, swapping that writer captures the log, as the
 * tests do.
 */
using System;

namespace GenLib.Utils
{
    public static class Logger
    {
        public static void Info(string source, string message)
        {
            Write("INFO", source, message);
        }

        public static void Error(string source, string message)
        {
            Write("ERROR", source, message);
        }

        private static void Write(string level, string source, string message)
        {
            Console.Error.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}] {3}", DateTime.Now, level, source, message));
        }
    }
}
