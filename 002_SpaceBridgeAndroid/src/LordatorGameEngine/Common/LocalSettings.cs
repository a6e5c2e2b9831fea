using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Lordator.Common
{
    /// <summary>
    /// Key/value settings of the running program, kept as text in a file of the user's data folder
    /// (one file per program, named after the program's assembly), so they outlive a restart.
    /// </summary>
    public static class LocalSettings
    {
        #region Private Data

        private static readonly object _sync = new object();
        private static Dictionary<string, string> _values;
        private static string _filePath;

        #endregion

        #region Private Properties

        private static string FilePath
        {
            get
            {
                if (_filePath == null)
                {
                    var program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
                    var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                    _filePath = Path.Combine(folder, "Lordator", program, "LocalSettings.xml");
                }
                return _filePath;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads the settings that the program saved before.
        /// </summary>
        public static void InitLocalSettings()
        {
            lock (_sync)
            {
                var values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                {
                    foreach (var element in XDocument.Load(FilePath).Root.Elements("Setting"))
                    {
                        values[element.Attribute("Key").Value] = element.Attribute("Value").Value;
                    }
                }
                _values = values;
            }
        }

        /// <summary>
        /// The saved text of a setting, or null when it was never set.
        /// </summary>
        public static string GetValue(string key)
        {
            lock (_sync)
            {
                if (_values == null)
                {
                    InitLocalSettings();
                }
                string value;
                return _values.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>
        /// Sets a setting to the text of the value and saves all settings at once.
        /// </summary>
        public static void SetValue(string key, object value)
        {
            lock (_sync)
            {
                if (_values == null)
                {
                    InitLocalSettings();
                }
                _values[key] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                Save();
            }
        }

        #endregion

        #region Private Methods

        private static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            var document = new XDocument(new XElement("Settings",
                _values.Select(f => new XElement("Setting", new XAttribute("Key", f.Key), new XAttribute("Value", f.Value)))));
            var tempPath = FilePath + ".tmp";
            document.Save(tempPath);
            File.Move(tempPath, FilePath, true);
        }

        #endregion
    }
}
