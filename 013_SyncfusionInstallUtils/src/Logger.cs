using System;
using System.IO;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// A plain text log: one line a message, with the time it was written.
    /// </summary>
    public static class Logger
    {
        public static void LogWriter(string message, string path)
        {
            File.AppendAllText(path, DateTime.Now.ToString() + " : " + message + Environment.NewLine);
        }

        public static void FileDelete(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
