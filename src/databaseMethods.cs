using Common;
using System;
using System.Data;
using System.IO;

namespace databaseMethods
{
    public enum eSetting
    {
        BrotherLabelBarcode1,
        BrotherLabelText1,
        BrotherLabelText2
    }

    /// <summary>
    /// Named application settings, kept apart from the registry in one small table that is saved
    /// as a file in the roaming document folder.
    /// </summary>
    public static class cAppSettings
    {
        private static string SettingsFile
        {
            get { return Path.Combine(Utilities.CRSDocumentPath(CRSPath.CrsUserAppdataRoaming), "AppSettings.xml"); }
        }

        private static DataTable LoadTable()
        {
            DataTable table = new DataTable("AppSetting");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(string));
            table.PrimaryKey = new[] { table.Columns["Name"] };
            if (File.Exists(SettingsFile))
            {
                table.ReadXml(SettingsFile);
            }
            return table;
        }

        /// <summary>
        /// Gives null for a setting that was never stored.
        /// </summary>
        public static object GetAppSetting(string name)
        {
            DataRow row = LoadTable().Rows.Find(name);
            return row == null || row.IsNull("Value") ? null : row["Value"];
        }

        public static void SetAppSetting(string name, object value)
        {
            DataTable table = LoadTable();
            DataRow row = table.Rows.Find(name) ?? table.Rows.Add(name);
            row["Value"] = value ?? DBNull.Value;
            table.WriteXml(SettingsFile, XmlWriteMode.WriteSchema);
        }
    }
}
