/*
 * Holds the project options as public auto-properties with defaults and stores them through
 * reflection as one "Name=value" line per property in UTF-8. LoadSettingsFromFile remembers the
 * path it read from, which SaveSettingsToFile falls back to when given null. Both directions use
 * the invariant culture, so a decimal such as 12.5 round-trips as "12.5" on any system.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace nordeRen
{
    /// <summary>
    /// Die Projektoptionen; sie werden in der Datei nordeRen.settings im Datenordner gespeichert.
    /// </summary>
    public class nordeRenSettings
    {
        /// <summary>
        /// Stays null until LoadSettingsFromFile runs, so calling SaveSettingsToFile(null) before
        /// that has no target path.
        /// </summary>
        private string fileName = null;

        /// <summary>
        /// These defaults remain for every property that the file does not name.
        /// </summary>
        public string Lang1 { get; set; } = "Deutsch";
        public string Lang2 { get; set; } = "Chinesisch";
        public string Lang3 { get; set; } = "Pinyin";
        public bool UseAdditionalLang { get; set; } = false;
        public bool ShowLang3ExtendedBoxes { get; set; } = false;
        public bool CaseSensitive { get; set; } = false;
        public bool AskRandom { get; set; } = false;
        public bool AutomaticSave { get; set; } = false;
        public bool AutoKeyboardLayout { get; set; } = true;
        public decimal FontSize { get; set; } = 12;
        public decimal LessionFontSize { get; set; } = 8;
        public string DictionaryPath { get; set; } = "";
        public int LanguageSelect1 { get; set; } = 0;
        public int LanguageSelect2 { get; set; } = 0;
        public int LanguageSelect3 { get; set; } = 0;
        public int DictColumn1 { get; set; } = 4;
        public int DictColumn2 { get; set; } = 2;
        public int DictColumn3 { get; set; } = 3;
        public decimal ToolTipSize1 { get; set; } = 10;
        public decimal ToolTipSize2 { get; set; } = 10;
        public decimal ToolTipSize3 { get; set; } = 10;
        public bool Pinyin1 { get; set; } = false;
        public bool Pinyin2 { get; set; } = false;
        public bool Pinyin3 { get; set; } = true;

        /// <summary>
        /// Der Wert einer Einstellung über ihren Namen, z.B. ["Lang1"]
        /// </summary>
        public object this[string propertyName]
        {
            // An unknown name makes GetProperty return null, so the getter throws a
            // NullReferenceException.
            get { return this.GetType().GetProperty(propertyName).GetValue(this, null); }
        }

        internal void LoadSettingsFromFile(string folder)
        {
            // The path is kept even when the file does not exist yet, so a later save creates it
            // there.
            this.fileName = Path.Combine(folder, "nordeRen.settings");
            if (!File.Exists(this.fileName))
                return;
            foreach (string line in File.ReadAllLines(this.fileName, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                // Lines with no '=' or a leading '=' and unknown names are skipped; the value is
                // everything after the first '=', e.g. "FontSize=14" gives 14m.
                PropertyInfo p = i > 0 ? this.GetType().GetProperty(line.Substring(0, i)) : null;
                if (p != null)
                    p.SetValue(this, Convert.ChangeType(line.Substring(i + 1), p.PropertyType, CultureInfo.InvariantCulture), null);
            }
        }

        /// <summary>
        /// Speichert die Einstellungen; <b>null</b> steht für die Datei, aus der sie geladen wurden.
        /// </summary>
        internal void SaveSettingsToFile(string file)
        {
            List<string> lines = new List<string>();
            foreach (PropertyInfo p in this.GetType().GetProperties())
            {
                // Skips the indexer, whose getter needs an argument.
                if (p.GetIndexParameters().Length == 0)
                    lines.Add(p.Name + "=" + Convert.ToString(p.GetValue(this, null), CultureInfo.InvariantCulture));
            }
            // Replaces the whole file.
            File.WriteAllLines(file ?? this.fileName, lines.ToArray(), Encoding.UTF8);
        }
    }
}
