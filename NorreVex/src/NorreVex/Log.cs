using System;
using System.IO;

namespace NorreVex
{
    /// <summary>
    /// Appends timestamped lines to HoleAnalysis.log in the temp folder. The file is opened on the
    /// first line written and again after Close.
    /// </summary>
    public static class Log
    {
        private static StreamWriter writer = null;

        public static void Info(string message)
        {
            Write("INFO", message);
        }

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void Close()
        {
            if (writer != null)
            {
                writer.Close();
                writer = null;
            }
        }

        private static void Write(string level, string message)
        {
            if (writer == null)
            {
                writer = new StreamWriter(Path.Combine(Path.GetTempPath(), "HoleAnalysis.log"), true);
                writer.AutoFlush = true;
            }
            writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + message);
        }
    }
}
