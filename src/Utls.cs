/*
 * Appends text to a log file named after the date the instance was created, inside a folder under
 * the default logs folder, and also writes and reads appSettings in the executable's configuration
 * file. The log writer opens on the first Write or WriteLine and stays open until Leave closes it
 * and clears it. The next write after that opens it again.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;

namespace ArithmeticsDrill
{
    public class Utls
    {
        private StreamWriter stwr;
        private string _logFolderName;
        public string LogFolderName
        {
            get { return _logFolderName; }
            // Removes any copy of the default folder from the value, puts the default folder in
            // front, adds a trailing backslash and collapses runs of backslashes; "app" becomes
            // .\logs\app\.
            set { _logFolderName = new Regex(@"\\{2,}").Replace(String.Format("{0}{1}\\", DEFAULT_LOG_FOLDER, value.Replace(DEFAULT_LOG_FOLDER, String.Empty)), @"\"); }
        }
        private string _fileName = String.Format("{0:yyyyMMdd}.log", DateTime.Now);
        private string DEFAULT_LOG_FOLDER = ".\\logs\\";

        public Utls()
        {
        }

        public void Leave()
        {
            stwr.Flush();
            stwr.Close();
            stwr.Dispose();
            stwr = null;
        }

        private void checkLog()
        {
            // Both branches assign through the setter, so the folder always ends up under the
            // default folder.
            LogFolderName = String.IsNullOrEmpty(LogFolderName) ? DEFAULT_LOG_FOLDER : new Regex(@"\\{2,}").Replace(LogFolderName, @"\");

            checkFolder(LogFolderName);
            // AppendText creates a missing file and otherwise adds to its end.
            stwr = File.AppendText(String.Format("{0}{1}", LogFolderName, _fileName));
        }

        public void Write(String message)
        {
            if (stwr == null)
            {
                checkLog();
            }
            stwr.Write(message);
        }

        public void WriteLine(String message)
        {
            if (stwr == null)
            {
                checkLog();
            }
            stwr.WriteLine(message);
        }

        public void Flush()
        {
            // Before the first write there is no writer, so nothing is flushed.
            if (stwr == null) { return; }
            stwr.Flush();
        }

        private void checkFolder(string pathName)
        {
            if (Directory.Exists(pathName)) { return; }
            Directory.CreateDirectory(pathName);
        }

        public static void saveSettings(String key, String val)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Adds a new key or overwrites an existing value; Modified saves only changed
            // settings.
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, val);
            else
                config.AppSettings.Settings[key].Value = val;
            config.Save(ConfigurationSaveMode.Modified);
            // The refresh renews ConfigurationManager.AppSettings; getSettings reads the file
            // itself, since Mono ignores the refresh.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static String getSettings(String key)
        {
            // A missing key gives an empty string, never null. The file is read anew, since Mono
            // keeps returning the cached AppSettings even after RefreshSection.
            var setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            return setting == null ? String.Empty : setting.Value;
        }
    }
}
