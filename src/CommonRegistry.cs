using Microsoft.Win32;

namespace CommonRegistry
{
    /// <summary>
    /// String values under the current user's registry key for this program, in the Application
    /// section (the default) or the Brother section.
    /// </summary>
    public static class staticClass
    {
        private const string ApplicationSubkey = @"Software\BrotherPrinter";
        private const string BrotherSubkey = ApplicationSubkey + @"\Brother";
        private static string subkey = ApplicationSubkey;

        public static void SetSubkeyBrother()
        {
            subkey = BrotherSubkey;
        }

        public static void SetSubkeyApplication()
        {
            subkey = ApplicationSubkey;
        }

        /// <summary>
        /// Gives null for a value that was never stored.
        /// </summary>
        public static string Read(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subkey))
            {
                return key == null ? null : (string)key.GetValue(name);
            }
        }

        public static void Write(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(subkey))
            {
                key.SetValue(name, value);
            }
        }
    }
}
