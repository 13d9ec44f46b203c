using Microsoft.Win32;
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrotherPrinter.Tests
{
    /// <summary>
    /// Each test starts with nothing stored: no registry key for the program and an empty roaming
    /// folder. The test command points HOME at a new folder, so no user's settings are touched.
    /// </summary>
    public abstract class CleanSettings
    {
        protected readonly string Roaming = Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming);

        protected CleanSettings()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\BrotherPrinter", false);
            foreach (string file in Directory.GetFiles(Roaming))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A template file that exists in the roaming folder.
        /// </summary>
        protected string Template(string name)
        {
            string path = Path.Combine(Roaming, name);
            File.WriteAllText(path, "");
            return path;
        }

        /// <summary>
        /// What the b-PAC stand-in printed while the action ran.
        /// </summary>
        protected static string Printed(Action print)
        {
            TextWriter stdout = Console.Out;
            StringWriter captured = new StringWriter();
            Console.SetOut(captured);
            try
            {
                print();
            }
            finally
            {
                Console.SetOut(stdout);
            }
            return captured.ToString();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
