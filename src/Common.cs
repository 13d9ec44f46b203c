using System;
using System.IO;

namespace Common
{
    public enum CRSPath
    {
        CrsUserAppdataRoaming
    }

    public static class Utilities
    {
        /// <summary>
        /// The program's folder under the user's roaming application-data folder, created when
        /// missing. It holds the label templates, the app settings file and the error log.
        /// </summary>
        public static string CRSDocumentPath(CRSPath path)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrotherPrinter");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string GetTemplatePath(string fileName, string folder)
        {
            return Path.Combine(folder, fileName);
        }
    }

    public static class CodeUtils
    {
        public static T Iif<T>(bool condition, T a, T b)
        {
            return condition ? a : b;
        }
    }

    public static class CommonSettings
    {
        public static class AppSettings
        {
            /// <summary>
            /// The user's label templates are kept in the roaming document folder.
            /// </summary>
            public static string UserTemplateFolder
            {
                get { return Utilities.CRSDocumentPath(CRSPath.CrsUserAppdataRoaming); }
            }
        }
    }
}
