using Common;
using System;
using System.IO;

namespace Debug
{
    public static class Logger
    {
        /// <summary>
        /// Appends a dated line to the error log in the roaming document folder.
        /// </summary>
        public static void Error(string method, string message)
        {
            string logFile = Path.Combine(Utilities.CRSDocumentPath(CRSPath.CrsUserAppdataRoaming), "Error.log");
            File.AppendAllText(logFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, method, message, Environment.NewLine));
        }
    }
}
